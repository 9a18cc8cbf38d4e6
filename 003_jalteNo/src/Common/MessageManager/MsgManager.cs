using System;
using System.Threading;

namespace Common.MessageManager
{
    public enum EMessageType
    {
        Warning,
        Danger,
        Fatal
    }

    /// <summary>
    /// A message for the user.
    /// </summary>
    public class Message
    {
        public EMessageType MessageType { get; set; }

        public string Content { get; set; }

        /// <summary>
        /// Whether the support information is appended to the content when it is shown.
        /// </summary>
        public bool SupportInfo { get; set; }

        public string ExceptionMsg { get; set; }
    }

    public class MessageEventArgs : EventArgs
    {
        public MessageEventArgs(Message message)
        {
            Message = message;
        }

        public Message Message { get; private set; }
    }

    /// <summary>
    /// Routes the messages of all parts of the program to whoever shows them.
    /// </summary>
    public sealed class MsgManager
    {
        private static readonly MsgManager instance = new MsgManager();

        private MsgManager()
        {
        }

        public static MsgManager Instance
        {
            get { return instance; }
        }

        public event EventHandler<MessageEventArgs> OnMessage;

        public event ThreadExceptionEventHandler OnMessageError;

        /// <summary>
        /// A fatal error: the message is shown with the support information, the exception text is logged.
        /// </summary>
        public void Error(string message, string exceptionText)
        {
            Raise(new Message { MessageType = EMessageType.Fatal, Content = message, SupportInfo = true, ExceptionMsg = exceptionText });
        }

        public void Error(Exception exception)
        {
            if (OnMessageError != null)
                OnMessageError(this, new ThreadExceptionEventArgs(exception));
        }

        public void Warning(string message)
        {
            Raise(new Message { MessageType = EMessageType.Warning, Content = message });
        }

        private void Raise(Message message)
        {
            if (OnMessage != null)
                OnMessage(this, new MessageEventArgs(message));
        }
    }
}
