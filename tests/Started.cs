/*
 * Runs one built program of the solution as a child process under mono and gathers its standard
 * output and error into one shared buffer as lines arrive, so tests can poll for expected text,
 * type lines into the program and stop it when they are done. The assembly attribute turns off
 * parallel test runs, so programs listening on the same fixed ports never run at once.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// A built program of the solution, started with mono as the README starts it (through script where
    /// it waits with ReadKey), and stopped by its own id.
    /// </summary>
    public sealed class Started : IDisposable
    {
        /// <summary>
        /// The test assembly's folder sits one level below the folder that holds each program's own
        /// folder, laid out as Bin/name/name.exe.
        /// </summary>
        public static readonly string Bin = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ".."));
        readonly Process process;
        readonly StringBuilder output = new StringBuilder();

        public Started(string name, bool readKey = false, string workingDirectory = null)
        {
            string exe = Path.Combine(Bin, name, name + ".exe");
            var info = readKey
                ? new ProcessStartInfo("script", $"-qfc \"mono {exe}\" /dev/null")
                : new ProcessStartInfo("mono", exe);
            info.UseShellExecute = false;
            info.RedirectStandardInput = info.RedirectStandardOutput = info.RedirectStandardError = true;
            info.WorkingDirectory = workingDirectory ?? Path.GetDirectoryName(exe);
            process = Process.Start(info);
            // The handlers run on other threads, so the lock keeps appends and Output reads apart;
            // at end of stream e.Data is null and only an empty line is added.
            process.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
            process.ErrorDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
        }

        public string Output { get { lock (output) return output.ToString(); } }

        public string WaitFor(string text, int seconds = 30)
        {
            // Polls every 100 ms until the deadline and returns the whole output, not only the
            // match; because the buffer only grows, text printed earlier still matches later
            // calls.
            for (var until = DateTime.Now.AddSeconds(seconds); DateTime.Now < until; Thread.Sleep(100))
                if (Output.Contains(text)) return Output;
            throw new TimeoutException($"\"{text}\" not printed; the output was:\n{Output}");
        }

        public void Type(string line)
        {
            process.StandardInput.WriteLine(line);
            process.StandardInput.Flush();
        }

        public void Dispose()
        {
            // Closing input gives the program end of file, so one waiting for a line or key can
            // end by itself; an IOException from an already closed pipe is ignored, and a program
            // still running after 5 seconds is killed.
            try { process.StandardInput.Close(); } catch (IOException) { }
            if (!process.WaitForExit(5000)) process.Kill();
        }
    }
}
