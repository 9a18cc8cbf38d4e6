using System.ComponentModel;
using System.Windows.Forms;

namespace jalteNo.AuthoringTool.BaseControls
{
    /// <summary>
    /// The base of the views: tells the main window that the user changed something.
    /// </summary>
    public class UserControlBase : UserControl
    {
        public event PropertyChangedEventHandler ViewChanged;

        protected void PropertyChanged(string propertyName)
        {
            if (ViewChanged != null)
                ViewChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
