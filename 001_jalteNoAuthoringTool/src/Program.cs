/*
 * Starts the Windows Forms application. When launched with a /u=<product code> argument, it
 * instead hands uninstallation to msiexec and exits. On a normal start it subscribes to
 * MsgManager's message and error events and to the UI thread exception event, then runs the main
 * form. Messages are shown as message boxes with an icon chosen by type. Errors are logged before
 * being shown, except access-denied errors, which get a write-permission notice instead.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using jalteNo.AuthoringTool.Resources;
using jalteNo.AuthoringTool.Common;
using jalteNo.AuthoringTool.Properties;
using Common;
using Common.MessageManager;
using System.Threading;
using System.Diagnostics;

namespace jalteNo.AuthoringTool
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Every element is examined, including the executable path that GetCommandLineArgs
            // puts first.
            string[] cmdLine = Environment.GetCommandLineArgs();

            foreach (string commandLine in cmdLine)
            {
                string[] cmdArgs = commandLine.Split('=');
                // An argument such as /u={GUID} is split at '=', and the switch matches regardless
                // of case, so /U= also works.
                if (cmdArgs[0].ToLower() == "/u")
                {
                    string productCode = cmdArgs.Length > 1 ? cmdArgs[1] : string.Empty;
                    Guid productGuid;
                    // A missing or unparsable product code ends the program without starting the
                    // UI or an uninstaller.
                    if (!Guid.TryParse(productCode, out productGuid))
                    {
                        return;
                    }
                    string systemFolder = Environment.GetFolderPath(Environment.SpecialFolder.System);
                    Process uninstallProcess = new Process
                    {
                        StartInfo = 
                        { FileName = systemFolder + "\\msiexec.exe", Arguments = " /x " + productGuid.ToString("B")
                        }
                    };
                    uninstallProcess.Start();
                    return;
                }
            }


            // Handlers are attached before MainForm is constructed, so messages raised while the
            // form is being built are also shown.
            MsgManager.Instance.OnMessage += Instance_OnMessage;
            MsgManager.Instance.OnMessageError += Instance_OnMessageError;


            // Unhandled UI-thread exceptions are passed to MsgManager.Error with the short message
            // and the full exception text.
            Application.ThreadException += Application_ThreadException;
            Application.ApplicationExit += Application_ApplicationExit;

            MainForm mainForm = new MainForm();


            Application.Run(mainForm);

        }


        static void Application_ApplicationExit(object sender, EventArgs e)
        {
        }

        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            MsgManager.Instance.Error(e.Exception.Message, e.Exception.ToString());
        }


        static void Instance_OnMessageError(object sender, ThreadExceptionEventArgs e)
        {
            // Access-denied errors get a fixed notice with the application path and skip logging.
            if (e.Exception is UnauthorizedAccessException)
            {
                MessageBoxEx.Show(Common.AppUtils.ApplicationPath + " " + Resources.StringResources.NoWritePermissions, Resources.StringResources.ApplicationName);
                return;
            }
            // Logging failures are swallowed so that the error box is still shown.
            try
            {
                global::Common.LogError.WriteLogToFile(e.Exception.ToString());
                global::Common.LogError.WriteLog(e.Exception.ToString());
            }
            catch { }
            MessageBoxEx.Show(e.Exception.Message, Resources.StringResources.ApplicationName);
            
        
        }

        static void Instance_OnMessage(object sender, MessageEventArgs e)
        {

            MessageBoxIcon image = MessageBoxIcon.None;
            // Warning uses the Asterisk icon and Danger uses Exclamation. Fatal is logged first
            // and uses Hand; other types show no icon.
            switch (e.Message.MessageType)
            {
                case EMessageType.Warning:
                    image = MessageBoxIcon.Asterisk;
                    break;
                case EMessageType.Danger:
                    image = MessageBoxIcon.Exclamation;
                    break;
                case EMessageType.Fatal:
                    global::Common.LogError.WriteLogToFile(e.Message.ExceptionMsg);
                    global::Common.LogError.WriteLog(e.Message.ExceptionMsg);
                    image = MessageBoxIcon.Hand;
                    break;
                default:
                    break;
            }

            // When SupportInfo is set, the support text is appended to Content on the message
            // object itself.
            e.Message.Content = e.Message.SupportInfo ? e.Message.Content + Common.AppUtils.SupportInfo : e.Message.Content;
            MessageBoxEx.Show(e.Message.Content, Resources.StringResources.ApplicationName, MessageBoxButtons.OK, image);
        }
    }

}
