// Part of the stand-in for the DotMSN messenger library (see Messenger.cs): a chat with one
// contact, and the event arguments that src/MSN.cs reads.
using System;

namespace DotMSN
{
    public class Contact
    {
        public Contact(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    public class Message
    {
        public Message(string text)
        {
            Text = text;
        }

        public string Text { get; private set; }
    }

    public class ContactEventArgs : EventArgs
    {
    }

    public class MessageEventArgs : EventArgs
    {
        public MessageEventArgs(Message message)
        {
            Message = message;
        }

        public Message Message { get; private set; }
    }

    public class ConversationEventArgs : EventArgs
    {
        public ConversationEventArgs(Conversation conversation)
        {
            Conversation = conversation;
        }

        public Conversation Conversation { get; private set; }
    }

    public class Conversation
    {
        public delegate void ContactJoinHandler(Conversation sender, ContactEventArgs e);
        public delegate void MessageReceivedHandler(Conversation sender, MessageEventArgs e);

        public event ContactJoinHandler ContactJoin;
        public event MessageReceivedHandler MessageReceived;

        private readonly Messenger messenger;
        private readonly string contactName;

        internal Conversation(Messenger messenger, string contactName)
        {
            this.messenger = messenger;
            this.contactName = contactName;
        }

        public void SendMessage(string text)
        {
            messenger.Send("MSG " + contactName, text);
        }

        internal void OnContactJoin()
        {
            if (ContactJoin != null)
            {
                ContactJoin(this, new ContactEventArgs());
            }
        }

        internal void OnMessageReceived(string text)
        {
            if (MessageReceived != null)
            {
                MessageReceived(this, new MessageEventArgs(new Message(text)));
            }
        }
    }
}
