/*
 * Holds one immutable progress report of value, status text and task name. One constructor keeps
 * the value as given; the other rescales it against a minimum and maximum.
 */
using System.Diagnostics.CodeAnalysis;


namespace BRASATEC.Shared.Progress.Abstractions
{
    [ExcludeFromCodeCoverage]
    public class ProgressUpdate
    {
        public string Status { get; }
        public string Task { get; }
        public double Value { get; } = double.NaN;

        public ProgressUpdate(
           double value = double.NaN,
          
            string status = null,
             string task = null
            )
        {
            Value = value;
            // Null texts become empty strings, so ToString never prints null.
            Status = status ?? string.Empty;
            Task = task ?? string.Empty;
        }
        public ProgressUpdate(
          double value,
        double minimum, double maximum,
       
         string status = null,
          string task = null
           )
        {
            // Value 30 in range 10 to 60 gives 20/50 = 0.4. Results are not clamped, and equal
            // bounds make the division yield NaN or an infinity.
            Value = (value - minimum) / (maximum - minimum);
            Status = status ?? string.Empty;
            Task = task ?? string.Empty;
        }


        public override string ToString()
        {
            return $"ProgressUpdate Task=[{Task}], Value=[{Value}], Status=[{Status}]";
        }
    }
}
