/*
 * Sends three progress updates to a console reporter that prints each one as text.
 */
#:project ../src/Shared/Progress.Abstractions/Progress.Abstractions.csproj
using BRASATEC.Shared.Progress.Abstractions;

IProgress<ProgressUpdate> progress = new ConsoleProgress();
progress.Report(status: "Starting", task: "Copy");
// The value 30 in 20..60 becomes (30-20)/(60-20) = 0.25.
progress.Report(30, 20, 60, "Copying", "Copy");
progress.Report(1.0, "Done", "Copy");

class ConsoleProgress : IProgress<ProgressUpdate>
{
    public void Report(ProgressUpdate value) => Console.WriteLine(value);
}
