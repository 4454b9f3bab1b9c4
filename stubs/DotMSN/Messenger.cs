// Stand-in for the DotMSN messenger library, which no package registry serves. It holds only the
// members that src/MSN.cs calls, and really talks to a server over TCP (CRLF lines, UTF-8):
// USR, SYN/LST, CHG, JOI, MSG and OUT. The server is host:port from the environment variable
// MSN_SERVER, else 127.0.0.1:1863; stubs/msn_server.py is the stand-in server.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DotMSN
{
    public enum MSNStatus
    {
        Online,
        Appear_Offline
    }

    public class Messenger
    {
        public delegate void SynchronizationCompletedHandler(Messenger sender, EventArgs e);
        public delegate void ConversationCreatedHandler(Messenger sender, ConversationEventArgs e);

        public event SynchronizationCompletedHandler SynchronizationCompleted;
        public event ConversationCreatedHandler ConversationCreated;

        private TcpClient client;
        private NetworkStream output;
        private Stream input;
        private readonly object writeLock = new object();
        private readonly List<Contact> allList = new List<Contact>();
        private readonly Dictionary<string, Conversation> conversations = new Dictionary<string, Conversation>();

        public Messenger()
        {
            Owner = new Owner(this);
        }

        public bool Connected { get; private set; }

        public Owner Owner { get; private set; }

        public List<Contact> AllList
        {
            get { return allList; }
        }

        /// <summary>
        /// Blocks until the server answers the sign-in; throws when there is no server or the
        /// server does not answer "USR OK".
        /// </summary>
        public void Connect(string account, string password)
        {
            string server = Environment.GetEnvironmentVariable("MSN_SERVER");
            if (string.IsNullOrEmpty(server))
            {
                server = "127.0.0.1:1863";
            }
            int colon = server.LastIndexOf(':');
            client = new TcpClient(server.Substring(0, colon), int.Parse(server.Substring(colon + 1)));
            output = client.GetStream();
            input = new BufferedStream(output);
            Send("USR " + account + " " + password, null);
            string answer = ReadLine();
            if (answer != "USR OK")
            {
                client.Close();
                throw new InvalidOperationException("Sign-in refused: " + answer);
            }
            Connected = true;
            Thread listener = new Thread(new ThreadStart(Listen));
            listener.IsBackground = true;
            listener.Start();
        }

        public void SynchronizeList()
        {
            Send("SYN", null);
        }

        public void CloseConnection()
        {
            Send("OUT", null);
            Connected = false;
            client.Close();
        }

        internal void Send(string command, string text)
        {
            byte[] body = text == null ? new byte[0] : Encoding.UTF8.GetBytes(text);
            byte[] line = Encoding.UTF8.GetBytes(command + (text == null ? "" : " " + body.Length) + "\r\n");
            lock (writeLock)
            {
                output.Write(line, 0, line.Length);
                output.Write(body, 0, body.Length);
            }
        }

        private void Listen()
        {
            try
            {
                string line;
                while ((line = ReadLine()) != null)
                {
                    string[] parts = line.Split(' ');
                    if (parts[0] == "LST")
                    {
                        allList.Add(new Contact(parts[1]));
                    }
                    else if (line == "SYN END" && SynchronizationCompleted != null)
                    {
                        SynchronizationCompleted(this, EventArgs.Empty);
                    }
                    else if (parts[0] == "JOI")
                    {
                        GetConversation(parts[1]).OnContactJoin();
                    }
                    else if (parts[0] == "MSG")
                    {
                        byte[] body = ReadBytes(int.Parse(parts[2]));
                        GetConversation(parts[1]).OnMessageReceived(Encoding.UTF8.GetString(body));
                    }
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            Connected = false;
        }

        private Conversation GetConversation(string name)
        {
            Conversation conversation;
            if (!conversations.TryGetValue(name, out conversation))
            {
                conversation = new Conversation(this, name);
                conversations.Add(name, conversation);
                if (ConversationCreated != null)
                {
                    ConversationCreated(this, new ConversationEventArgs(conversation));
                }
            }
            return conversation;
        }

        private string ReadLine()
        {
            MemoryStream line = new MemoryStream();
            int b;
            while ((b = input.ReadByte()) != -1)
            {
                if (b == '\n')
                {
                    return Encoding.UTF8.GetString(line.ToArray()).TrimEnd('\r');
                }
                line.WriteByte((byte)b);
            }
            return null;
        }

        private byte[] ReadBytes(int count)
        {
            byte[] data = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = input.Read(data, read, count - read);
                if (n == 0)
                {
                    throw new EndOfStreamException();
                }
                read += n;
            }
            return data;
        }
    }

    public class Owner
    {
        private readonly Messenger messenger;
        private MSNStatus status = MSNStatus.Appear_Offline;

        internal Owner(Messenger messenger)
        {
            this.messenger = messenger;
        }

        public MSNStatus Status
        {
            get { return status; }
            set
            {
                status = value;
                messenger.Send(value == MSNStatus.Online ? "CHG NLN" : "CHG HDN", null);
            }
        }
    }
}
