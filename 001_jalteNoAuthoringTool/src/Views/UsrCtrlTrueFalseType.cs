/*
 * A user control edits a true/false question by tying two radio buttons to the first two choices
 * of a Question. Assigning Question binds it, sets the buttons from each choice's Correct flag, or
 * appends a "true"/"false" pair when the count is not two. After that, each toggle writes Correct
 * back and raises a "Value" change.
 */
using System;
using System.Windows.Forms;
using DataLayer;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace jalteNo.AuthoringTool.Views
{
    public partial class UsrCtrlTrueFalseType : BaseControls.UserControlBase
    {
        public UsrCtrlTrueFalseType()
        {
            InitializeComponent();
        }

        [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
        public Question Question {
            get {
                return bindingSourcePage.DataSource as Question;
            }
            set {
                this.bindingSourcePage.DataSource = value;

                // The handlers are detached while the buttons are set, so this initial sync
                // neither writes back to the choices nor raises PropertyChanged.
                radBtnFalse.CheckedChanged -= new EventHandler( radBtn_CheckedChanged );
                radBtnTrue.CheckedChanged -= new EventHandler( radBtn_CheckedChanged );
                // Index 0 stands for true and index 1 for false; if neither choice is Correct,
                // neither button is checked.
                if ( value.Choices.Count == 2 ) {
                    if ( value.Choices[0].Correct ) {
                        radBtnTrue.Checked = true;
                    }
                    if ( value.Choices[1].Correct ) {
                        radBtnFalse.Checked = true;
                    }
                }
                else {
                    value.Choices.Add( new Choice() { Value = "true", Correct = true } );
                    value.Choices.Add( new Choice() { Value = "false" } );
                    radBtnTrue.Checked = true;
                }
                radBtnFalse.CheckedChanged += new EventHandler( radBtn_CheckedChanged );
                radBtnTrue.CheckedChanged += new EventHandler( radBtn_CheckedChanged);

            }
        }

        void radBtn_CheckedChanged( object sender, EventArgs e )
        {
            // Each button updates only its own index, and Question is read back through the
            // binding source.
            if ( sender == radBtnTrue ) {
                Question.Choices[0].Correct = radBtnTrue.Checked;
            }
            else if ( sender == radBtnFalse ) {
                Question.Choices[1].Correct = radBtnFalse.Checked;
            }

            PropertyChanged( "Value" );
        }
    }
}
