/*
 * Hosts an HTML editor for one Page. Assigning Page makes sure the page's HTML file exists, naming
 * it and copying the default template if needed, then loads that file into the editor. Editor
 * edits raise an "Html" property change only while a course path is set.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using jalteNo.AuthoringTool.DataLayer.Pages;
using CKEditor;
using System.IO;
using jalteNo.AuthoringTool.Utils;
using jalteNo.AuthoringTool.BaseControls;
using jalteNo.AuthoringTool.DataLayer;
using jalteNo.AuthoringTool.UndoRedo;
using jalteNo.AuthoringTool.Properties;

namespace jalteNo.AuthoringTool.Views
{
    public partial class UsrCtrlPageContent : UserControlBase
    {
        #region Private Attributes

        private Page page;
        private string filePath;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="UsrCtrlPageContent"/> class.
        /// </summary>
        public UsrCtrlPageContent()
        {
            InitializeComponent();
            // Subscribed once here, so every editor edit passes through editor_Changed.
            editor.Changed += new EventHandler(editor_Changed);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the page.
        /// </summary>
        /// <value>The page.</value>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Page Page
        {
            get { return page; }
            set
            {
                page = value;

                // A page with no HTML file on disk gets one copied from its default template, so
                // the editor never loads a missing file.
                if (!File.Exists(value.HtmlFilePath))
                {
                    // A page lacking a file name gets one first, because HtmlFilePath is read
                    // again as the copy target.
                    if (string.IsNullOrEmpty(page.HtmlFileName))
                    {
                        page.SetFileName();
                    }
                    File.Copy(value.DefaultHtmlTemplatePath, value.HtmlFilePath);
                }

                filePath = value.HtmlFilePath;
                editor.Text = jalteNo.AuthoringTool.Utils.FileUtil.GetFileContent(filePath);
            }
        }

        #endregion

        #region Properties - Internal

        internal string HtmlText
        {
            get { return this.editor.Text; }
        }

        #endregion

        #region Methods - Internal

        /// <summary>
        /// Resets the dirty.
        /// </summary>
        internal void ResetDirty()
        {
            this.editor.ResetDirty();
        }

        internal void Init(ConfigSettings configSettings)
        {
            editor.LoadConfiguration(configSettings);
        }

        #endregion

        #region Event Handlers

        private void editor_Changed(object sender, EventArgs e)
        {
            // With no course path set, no change is reported, so edits made before a course is
            // loaded are not signalled.
            if (!string.IsNullOrEmpty(Globals.CourseXmlPath))
            {
                this.PropertyChanged("Html");
            }
        }

        #endregion
    }
}
