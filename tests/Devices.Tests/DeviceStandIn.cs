using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>A device stand-in of stubs/Devices (board.py, windgauge.py), started for one test.</summary>
    public sealed class DeviceStandIn : IDisposable
    {
        private readonly Process process;

        public DeviceStandIn(string script, params string[] arguments)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs", "Devices"))) dir = Path.GetDirectoryName(dir);
            var info = new ProcessStartInfo("python3", "\"" + Path.Combine(dir, "stubs", "Devices", script) + "\" " + string.Join(" ", arguments))
            {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true
            };
            process = Process.Start(info);
            if (process.StandardOutput.ReadLine() != "ready") throw new InvalidOperationException(script + " did not start");
        }

        /// <summary>One line to the stand-in's stdin (windgauge.py: a reading).</summary>
        public void Send(string line)
        {
            process.StandardInput.WriteLine(line);
            process.StandardInput.Flush();
        }

        /// <summary>Lets the page's queued work run (device readings arrive through the message loop) until done.</summary>
        public static bool WaitFor(Func<bool> done)
        {
            for (int i = 0; i < 100 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return done();
        }

        /// <summary>Stops the stand-in with SIGTERM, so that it removes its pseudo-terminal link.</summary>
        public void Dispose()
        {
            Process.Start("kill", process.Id.ToString()).WaitForExit();
            if (!process.WaitForExit(3000)) process.Kill();
        }
    }
}
