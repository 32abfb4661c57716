using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace povGlobeControl.Tests
{
    /// <summary>
    /// A virtual serial line (a socat pair of pseudo-terminals) with the globe stand-in on the
    /// far end, or nothing there. The test process runs with LD_PRELOAD=stubs/modemlines.so.
    /// </summary>
    public class GlobeLine : IDisposable
    {
        public readonly string Port;
        private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly Process socat, globe;
        private readonly List<string> output = new List<string>();

        public GlobeLine() : this(true) { }

        public GlobeLine(bool withGlobe)
        {
            Directory.CreateDirectory(dir);
            Port = Path.Combine(dir, "port");
            string globePort = Path.Combine(dir, "globe");
            socat = Process.Start("socat", "pty,raw,echo=0,link=" + globePort + " pty,raw,echo=0,link=" + Port);
            for (int i = 0; i < 100 && !(File.Exists(Port) && File.Exists(globePort)); i++) Thread.Sleep(50);
            if (!withGlobe) return;
            globe = new Process();
            globe.StartInfo = new ProcessStartInfo("mono", Path.Combine(Path.GetDirectoryName(typeof(GlobeLine).Assembly.Location), "povGlobeStub.exe") + " " + globePort + " 50")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            globe.OutputDataReceived += (s, e) => { if (e.Data != null) lock (output) output.Add(e.Data); };
            globe.Start();
            globe.BeginOutputReadLine();
            WaitFor(l => l.StartsWith("globe on"));
        }

        /// <summary>The stand-in's output lines so far.</summary>
        public List<string> Output
        {
            get { lock (output) return new List<string>(output); }
        }

        /// <summary>Waits up to 5 s for a line of the stand-in's output that matches.</summary>
        public string WaitFor(Predicate<string> match)
        {
            for (int i = 0; i < 100; i++)
            {
                string line = Output.Find(match);
                if (line != null) return line;
                Thread.Sleep(50);
            }
            throw new TimeoutException("The globe stand-in printed no such line.");
        }

        public void Dispose()
        {
            if (globe != null) globe.Kill();
            socat.Kill();
            Directory.Delete(dir, true);
        }
    }
}
