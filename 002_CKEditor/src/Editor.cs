using jalteNo.AuthoringTool.Common;
using jalteNo.AuthoringTool.UIElements.HTMLEditing;
using CSExWB;
using mshtml;
using Resources;
using jalteNo.AuthoringTool.API.WordAutoCorrect;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using System.Drawing;
using CKEditor.Properties;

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
}
