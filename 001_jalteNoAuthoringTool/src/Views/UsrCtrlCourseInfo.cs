/*
 * Edits a course's Language object through a binding source that the designer ties to the name,
 * description, passing score, link and menu controls, so edits reach the object as each property
 * changes. A shared click handler lets the user edit one of three HTML pages in the content
 * folder. The editor starts from the saved file or a built-in template, and the result is written
 * back on OK.
 */
using System;
using System.ComponentModel;
using System.IO;
using jalteNo.AuthoringTool.BaseControls;
using jalteNo.AuthoringTool.DataLayer;
using jalteNo.AuthoringTool.Forms;
using jalteNo.AuthoringTool.Resources;
using jalteNo.AuthoringTool.Utils;

namespace jalteNo.AuthoringTool.Views
{
    public partial class UsrCtrlCourseInfo : UserControlBase
    {
        public UsrCtrlCourseInfo()
        {
            // InitializeComponent must run first because it creates the binding source that the
            // Language setter assigns into.
            InitializeComponent();
            Language = new Language();
        }

        /// <summary>
        /// Hidden keeps the designer from writing the runtime object into generated code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Language Language
        {
            // Returns null when the data source is not a Language instance, such as the type the
            // designer sets.
            get { return languageBindingSource.DataSource as Language; }
            set { languageBindingSource.DataSource = value; }
        }

        #region Events

        /// <summary>
        /// One handler serves all three edit buttons; the sender's Name picks the file and the
        /// window title.
        /// </summary>
        private void btnEditHtml_Click(object sender, EventArgs e)
        {
            try
            {
                string fileName = string.Empty;
                using (FrmHtmlEditor editor = new FrmHtmlEditor(true))
                {
                    if ((sender as DevComponents.DotNetBar.ButtonX).Name == btnEditGlossaryHtml.Name)
                    {
                        fileName = Path.Combine(Globals.ContentFolderPath, "glossary.html");
                        editor.Text = string.Format(StringResources.EditName, StringResources.TextGlossary);
                    }
                    else if ((sender as DevComponents.DotNetBar.ButtonX).Name == btnEditHelpHtml.Name)
                    {
                        fileName = Path.Combine(Globals.ContentFolderPath, "help.html");
                        editor.Text = string.Format(StringResources.EditName, StringResources.TextHelp);
                    }
                    else if ((sender as DevComponents.DotNetBar.ButtonX).Name == btnEditResourcesHtml.Name)
                    {
                        fileName = Path.Combine(Globals.ContentFolderPath, "resources.html");
                        editor.Text = string.Format(StringResources.EditName, StringResources.TextResources);
                    }

                    // A missing file starts from the shared template instead, so the first save
                    // creates it.
                    if (File.Exists(fileName))
                    {
                        editor.HtmlText = FileUtil.GetFileContent(fileName);
                    }
                    else
                    {
                        editor.HtmlText = Resources.StaticResources.GlossaryHelpResourcesTemplate;
                    }

                    if (editor.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // StreamWriter replaces the whole file; nothing is written when the dialog
                        // is cancelled.
                        using (StreamWriter sw = new StreamWriter(fileName))
                        {
                            sw.Write(editor.HtmlText);
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                // Any failure while reading, showing or saving is reported here instead of
                // propagating.
                global::Common.MessageManager.MsgManager.Instance.Error(ex);
            }
        }

        #endregion
    }
}
