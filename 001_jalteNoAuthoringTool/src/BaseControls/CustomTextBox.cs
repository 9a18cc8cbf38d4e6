/*
 * A DotNetBar text box that, once flagged as HTML, shows its custom button to open a modal HTML
 * editor seeded with the current text, copying the edited text back only when the editor returns
 * OK.
 */
using System;
using DevComponents.DotNetBar.Controls;

namespace jalteNo.AuthoringTool.BaseControls
{
    public class CustomTextBox : DevComponents.DotNetBar.Controls.TextBoxX
    {
        private bool isHtmlTextBox=false;

        public CustomTextBox()
        {
            // The click handler is wired for every instance, but the button stays hidden until
            // IsHtmlTextBox is set true.
            this.ButtonCustomClick += new EventHandler(this.HtmlTextBox_ButtonCustomClick);
            CommonControls.SetTextBoxContextMenu(this);
        }

        public bool IsHtmlTextBox
        {
            get
            {
                return this.isHtmlTextBox;
            }
            set
            {
                isHtmlTextBox = value;
                // Turning the flag off hides the button and restores its "..." caption.
                if (value)
                {
                    this.ButtonCustom.Visible = true;
                    this.ButtonCustom.Text = "edit html";
                }
                else
                {
                    this.ButtonCustom.Visible = false;
                    this.ButtonCustom.Text = "...";
                }
            }
        }

        private void HtmlTextBox_ButtonCustomClick(object sender, EventArgs e)
        {
            // Disposal happens after the dialog closes, so the edited text must be read before the
            // block ends.
            using (Forms.FrmHtmlEditor form = new Forms.FrmHtmlEditor(false))
            {
                form.HtmlText = this.Text;
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    this.Text = form.HtmlText;
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CustomTextBox
            // 
            this.ResumeLayout(false);

        }
    }
}
