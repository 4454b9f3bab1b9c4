using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace HUM232U.Tests
{
    /// <summary>Runs stubs/msn_server.py on a free port and points MSN_SERVER at it.</summary>
    sealed class MsnServer : IDisposable
    {
        private readonly Process process = new Process();
        private readonly StringBuilder output = new StringBuilder();

        public MsnServer(string account, params string[] contacts)
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            string arguments = "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "msn_server.py") + "\" --port " + port + " --account " + account;
            foreach (string contact in contacts)
            {
                arguments += " --contact " + contact;
            }
            process.StartInfo = new ProcessStartInfo("python3", arguments);
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.RedirectStandardInput = true;
            process.StartInfo.RedirectStandardOutput = true;
            process.OutputDataReceived += delegate(object sender, DataReceivedEventArgs e)
            {
                lock (output) { output.AppendLine(e.Data); }
            };
            process.Start();
            process.BeginOutputReadLine();
            Environment.SetEnvironmentVariable("MSN_SERVER", "127.0.0.1:" + port);
            if (!Ui.Until(() => Output.Contains("listening"), 10))
            {
                throw new InvalidOperationException("msn_server.py did not start");
            }
        }

        /// <summary>Everything the server printed: what the client sent.</summary>
        public string Output
        {
            get { lock (output) { return output.ToString(); } }
        }

        /// <summary>A chat line typed at the server: "contact: text".</summary>
        public void Say(string line)
        {
            process.StandardInput.WriteLine(line);
            process.StandardInput.Flush();
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            Environment.SetEnvironmentVariable("MSN_SERVER", null);
        }
    }
}
