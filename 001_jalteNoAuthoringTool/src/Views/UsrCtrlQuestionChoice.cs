/*
 * Edits a choice question. The designer binds the prompt, the ID and the randomize flag to the
 * Question, and two grids show its Choices and Feedbacks lists. The Question setter moves the
 * ListChanged handlers from the old question to the new one. Those handlers keep the two lists
 * paired row for row, and each detaches the opposite handler while it mirrors the change. Clicking
 * or pressing space in the Correct column clears Correct on every choice and then sets it on the
 * current one. Edits are reported through PropertyChanged with "QChoiceChoices" or
 * "QChoiceFeedbacks".
 */
namespace jalteNo.AuthoringTool.Views
{
    #region Using Directives

    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using jalteNo.AuthoringTool.Forms;
    using jalteNo.AuthoringTool.Resources;

    using global::DataLayer;

    #endregion

    /// <summary>
    /// This class surfaces properties of a choice question.
    /// </summary>
    public partial class UsrCtrlQuestionChoice : BaseControls.UserControlBase
    {
        #region Constructors (1) 

        public UsrCtrlQuestionChoice()
        {
            InitializeComponent();
            // Without this, each grid would also add a column for every public property of its
            // item type; the designer columns bind through DataPropertyName.
            dgChoices.AutoGenerateColumns = false;
            dgFeedbacks.AutoGenerateColumns = false;
            // A Correct cell whose value is null shows this image. This includes cells that
            // CellFormatting sets to null.
            colCorrect.DefaultCellStyle.NullValue = ImageResources.Unchecked;
        }

        #endregion Constructors 

        #region Properties (1) 

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Question Question
        {
            // The designer sets DataSource to typeof(Question), a Type rather than a Question, so
            // this returns null until a question is assigned.
            get { return bindingSourceQuestion.DataSource as Question; }
            set
            {
                // Detaches from the previous question's lists, so edits to a replaced question no
                // longer drive these grids. Removing a new delegate instance works because
                // delegates compare equal by target and method.
                if (Question != null)
                {
                    Question.Choices.ListChanged -= new ListChangedEventHandler(Choices_ListChanged);
                    Question.Feedbacks.ListChanged -= new ListChangedEventHandler(Feedbacks_ListChanged);
                }
                bindingSourceQuestion.DataSource = value;
                // The value must be non-null, because its Choices and Feedbacks lists are
                // dereferenced directly.
                dgChoices.DataSource = value.Choices;
                value.Choices.ListChanged += new ListChangedEventHandler(Choices_ListChanged);
                dgFeedbacks.DataSource = value.Feedbacks;
                value.Feedbacks.ListChanged += new ListChangedEventHandler(Feedbacks_ListChanged);
            }
        }

        #endregion Properties 

        #region Methods (8)

        private void dg_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid can reuse its editing control across cells, so removing the handler before
            // adding it keeps exactly one subscription.
            e.Control.TextChanged -= Control_TextChanged;
            e.Control.TextChanged += Control_TextChanged;
        }

        private void Control_TextChanged(object sender, EventArgs e)
        {
            PropertyChanged("QChoiceChoices");
        }

        private void dg_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Both grids share this handler, and sender picks which grid's columns apply.
            if (sender.Equals(dgChoices))
            {
                if (dgChoices.CurrentCell != null)
                {
                    if (dgChoices.CurrentCell.ColumnIndex == colCorrect.Index)
                    {
                        // Clearing every choice first and then setting the clicked cell leaves
                        // only that row marked. ResetBindings then repaints all rows with the new
                        // values.
                        UncheckAllValues();
                        dgChoices.CurrentCell.Value = true;
                        PropertyChanged("QChoiceChoices");
                        if (dgChoices.DataSource is BindingList<Choice>)
                        {
                            (dgChoices.DataSource as BindingList<Choice>).ResetBindings();
                        }
                    }
                    // The DataBoundItem check skips the new-row placeholder, which has no Choice
                    // behind it.
                    if (dgChoices.CurrentCell.ColumnIndex == colEditChoiceHtml.Index && dgChoices.Rows[e.RowIndex].DataBoundItem is Choice)
                    {
                        using (FrmHtmlEditor editor = new FrmHtmlEditor(false))
                        {
                            editor.HtmlText = (dgChoices.Rows[e.RowIndex].DataBoundItem as Choice).Value;
                            if (editor.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                // The value is only written and reported when the dialog returns
                                // OK and the HTML actually differs. Cancelling or saving unchanged
                                // text leaves the choice untouched.
                                if ((dgChoices.Rows[e.RowIndex].DataBoundItem as Choice).Value != editor.HtmlText)
                                {
                                    (dgChoices.Rows[e.RowIndex].DataBoundItem as Choice).Value = editor.HtmlText;
                                    PropertyChanged("QChoiceChoices");
                                }
                            }
                        }
                    }
                }
            }
            else if (sender.Equals(dgFeedbacks))
            {
                if (dgFeedbacks.CurrentCell != null)
                {
                    if (dgFeedbacks.CurrentCell.ColumnIndex == colEditFeedbackHtml.Index && dgFeedbacks.Rows[e.RowIndex].DataBoundItem is Feedback)
                    {
                        using (FrmHtmlEditor editor = new FrmHtmlEditor(false))
                        {
                            editor.HtmlText = (dgFeedbacks.Rows[e.RowIndex].DataBoundItem as Feedback).Value;
                            if (editor.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                if ((dgFeedbacks.Rows[e.RowIndex].DataBoundItem as Feedback).Value != editor.HtmlText)
                                {
                                    (dgFeedbacks.Rows[e.RowIndex].DataBoundItem as Feedback).Value = editor.HtmlText;
                                    PropertyChanged("QChoiceChoices");
                                }
                            }
                        }
                    }
                }
            }
        }

        private void dgChoices_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == colCorrect.Index)
            {
                // Correct holds a bool, and it is displayed as the Checked or Unchecked image.
                if (e.Value is bool)
                {
                    e.Value = (bool)e.Value ? ImageResources.Checked : ImageResources.Unchecked;
                }
                else if (e.Value is System.Drawing.Bitmap)
                {
                    // A value that is already a Bitmap becomes null, so the column's NullValue
                    // image (Unchecked) is shown instead.
                    e.Value = null;
                }
            }
        }

        private void dgChoices_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This is the keyboard twin of the click path. It fires only when a single cell is
            // selected in the Correct column and the key is space.
            if (dgChoices.SelectedCells != null &&
                dgChoices.SelectedCells.Count == 1 &&
                dgChoices.SelectedCells[0].ColumnIndex == colCorrect.Index &&
                e.KeyChar == ' ')
            {
                UncheckAllValues();
                dgChoices.SelectedCells[0].Value = true;
                PropertyChanged("QChoiceChoices");
                if (dgChoices.DataSource is BindingList<Choice>)
                {
                    (dgChoices.DataSource as BindingList<Choice>).ResetBindings();
                }
            }
        }

        private void Feedbacks_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Keeps Choices the same length as Feedbacks. For example, deleting feedback at index
            // 2 removes the choice at index 2, because e.NewIndex carries the deleted item's
            // index. Adding a feedback appends a blank Choice at the end.
            BindingList<Choice> bindingList = dgChoices.DataSource as BindingList<Choice>;
            switch (e.ListChangedType)
            {
                case ListChangedType.ItemAdded:
                    // The choices handler is detached during the mirror edit. Otherwise adding the
                    // choice would fire Choices_ListChanged, which would add another feedback and
                    // loop back here.
                    bindingList.ListChanged -= new ListChangedEventHandler(Choices_ListChanged);
                    bindingList.Add(new Choice());
                    bindingList.ListChanged += new ListChangedEventHandler(Choices_ListChanged);
                    PropertyChanged("QChoiceFeedbacks");
                    break;
                case ListChangedType.ItemDeleted:
                    bindingList.ListChanged -= new ListChangedEventHandler(Choices_ListChanged);
                    bindingList.RemoveAt(e.NewIndex);
                    bindingList.ListChanged += new ListChangedEventHandler(Choices_ListChanged);
                    PropertyChanged("QChoiceFeedbacks");
                    break;
                default: break;
            }
        }

        private void Choices_ListChanged(object sender, ListChangedEventArgs e)
        {
            // This mirrors Feedbacks_ListChanged in the other direction: adding a choice appends a
            // blank Feedback, and deleting one removes the feedback at the same index.
            BindingList<Feedback> bindings = dgFeedbacks.DataSource as BindingList<Feedback>;
            switch (e.ListChangedType)
            {
                case ListChangedType.ItemAdded:
                    // Detached for the same reason as in Feedbacks_ListChanged, so the mirrored
                    // feedback change does not echo back into Choices.
                    bindings.ListChanged -= new ListChangedEventHandler(Feedbacks_ListChanged);
                    bindings.Add(new Feedback());
                    bindings.ListChanged += new ListChangedEventHandler(Feedbacks_ListChanged);
                    PropertyChanged("QChoiceChoices");
                    break;
                case ListChangedType.ItemDeleted:
                    bindings.ListChanged -= new ListChangedEventHandler(Feedbacks_ListChanged);
                    bindings.RemoveAt(e.NewIndex);
                    bindings.ListChanged += new ListChangedEventHandler(Feedbacks_ListChanged);
                    PropertyChanged("QChoiceChoices");
                    break;
                default: break;
            }
        }

        private void UncheckAllValues()
        {
            // Works on the bound Question's Choices directly, so the grid only sees the change
            // after the repaint below.
            foreach (Choice choice in this.Question.Choices)
            {
                choice.Correct = false;
            }
            // Refresh repaints the grid at once, so the cleared rows show Unchecked before the
            // caller sets the new correct cell.
            dgChoices.Refresh();
        }

        #endregion Methods 
    }
}
