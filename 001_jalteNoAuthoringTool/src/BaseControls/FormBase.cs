using System.Windows.Forms;

namespace jalteNo.AuthoringTool.BaseControls
{
    /// <summary>
    /// The base of the program's dialogs.
    /// </summary>
    public class FormBase : Form
    {
        public FormBase()
        {
            CloseEnabled = true;
        }

        /// <summary>
        /// Whether the user may close the form now.
        /// </summary>
        public bool CloseEnabled { get; set; }
    }
}
