// Stand-in for DevComponents DotNetBar (a commercial Windows Forms control suite that no registry serves):
// thin subclasses of the Windows Forms controls with only the members the program touches.
// Styling properties are kept and ignored; the behaviour the program relies on is real.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eButtonColor { Flat, OrangeWithBackground }
    public enum eCheckBoxStyle { CheckBox, RadioButton }
    public enum eColorSchemePart { BarDockedBorder, ItemBorder, PanelBorder }
    public enum eDockSide { None, Document }
    public enum eDotNetBarStyle { Office2007 }
    public enum eShortcut { None, F2 }
    public enum eStyleBorderType { None, Solid }
    public enum eStyleTextAlignment { Near, Center, Far }

    /// <summary>Visual style of an element; kept and ignored.</summary>
    public class ElementStyle
    {
        public string Class { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
        public bool WordWrap { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eColorSchemePart BorderBottomColorSchemePart { get; set; }
        public int BorderBottomWidth { get; set; }
    }

    internal static class TextMarkup
    {
        /// <summary>Text markup (<br/>, <font>, ...) shown as plain text.</summary>
        internal static string ToPlainText(string markup)
        {
            if (string.IsNullOrEmpty(markup))
                return markup;
            // Line breaks become new lines and every other tag is dropped with its formatting, so
            // bold or colored markup shows plain, while the DotNetBar controls draw it.
            return Regex.Replace(Regex.Replace(markup, @"<br\s*/?>", Environment.NewLine, RegexOptions.IgnoreCase), "<[^>]+>", string.Empty);
        }
    }

    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
    }

    public class LabelX : Label
    {
        private readonly ElementStyle backgroundStyle = new ElementStyle();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ElementStyle BackgroundStyle
        {
            get { return backgroundStyle; }
        }

        /// <summary>
        /// Kept and ignored: the base Label wraps its text whenever AutoSize is off, whatever this
        /// is set to, while DotNetBar's LabelX wraps only when it is true.
        /// </summary>
        public bool WordWrap { get; set; }

        public int PaddingTop
        {
            get { return Padding.Top; }
            set { Padding = new Padding(Padding.Left, value, Padding.Right, Padding.Bottom); }
        }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = TextMarkup.ToPlainText(value); }
        }
    }

    public interface ICommandSource
    {
        Command Command { get; set; }
        object CommandParameter { get; set; }
    }

    public class Command : Component
    {
        public event EventHandler Executed;

        internal void Execute(object source)
        {
            if (Executed != null)
                Executed(source, EventArgs.Empty);
        }
    }

    public class PopupOpenEventArgs : EventArgs
    {
        public bool Cancel { get; set; }
    }

    public class DotNetBarManager
    {
        public delegate void PopupOpenEventHandler(object sender, PopupOpenEventArgs e);
    }

    public class SubItemsCollection : List<BaseItem>
    {
        private readonly BaseItem owner;

        internal SubItemsCollection(BaseItem owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Only Add and AddRange set Parent, as they hide the List methods; items put in through
        /// Insert, the indexer or a List&lt;BaseItem&gt; reference keep their old Parent, unlike
        /// DotNetBar's collection.
        /// </summary>
        public new void Add(BaseItem item)
        {
            item.Parent = owner;
            base.Add(item);
        }

        public new void AddRange(IEnumerable<BaseItem> items)
        {
            foreach (BaseItem item in items)
                Add(item);
        }
    }

    public class BaseItem : Component
    {
        public BaseItem()
        {
            SubItems = new SubItemsCollection(this);
        }

        public string Name { get; set; }
        public string Text { get; set; }
        public bool BeginGroup { get; set; }
        public Image Image { get; set; }
        public BaseItem Parent { get; internal set; }
        public SubItemsCollection SubItems { get; private set; }

        public event EventHandler Click;

        /// <summary>Raises Click, then executes the item's command with the item as sender.</summary>
        public void RaiseClick()
        {
            if (Click != null)
                Click(this, EventArgs.Empty);
            ICommandSource source = this as ICommandSource;
            if (source != null && source.Command != null)
                source.Command.Execute(this);
        }
    }

    public class ButtonItem : BaseItem, ICommandSource
    {
        internal ContextMenuStrip Popup;

        public ButtonItem()
        {
        }

        public ButtonItem(string name, string text)
        {
            Name = name;
            Text = text;
        }

        public Command Command { get; set; }
        public object CommandParameter { get; set; }

        /// <summary>The control the item's popup menu was opened on.</summary>
        public Control SourceControl { get; internal set; }

        public event DotNetBarManager.PopupOpenEventHandler PopupOpen;

        internal bool OnPopupOpen()
        {
            PopupOpenEventArgs e = new PopupOpenEventArgs();
            if (PopupOpen != null)
                PopupOpen(this, e);
            return !e.Cancel;
        }

        public void ClosePopup()
        {
            if (Popup != null)
                Popup.Close();
        }
    }

    /// <summary>Gives controls a context menu made of a ButtonItem's sub items.</summary>
    public class ContextMenuBar : Component
    {
        private readonly Dictionary<Control, BaseItem> menus = new Dictionary<Control, BaseItem>();

        public ContextMenuBar()
        {
            Items = new SubItemsCollection(null);
        }

        public eDotNetBarStyle Style { get; set; }
        public eDockSide DockSide { get; set; }
        public SubItemsCollection Items { get; private set; }

        public BaseItem GetContextMenuEx(Control control)
        {
            BaseItem item;
            return menus.TryGetValue(control, out item) ? item : null;
        }

        public void SetContextMenuEx(Control control, BaseItem item)
        {
            menus[control] = item;
            ContextMenuStrip strip = new ContextMenuStrip();
            strip.Opening += (sender, e) => OnOpening(control, item as ButtonItem, strip, e);
            control.ContextMenuStrip = strip;
            // Mono's TextBox shows its built-in ContextMenu in place of the strip while one is set.
            control.ContextMenu = null;
        }

        private static void OnOpening(Control control, ButtonItem item, ContextMenuStrip strip, CancelEventArgs e)
        {
            item.SourceControl = control;
            if (!item.OnPopupOpen())
            {
                e.Cancel = true;
                return;
            }
            item.Popup = strip;
            strip.Items.Clear();
            // Only one level is built: the SubItems of a sub item give no submenu here, unlike
            // DotNetBar, which opens them as a nested popup.
            foreach (BaseItem subItem in item.SubItems)
            {
                if (subItem.BeginGroup && strip.Items.Count > 0)
                    strip.Items.Add(new ToolStripSeparator());
                BaseItem clicked = subItem;
                strip.Items.Add(new ToolStripMenuItem(subItem.Text, subItem.Image, (s, a) => clicked.RaiseClick()) { Name = subItem.Name });
            }
            e.Cancel = false;
        }
    }

    public static class MessageBoxEx
    {
        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
