/*
 * Extension methods that let callers report to an IProgress<ProgressUpdate> with loose arguments.
 * Each overload wraps its arguments in a ProgressUpdate and hands it to the receiver.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace BRASATEC.Shared.Progress.Abstractions
{
    [ExcludeFromCodeCoverage]
    public static class ProgressExtensions
    {

        public static void Report(
             this IProgress<ProgressUpdate> progress,
            double value = double.NaN,
            string status = null,
            string task = null)
        {
            // This call binds to the interface's own Report(ProgressUpdate), not back to this
            // extension, so it does not recurse.
            progress.Report(new ProgressUpdate(
               value,
               status,
               task));
        }
        /// <summary>
        /// Value 25 in range 0 to 100 reaches the receiver as 0.25, because the range constructor
        /// normalizes it.
        /// </summary>
        public static void Report(
           this IProgress<ProgressUpdate> progress,
            double value, double minimum, double maximum,
            string status = null,
            string task = null)
        {
            progress.Report(new ProgressUpdate(
               value,
               minimum, maximum,
               status,
               task));
        }
    }
}
