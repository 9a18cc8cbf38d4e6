/*
 * Edits a multiple-choice question. It binds the Question to bindingSourceQuestion for the text
 * and checkbox fields, and binds its Choices list to the grid. Every change to the choices,
 * whether an add, a delete, typing, an HTML edit or a Correct toggle, is reported through
 * PropertyChanged("QMultipleChoiceChoices") from UserControlBase. The Question setter expects a
 * non-null value, because it reads value.Choices.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DataLayer;
using jalteNo.AuthoringTool.BaseControls;
using jalteNo.AuthoringTool.DataLayer;
using jalteNo.AuthoringTool.Forms;

namespace jalteNo.AuthoringTool.Views
{
    public partial class UsrCtrlMultipleChoice : UserControlBase
    {
        public UsrCtrlMultipleChoice()
        {
            InitializeComponent();
            // The columns are defined in the designer through DataPropertyName. Turning off
            // autogeneration stops extra columns appearing for other Choice properties.
            dgChoices.AutoGenerateColumns = false;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public global::DataLayer.Question Question
        {
            get { return bindingSourceQuestion.DataSource as global::DataLayer.Question; }
            set
            {
                // Unsubscribing from the previous question's list stops changes to that list from
                // reporting against the new question.
                if (Question != null)
                    Question.Choices.ListChanged -= Choices_ListChanged;
                bindingSourceQuestion.DataSource = value;
                dgChoices.DataSource = value.Choices;
                value.Choices.ListChanged += Choices_ListChanged;
            }
        }

        private void Choices_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Only additions and deletions are reported here. Typing and checkbox toggles are
            // reported through their own handlers.
            switch (e.ListChangedType)
            {
                case ListChangedType.ItemAdded:
                case ListChangedType.ItemDeleted:
                    PropertyChanged("QMultipleChoiceChoices");
                    break;
            }
        }

        private void dgChoices_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses editing controls, so removing the handler before adding it keeps
            // exactly one subscription.
            e.Control.TextChanged -= Control_TextChanged;
            e.Control.TextChanged += Control_TextChanged;
        }
        
        private void Control_TextChanged(object sender, EventArgs e)
        {
            PropertyChanged("QMultipleChoiceChoices");
        }

        private void dgChoices_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (row -1) and the empty new row, which has no bound item, are ignored.
            if (e.RowIndex < 0 || dgChoices.Rows[e.RowIndex].DataBoundItem == null)
                return;
            if (e.ColumnIndex == colEditHtml.Index)
            {
                using (var frm = new FrmHtmlEditor(false))
                {
                    frm.HtmlText = (dgChoices.Rows[e.RowIndex].DataBoundItem as global::DataLayer.Choice).Value;
                    // A change is reported only when the dialog returns OK and the HTML actually
                    // differs.
                    if (frm.ShowDialog() == DialogResult.OK && (dgChoices.Rows[e.RowIndex].DataBoundItem as global::DataLayer.Choice).Value != frm.HtmlText)
                    {
                        (dgChoices.Rows[e.RowIndex].DataBoundItem as global::DataLayer.Choice).Value = frm.HtmlText;
                        PropertyChanged("QMultipleChoiceChoices");
                    }
                }
            }
            else if (e.ColumnIndex == colCorrect.Index)
            {
                // A clicked checkbox stays in edit mode until it is committed. Committing pushes
                // Correct to the Choice before the change is reported.
                dgChoices.CommitEdit(DataGridViewDataErrorContexts.Commit);
                PropertyChanged("QMultipleChoiceChoices");
            }
        }
    }
}
