using System.Windows.Forms;
using CKEditor;
using jalteNo.AuthoringTool.DataLayer;

namespace jalteNo.AuthoringTool.Forms
{
    /// <summary>
    /// Dialog to edit a piece of HTML, or a whole page, of the current course.
    /// </summary>
    public partial class FrmHtmlEditor : BaseControls.FormBase
    {
        public FrmHtmlEditor(bool fullPage)
        {
            InitializeComponent();
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            Text = Resources.StringResources.ApplicationName;
            editor.LoadConfiguration(new ConfigSettings
            {
                FullPage = fullPage,
                ContentFolderPath = string.IsNullOrEmpty(Globals.CourseXmlPath) ? null : Globals.ContentFolderPath
            });
        }

        public string HtmlText
        {
            get { return editor.Text; }
            set { editor.Text = value; }
        }
    }
}
