/*
 * A DotNetBar label styled as a section line, with a solid 2-pixel bottom border in the docked-bar
 * border colour and 8 pixels of top padding.
 */
using DevComponents.DotNetBar;

namespace jalteNo.AuthoringTool.BaseControls
{
    public class TextLine : LabelX
    {
        public TextLine()
        {
            this.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.BackgroundStyle.BorderBottomWidth = 2;
            this.PaddingTop = 8;
           
        }

    }
}
