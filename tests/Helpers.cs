using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common.MessageManager;
using Message = Common.MessageManager.Message;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace jalteNo.AuthoringTool.Tests
{
    /// <summary>Listens to MsgManager for the length of a test.</summary>
    internal sealed class MessageLog : IDisposable
    {
        public readonly List<Message> Messages = new List<Message>();
        public readonly List<Exception> Errors = new List<Exception>();

        public MessageLog()
        {
            MsgManager.Instance.OnMessage += OnMessage;
            MsgManager.Instance.OnMessageError += OnMessageError;
        }

        private void OnMessage(object sender, MessageEventArgs e)
        {
            Messages.Add(e.Message);
        }

        private void OnMessageError(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            Errors.Add(e.Exception);
        }

        public void Dispose()
        {
            MsgManager.Instance.OnMessage -= OnMessage;
            MsgManager.Instance.OnMessageError -= OnMessageError;
        }
    }

    /// <summary>A folder of its own under the temp folder, deleted afterwards.</summary>
    internal sealed class TempFolder : IDisposable
    {
        public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "jalteNoTests", System.IO.Path.GetRandomFileName());

        public TempFolder()
        {
            Directory.CreateDirectory(Path);
        }

        public void Dispose()
        {
            if (Directory.Exists(Path))
                Directory.Delete(Path, true);
        }
    }

    internal static class ControlExtensions
    {
        public static T Find<T>(this Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>Clicks the control as the user would, on a form that is not shown.</summary>
        public static void ClickAsUser(this Control control)
        {
            control.Invoke("OnClick", EventArgs.Empty);
        }

        /// <summary>Raises one of the control's events through its protected On... method, as its window would.</summary>
        public static void Invoke(this Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }
    }
}
