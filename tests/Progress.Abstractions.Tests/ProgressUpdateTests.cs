/*
 * Tests check a ProgressUpdate's defaults, its text form and range scaling, and that each Report
 * extension call hands exactly one update to a recording reporter.
 */
using System;
using System.Collections.Generic;
using BRASATEC.Shared.Progress.Abstractions;
using Xunit;

namespace BRASATEC.Shared.Progress.Abstractions.Tests
{
    public class ProgressUpdateTests
    {
        /// <summary>
        /// It keeps updates in arrival order, so the tests can index them by call order.
        /// </summary>
        private class Recorder : IProgress<ProgressUpdate>
        {
            public List<ProgressUpdate> Updates { get; } = new List<ProgressUpdate>();

            public void Report(ProgressUpdate value) => Updates.Add(value);
        }

        [Fact]
        public void DescribesProgress()
        {
            var update = new ProgressUpdate();

            // Assert.Equal works here because double.Equals treats NaN as equal to NaN.
            Assert.Equal(double.NaN, update.Value);
            Assert.Equal(string.Empty, update.Status);
            Assert.Equal(string.Empty, update.Task);
            Assert.Equal("ProgressUpdate Task=[copy], Value=[5], Status=[busy]",
                new ProgressUpdate(5, "busy", "copy").ToString());
        }

        [Fact]
        public void ScalesValueInRange()
        {
            Assert.Equal(0.25, new ProgressUpdate(3, 0, 12).Value);
            // Here 13 in 10..22 gives (13-10)/(22-10) = 0.25, so the minimum is subtracted before
            // dividing by the span.
            Assert.Equal(0.25, new ProgressUpdate(13, 10, 22).Value);
        }

        [Fact]
        public void ReportsInOneCall()
        {
            var progress = new Recorder();

            progress.Report(0.5, "half", "copy");
            progress.Report(15, 10, 30, "quarter", "move");

            Assert.Equal((0.5, "half", "copy"), (progress.Updates[0].Value, progress.Updates[0].Status, progress.Updates[0].Task));
            // Here 15 in 10..30 gives (15-10)/(30-10) = 0.25.
            Assert.Equal((0.25, "quarter", "move"), (progress.Updates[1].Value, progress.Updates[1].Status, progress.Updates[1].Task));
        }
    }
}
