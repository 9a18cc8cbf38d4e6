/*
 * Edits a matching question. The prompt, both feedback texts and the id are bound through
 * bindingSourceQuestion, and the two grids show the question's ChoicesA and ChoicesB lists.
 * Assigning Question rebinds all of these and moves the list-change subscriptions from the old
 * question to the new one. Choice changes reach PropertyChanged("QMatchingChoicesB") by three
 * routes: typing in a grid cell, adding or deleting a list item, and saving a changed value from
 * the HTML editor opened by a row's edit button.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using DevComponents.DotNetBar;

using jalteNo.AuthoringTool.Forms;
using DataLayer;

namespace jalteNo.AuthoringTool.Views
{
    public partial class UsrCtrlQuestionMatching : BaseControls.UserControlBase
    {
        public UsrCtrlQuestionMatching()
        {
            InitializeComponent();

            // Without this, each grid would add a column for every public property of the bound
            // choices; with it, only the designer columns (text bound to Value, plus the edit
            // button) show.
            dgColA.AutoGenerateColumns = false;
            dgColB.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Assigns question to usercontrol.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Question Question
        {
            get
            {
                // Before the first assignment, the designer has set DataSource to the Question
                // type itself, so this cast yields null and the setter skips the unsubscribe step.
                return bindingSourceQuestion.DataSource as Question;
            }
            set
            {
                if (this.Question != null)
                {
                    // Detach from the previous lists so edits to a question no longer shown stop
                    // raising notifications here.
                    this.Question.ChoicesA.ListChanged -= new ListChangedEventHandler(Choices_ListChanged);
                    this.Question.ChoicesB.ListChanged -= new ListChangedEventHandler(Choices_ListChanged);
                }
                this.bindingSourceQuestion.DataSource = value;
                this.dgColA.DataSource = value.ChoicesA;
                this.dgColB.DataSource = value.ChoicesB;
                value.ChoicesA.ListChanged += new ListChangedEventHandler(Choices_ListChanged);
                value.ChoicesB.ListChanged += new ListChangedEventHandler(Choices_ListChanged);
            }
        }

        private void dg_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses its editing control across cells, so removing before adding keeps
            // this handler from piling up on the same control.
            e.Control.TextChanged -= new EventHandler(this.Control_TextChanged);
            e.Control.TextChanged += new EventHandler(this.Control_TextChanged);            
        }

        /// <summary>
        /// This handles the push based event for changes to Choices, in particular this it's a hack to show that the problem was saved. 
        /// Ideally it shouldn't be regarded as a separate problem type, but rather a problem where itam1<->[item2,item3] connections may be defined.
        /// </summary>
        private void Control_TextChanged(object sender, EventArgs e)
        {
            PropertyChanged("QMatchingChoicesB");
        }

        private void Choices_ListChanged(object sender, ListChangedEventArgs e)
        {
            switch(e.ListChangedType)
            {
                // Only additions and deletions are reported here; text edits arrive through
                // Control_TextChanged or the HTML editor branch of the cell click handler.
                case ListChangedType.ItemAdded:
                case ListChangedType.ItemDeleted:
                    PropertyChanged("QMatchingChoicesB");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Serves both grids; sender picks the branch, and each branch checks its own edit button
        /// column.
        /// </summary>
        private void dgColA_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index means the click was on the column header.
            if (e.RowIndex < 0)
                return;

            if (sender.Equals(dgColA))
            {
                // A row with no bound item, such as the grid's new row, has no Choice to edit.
                if (dgColA.Rows[e.RowIndex].DataBoundItem == null)
                    return;                
                if (e.ColumnIndex == this.colAEditHtml.Index)
                {
                    using (FrmHtmlEditor frmHtmlEditor = new FrmHtmlEditor(false))
                    {
                        frmHtmlEditor.HtmlText = (this.dgColA.Rows[e.RowIndex].DataBoundItem as Choice).Value;

                        if (frmHtmlEditor.ShowDialog() == DialogResult.OK)
                        {
                            // Report only when the saved text differs, so pressing OK without
                            // changes does not mark the question as changed.
                            if ((dgColA.Rows[e.RowIndex].DataBoundItem as Choice).Value != frmHtmlEditor.HtmlText)
                            {
                                (dgColA.Rows[e.RowIndex].DataBoundItem as Choice).Value = frmHtmlEditor.HtmlText;
                                PropertyChanged("QMatchingChoicesB");
                            }
                        }
                    }
                }
            }
            else if (sender.Equals(dgColB))
            {
                if (dgColB.Rows[e.RowIndex].DataBoundItem == null)
                    return;

                if (e.ColumnIndex == this.colBEditHtml.Index)
                {
                    using (FrmHtmlEditor frmHtmlEditor = new FrmHtmlEditor(false))
                    {
                        frmHtmlEditor.HtmlText = (this.dgColB.Rows[e.RowIndex].DataBoundItem as Choice).Value;

                        if (frmHtmlEditor.ShowDialog() == DialogResult.OK)
                        {
                            if ((dgColB.Rows[e.RowIndex].DataBoundItem as Choice).Value != frmHtmlEditor.HtmlText)
                            {
                                (dgColB.Rows[e.RowIndex].DataBoundItem as Choice).Value = frmHtmlEditor.HtmlText;
                                PropertyChanged("QMatchingChoicesB");
                            }
                        }
                    }
                }
            }
        }
    }
}
