/*
 * Runs the network module executable under mono as a child process on the given loopback TCP and
 * UDP ports. The constructor waits for it to report ready, and Dispose kills it.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace MI610ThirdEdition.Tests
{
    /// <summary>
    /// Starts the reader's network-module stand-in on loopback ports and stops it on Dispose.
    /// </summary>
    internal sealed class NetModuleProcess : IDisposable
    {
        private readonly Process mProcess;

        public NetModuleProcess(int tcpPort = 27001, int udpPort = 50000)
        {
            string dir = Path.GetDirectoryName(typeof(NetModuleProcess).Assembly.Location);
            // The path climbs four folders up from the test assembly's folder, so it depends on
            // both build output layouts.
            string exe = Path.GetFullPath(Path.Combine(dir, "../../../../stubs/NetModule/bin/Debug/net48/NetModuleStandIn.exe"));
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + exe + "\" " + tcpPort + " " + udpPort)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            mProcess = Process.Start(info);
            string line = mProcess.StandardOutput.ReadLine();
            // End of output (null) or any other first line counts as a failed start. The process
            // is killed here because the caller never receives an instance to dispose.
            if (line == null || !line.Contains("ready"))
            {
                Dispose();
                throw new InvalidOperationException("the network module stand-in did not start: " + line);
            }
        }

        public void Dispose()
        {
            // Kill throws InvalidOperationException for a process that has already exited, and
            // that case is ignored.
            try
            {
                mProcess.Kill();
                mProcess.WaitForExit(5000);
            }
            catch (InvalidOperationException)
            {
            }
        }
    }
}
