namespace jalteNo.AuthoringTool
{
    using System;
    using DevComponents.DotNetBar.Controls;
    using AuthoringTool.Properties;

    /// <summary>
    /// All the methods in this class must be called inside the thread this controlled was created
    /// </summary>
    static class WarningBoxControl
    {
        static WarningBox control;

        internal static WarningBox Control
        {
            set
            {
                control = value;
            }
        }

        internal static void WriteMessage(string message, int autoCloseTimeOut) 
        {
            if (control == null)
            {
                throw new ArgumentNullException("Warning box control cannot be null");                
            }
            control.Text = " " + message;
            control.AutoCloseTimeout = autoCloseTimeOut;
            control.Image = Properties.Resources.Info16x16;
            control.Visible = true;
        }
    }
}
