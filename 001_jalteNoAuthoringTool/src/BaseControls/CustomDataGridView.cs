/*
 * Extends the DotNetBar grid with a right-click menu whose one item deletes rows, and keeps that
 * menu apart from the text box menu used while a cell is edited. The constructor wires the grid
 * menu and the edit hook. Each editing control gets a text box menu once, and opening that menu
 * closes the grid menu. The grid menu will not open during editing. Dispose detaches the handler
 * from the last text box menu recorded.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using jalteNo.AuthoringTool;
using jalteNo.AuthoringTool.Resources;
using jalteNo.AuthoringTool.Utils;

namespace jalteNo.AuthoringTool.BaseControls
{
    public class CustomDataGridView : DataGridViewX
    {
        /// <summary>
        /// Popup container attached to the grid through the context menu bar; its sub items form
        /// the grid's right-click menu.
        /// </summary>
        private ButtonItem contextMenuGrid;
        private ContextMenuBar contextMenuBar;
        /// <summary>
        /// Last text box menu this grid created and subscribed to; it is replaced only when an
        /// editing control arrives without a menu, so earlier menus keep their handler.
        /// </summary>
        private ButtonItem contextMenuTextBox;
        public CustomDataGridView()
        {
            ButtonItem btnDeleteGridRow = new ButtonItem("btnDeleteGridRow", StringResources.DeleteRow);
            btnDeleteGridRow.Image = Properties.Resources.Delete;
            btnDeleteGridRow.Click += new System.EventHandler(this.btnDeleteGridRow_Click);
            this.contextMenuGrid = new ButtonItem();
            this.contextMenuGrid.SubItems.AddRange(new BaseItem[]{btnDeleteGridRow});

            this.contextMenuBar = new ContextMenuBar();
            this.contextMenuBar.Style = eDotNetBarStyle.Office2007;
            this.contextMenuBar.DockSide = eDockSide.Document;
            this.contextMenuBar.Items.AddRange(new BaseItem[]{this.contextMenuGrid});
            // Attaches the popup to the grid so right-clicks show it; the item must already be in
            // the bar's Items.
            this.contextMenuBar.SetContextMenuEx(this, this.contextMenuGrid);

            this.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(CustomDataGridView_EditingControlShowing);
            contextMenuGrid.PopupOpen += new DotNetBarManager.PopupOpenEventHandler(contextMenuGrid_PopupOpen);
        }


        /// <summary>
        /// Cancelling while a cell is in edit mode leaves right-clicks to the editing control's own
        /// menu.
        /// </summary>
        void contextMenuGrid_PopupOpen(object sender, PopupOpenEventArgs e)
        {
            if (this.CurrentCell != null && this.CurrentCell.IsInEditMode)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Closes the grid menu so it and the text box menu are never open together.
        /// </summary>
        void contextMenuTextBox_PopupOpen(object sender, PopupOpenEventArgs e)
        {
            contextMenuGrid.ClosePopup();
        }

        /// <summary>
        /// DataGridView reuses editing controls, so the null check keeps the menu and its handler
        /// from being added more than once per control.
        /// </summary>
        private void CustomDataGridView_EditingControlShowing(Object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (CommonControls.GetTextBoxContextMenu(e.Control) == null)
            {
                contextMenuTextBox = CommonControls.SetTextBoxContextMenu(e.Control);
                contextMenuTextBox.PopupOpen += new DotNetBarManager.PopupOpenEventHandler(contextMenuTextBox_PopupOpen);
            }
            
        }

        protected override void Dispose(bool disposing)
        {
            //the text box menu is shared by every text box: it no longer refers to this grid
            if (disposing && contextMenuTextBox != null)
                contextMenuTextBox.PopupOpen -= new DotNetBarManager.PopupOpenEventHandler(contextMenuTextBox_PopupOpen);
            base.Dispose(disposing);
        }

        /// <summary>
        /// With whole rows selected, each selected row except the uncommitted new row is removed.
        /// Otherwise only one row goes: the highest index among rows owning a selected cell,
        /// skipping the new row. For example, with cells selected in rows 2 and 5, only row 5 is
        /// removed. Nothing happens if only the new row is touched.
        /// </summary>
        private void btnDeleteGridRow_Click(object sender, EventArgs e)
        {
            if (this.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow row in this.SelectedRows)
                {
                    if (!row.IsNewRow)
                    {
                        this.Rows.Remove(row);
                    }
                }
            }
            else if (this.SelectedCells.Count > 0)
            {
                int deleteRow = -1;
                foreach (DataGridViewCell cell in this.SelectedCells)
                {
                    if (!cell.OwningRow.IsNewRow && cell.OwningRow.Index > deleteRow)
                    {
                        deleteRow = cell.OwningRow.Index;
                    }
                }
                if (deleteRow > -1)
                {
                    this.Rows.RemoveAt(deleteRow);
                }
            }
        }

        
    }
}
