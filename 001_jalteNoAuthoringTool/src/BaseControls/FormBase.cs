using System.Windows.Forms;

namespace jalteNo.AuthoringTool.BaseControls
{
    /// <summary>
    /// The base of the program's dialogs.
    /// </summary>
    public class FormBase : Form
    {
        private bool closing;

        public FormBase()
        {
            CloseEnabled = true;
        }

        /// <summary>
        /// Whether the user may close the form now.
        /// </summary>
        public bool CloseEnabled { get; set; }

        /// <summary>
        /// Mono's Application.Exit, called from a FormClosing handler, closes the closing form again: that closing is left out.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (closing)
                return;
            closing = true;
            try
            {
                base.OnFormClosing(e);
            }
            finally
            {
                closing = false;
            }
        }
    }
}
