// Stand-in for the DevComponents DotNetBar controls (commercial suite, no registry serves it):
// Windows Forms controls with the members the program touches; styling is kept and ignored.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class CheckBoxX : CheckBox
    {
        private readonly ElementStyle backgroundStyle = new ElementStyle();
        private eCheckBoxStyle checkBoxStyle;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ElementStyle BackgroundStyle
        {
            get { return backgroundStyle; }
        }

        public object CheckValue { get; set; }

        /// <summary>With RadioButton, checking this box unchecks its radio siblings and a click never unchecks it.</summary>
        public eCheckBoxStyle CheckBoxStyle
        {
            get { return checkBoxStyle; }
            set
            {
                checkBoxStyle = value;
                AutoCheck = value != eCheckBoxStyle.RadioButton;
            }
        }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = TextMarkup.ToPlainText(value); }
        }

        protected override void OnClick(EventArgs e)
        {
            if (checkBoxStyle == eCheckBoxStyle.RadioButton)
                Checked = true;
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (checkBoxStyle == eCheckBoxStyle.RadioButton && Checked && Parent != null)
            {
                foreach (Control sibling in Parent.Controls)
                {
                    CheckBoxX radio = sibling as CheckBoxX;
                    if (radio != null && radio != this && radio.checkBoxStyle == eCheckBoxStyle.RadioButton)
                        radio.Checked = false;
                }
            }
            base.OnCheckedChanged(e);
        }
    }

    /// <summary>Settings of the custom button shown beside a TextBoxX.</summary>
    public class InputButtonSettings
    {
        private readonly Button button;

        internal InputButtonSettings(Button button)
        {
            this.button = button;
        }

        public string Text
        {
            get { return button.Text; }
            set { button.Text = value; }
        }

        public bool Visible
        {
            get { return button.Visible; }
            set { button.Visible = value; }
        }

        public eShortcut Shortcut { get; set; }
    }

    public class TextBoxX : TextBox
    {
        private readonly ElementStyle border = new ElementStyle();
        private readonly InputButtonSettings buttonCustom;

        public TextBoxX()
        {
            Button button = new Button { Dock = DockStyle.Right, Width = 60, Visible = false, Cursor = Cursors.Default };
            button.Click += (sender, e) => OnButtonCustomClick(e);
            Controls.Add(button);
            buttonCustom = new InputButtonSettings(button);
        }

        public event EventHandler ButtonCustomClick;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ElementStyle Border
        {
            get { return border; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public InputButtonSettings ButtonCustom
        {
            get { return buttonCustom; }
        }

        protected virtual void OnButtonCustomClick(EventArgs e)
        {
            if (ButtonCustomClick != null)
                ButtonCustomClick(this, e);
        }
    }

    public class MaskedTextBoxAdv : MaskedTextBox
    {
        private readonly ElementStyle backgroundStyle = new ElementStyle();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ElementStyle BackgroundStyle
        {
            get { return backgroundStyle; }
        }
    }

    public class DataGridViewX : DataGridView
    {
        public bool HighlightSelectedColumnHeaders { get; set; }

        /// <summary>
        /// Mono's grid adds an item to the bound list whenever its current cell comes onto the new row, also when it moves
        /// there itself (the list growing, the row above deleted), and its own moves that follow cancel the item again:
        /// that is left out, and the new row's item is added when the user begins to edit that row or clicks its check box or image.
        /// </summary>
        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
        }

        public override bool BeginEdit(bool selectAll)
        {
            AddNewRowItem();
            return base.BeginEdit(selectAll);
        }

        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0 && (Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn || Columns[e.ColumnIndex] is DataGridViewImageColumn))
                AddNewRowItem();
            base.OnCellContentClick(e);
        }

        /// <summary>Adds the item of the new row the current cell is on; the grid shows it in that row, above a new one.</summary>
        private void AddNewRowItem()
        {
            System.ComponentModel.IBindingList list = DataSource as System.ComponentModel.IBindingList;
            if (list != null && CurrentCell != null && CurrentCell.RowIndex == NewRowIndex && NewRowIndex == list.Count)
            {
                int columnIndex = CurrentCell.ColumnIndex;
                list.AddNew();
                CurrentCell = Rows[list.Count - 1].Cells[columnIndex];
            }
        }

        protected override DataGridViewRowCollection CreateRowsInstance()
        {
            return new BoundRowCollection(this);
        }

        /// <summary>
        /// Mono's grid removes a row of a bound grid without its item: the item is removed from the list, and the grid follows.
        /// </summary>
        private class BoundRowCollection : DataGridViewRowCollection
        {
            public BoundRowCollection(DataGridView grid)
                : base(grid)
            {
            }

            public override void RemoveAt(int index)
            {
                System.Collections.IList list = DataGridView.DataSource as System.Collections.IList;
                object item = this[index].DataBoundItem;
                if (list != null && item != null && list.Contains(item))
                    list.Remove(item);
                else
                    base.RemoveAt(index);
            }

            public override void Remove(DataGridViewRow dataGridViewRow)
            {
                RemoveAt(dataGridViewRow.Index);
            }
        }
    }

    /// <summary>A bar showing an image and a text, hidden again after AutoCloseTimeout seconds.</summary>
    public class WarningBox : Panel
    {
        private readonly PictureBox picture = new PictureBox { Dock = DockStyle.Left, Width = 20, SizeMode = PictureBoxSizeMode.CenterImage };
        private readonly Label label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
        private readonly Timer timer = new Timer();

        public WarningBox()
        {
            BackColor = Color.LightYellow;
            Controls.Add(label);
            Controls.Add(picture);
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                Visible = false;
            };
        }

        public int AutoCloseTimeout { get; set; }

        public override string Text
        {
            get { return label.Text; }
            set { label.Text = value; }
        }

        public Image Image
        {
            get { return picture.Image; }
            set { picture.Image = value; }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            timer.Stop();
            if (Visible && AutoCloseTimeout > 0)
            {
                timer.Interval = AutoCloseTimeout * 1000;
                timer.Start();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
