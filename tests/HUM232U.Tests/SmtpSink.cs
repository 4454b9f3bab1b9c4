using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace HUM232U.Tests
{
    /// <summary>A local SMTP server for the tests: it takes every mail and keeps its text.</summary>
    sealed class SmtpSink : IDisposable
    {
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly List<string> mails = new List<string>();

        public SmtpSink()
        {
            listener.Start();
            Thread thread = new Thread(Serve);
            thread.IsBackground = true;
            thread.Start();
        }

        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        public List<string> Mails
        {
            get { lock (mails) { return new List<string>(mails); } }
        }

        private void Serve()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (SocketException)
                {
                    return;
                }
                try
                {
                    Receive(client);
                }
                catch (IOException)
                {
                }
                client.Close();
            }
        }

        private void Receive(TcpClient client)
        {
            StreamReader reader = new StreamReader(client.GetStream(), Encoding.ASCII);
            StreamWriter writer = new StreamWriter(client.GetStream(), Encoding.ASCII);
            writer.NewLine = "\r\n";
            writer.AutoFlush = true;
            writer.WriteLine("220 sink");
            string line;
            while ((line = reader.ReadLine()) != null && !line.StartsWith("QUIT"))
            {
                if (line.StartsWith("DATA"))
                {
                    writer.WriteLine("354 go on");
                    StringBuilder mail = new StringBuilder();
                    while ((line = reader.ReadLine()) != null && line != ".")
                    {
                        mail.AppendLine(line);
                    }
                    lock (mails) { mails.Add(mail.ToString()); }
                }
                writer.WriteLine("250 OK");
            }
            writer.WriteLine("221 bye");
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }
}
