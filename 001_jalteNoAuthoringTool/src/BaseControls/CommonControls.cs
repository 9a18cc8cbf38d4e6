/*
 * Builds one shared right-click menu with text-editing actions and routes each click to the
 * TextBox that opened it. The static constructor creates the menu bar and one root item whose
 * seven sub-items all share a single command and differ only by their CommandParameter.
 * SetTextBoxContextMenu attaches that same root item to any control, and GetTextBoxContextMenu
 * reads back what the bar holds for a control. When an item is clicked, the handler finds the
 * opening control through the root item and matches the parameter against the same resource
 * strings to pick the action.
 */
using DevComponents.DotNetBar;
using jalteNo.AuthoringTool.Resources;
using System;
using System.Web;
using System.Windows.Forms;

namespace jalteNo.AuthoringTool.BaseControls
{
    internal static class CommonControls
    {
        /// <summary>
        /// Created once in the static constructor; every control given the menu shares this bar and
        /// its item instances.
        /// </summary>
        private static ContextMenuBar contextMenuBar;
        private static ButtonItem contextMenuTextBox;

        static CommonControls()
        {
            contextMenuBar = new ContextMenuBar();
            contextMenuBar.Style = eDotNetBarStyle.Office2007;
            contextMenuBar.DockSide = DevComponents.DotNetBar.eDockSide.Document;

            // The handler tells the items apart only by CommandParameter, so each parameter must
            // be the same resource string the handler compares against.
            var cmdTextBox = new Command();
            cmdTextBox.Executed += cmdTextBox_Executed;

            var btnUndo = new ButtonItem("btnUndo", StringResources.Undo)
            {
                Command = cmdTextBox,
                CommandParameter = StringResources.Undo
            };
            // BeginGroup draws a separator before this item; Select All and Encode also set it,
            // giving four groups.
            var btnCut = new ButtonItem("btnCut", StringResources.Cut)
            {
                Command = cmdTextBox,
                BeginGroup = true,
                CommandParameter = StringResources.Cut
            };

            var btnCopy = new ButtonItem("btnCopy", StringResources.Copy)
            {
                Command = cmdTextBox,
                CommandParameter = StringResources.Copy
            };

            var btnPaste = new ButtonItem("btnPaste", StringResources.Paste)
            {
                Command = cmdTextBox,
                CommandParameter = StringResources.Paste
            };

            var btnDelete = new ButtonItem("btnDelete", StringResources.Delete)
            {
                Command = cmdTextBox,
                CommandParameter = StringResources.Delete
            };

            var btnSelectAll = new ButtonItem("btnSelectAll", StringResources.SelectAll)
            {
                Command = cmdTextBox,
                BeginGroup = true,
                CommandParameter = StringResources.SelectAll
            };
            var btnEncode = new ButtonItem("btnEncode", StringResources.Encode)
            {
                Command = cmdTextBox,
                BeginGroup = true,
                CommandParameter = StringResources.Encode
            };

            // This root item has no text of its own; it only holds the sub-items shown as the
            // popup.
            contextMenuTextBox = new ButtonItem();
            contextMenuTextBox.SubItems.AddRange(new BaseItem[] { btnUndo, btnCut, btnCopy, btnPaste, btnDelete, btnSelectAll, btnEncode });

            contextMenuBar.Items.AddRange(new BaseItem[] { contextMenuTextBox });
        }

        public static BaseItem GetTextBoxContextMenu(Control control)
        {
            return contextMenuBar.GetContextMenuEx(control);
        }

        /// <summary>
        /// Returns the shared root, so any item a caller adds or changes appears for every control
        /// using this menu.
        /// </summary>
        public static ButtonItem SetTextBoxContextMenu(Control control)
        {
            contextMenuBar.SetContextMenuEx(control, contextMenuTextBox);
            return contextMenuTextBox;
        }

        private static void cmdTextBox_Executed(object sender, EventArgs e)
        {
            // Because the items are shared, the root's SourceControl is the only way to know which
            // control opened the menu.
            ButtonItem parent = (sender as ButtonItem).Parent as ButtonItem;

            // Clicks from menus opened on controls other than a TextBox do nothing.
            if (parent.SourceControl is TextBox)
            {
                ICommandSource ics = sender as ICommandSource;
                string text = ics.CommandParameter.ToString();
                var textBox = parent.SourceControl as TextBox;
                // Checks run in this order and the first match returns, so if two resource strings
                // were equal the earlier action would win.
                if (text == StringResources.Undo)
                {
                    textBox.Undo();
                    return;
                }
                if (text == StringResources.Cut)
                {
                    textBox.Cut();
                    return;
                }
                if (text == StringResources.Delete)
                {
                    // Example: Text "abcdef", SelectionStart 2, SelectionLength 3 gives "abf" with
                    // the caret back at 2.
                    if (!string.IsNullOrEmpty(textBox.SelectedText))
                    {
                        int startIndex = textBox.SelectionStart;
                        textBox.Text = textBox.Text.Remove(startIndex, textBox.SelectionLength);
                        textBox.SelectionStart= startIndex;
                    }
                    return;
                }
                if (text == StringResources.Copy)
                {
                    textBox.Copy();
                    return;
                }
                if (text == StringResources.Paste)
                {
                    textBox.Paste();
                    return;
                }
                if (text == StringResources.SelectAll)
                {
                    textBox.SelectAll();
                    return;
                }
                if (text == StringResources.Encode)
                {
                    // Example: selecting "<b>" replaces it with "&lt;b&gt;" and puts the caret at
                    // the start of the inserted text.
                    if (!textBox.ReadOnly && textBox.Enabled && !string.IsNullOrEmpty(textBox.SelectedText))
                    {
                        var startIndex = textBox.SelectionStart;
                        var selectedText = textBox.SelectedText;
                        textBox.Text = textBox.Text.Remove(startIndex, textBox.SelectionLength).Insert(startIndex, HttpUtility.HtmlEncode(selectedText));
                        textBox.SelectionStart = startIndex;
                    }
                }
            }
        }
    }
}
