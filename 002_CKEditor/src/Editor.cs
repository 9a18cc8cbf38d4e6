using jalteNo.AuthoringTool.Common;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using System.Drawing;
using System;

namespace CKEditor
{
    public enum CommandType
    {
        Cut,
        Copy,
        Paste,
        Undo,
        Redo
    }

    public enum EMediaType
    {
        Flash,
        Movie,
        Audio,
        Image,
        URL,
        None
    }

    /// <summary>
    /// The HTML editor. The browser that hosted the CKEditor script is a renderer Mono lacks:
    /// a multiline text box of the HTML source stands in for it. Media paths are made absolute
    /// for the content folder on load and relative to it again on save.
    /// </summary>
    public class Editor : UserControl
    {
        private readonly TextBox textBox = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, AcceptsReturn = true, AcceptsTab = true, WordWrap = false };
        private ConfigSettings configSettings = new ConfigSettings();
        private bool loading;
        private bool dirty;

        public Editor()
        {
            Controls.Add(textBox);
            textBox.TextChanged += textBox_TextChanged;
        }

        /// <summary>
        /// Raised on the user's first edit since the HTML was loaded or ResetDirty was called.
        /// </summary>
        public event EventHandler Changed;

        public override string Text
        {
            get
            {
                string parsedContent;
                return HtmlFileParser.ParseOnSave(textBox.Text, out parsedContent) ? parsedContent : textBox.Text;
            }
            set
            {
                string parsedContent;
                loading = true;
                textBox.Text = HtmlFileParser.ParseOnLoad(configSettings.ContentFolderPath, value, out parsedContent) ? parsedContent : value;
                loading = false;
                dirty = false;
            }
        }

        public void ResetDirty()
        {
            dirty = false;
        }

        public void LoadConfiguration(ConfigSettings configSettings)
        {
            this.configSettings = configSettings;
        }

        private void textBox_TextChanged(object sender, EventArgs e)
        {
            if (loading || dirty)
                return;
            dirty = true;
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }
}
