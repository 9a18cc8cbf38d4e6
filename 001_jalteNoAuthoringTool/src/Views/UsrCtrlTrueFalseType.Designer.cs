namespace jalteNo.AuthoringTool.Views
{
    partial class UsrCtrlTrueFalseType
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if ( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.linePrompt = new DevComponents.DotNetBar.LabelX();
            this.lineCorrectAnswers = new DevComponents.DotNetBar.LabelX();
            this.radBtnTrue = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.radBtnFalse = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lineFeedback = new DevComponents.DotNetBar.LabelX();
            this.lbCorrectAnswer = new DevComponents.DotNetBar.LabelX();
            this.lbIncorrectAnswer = new DevComponents.DotNetBar.LabelX();
            txtPrompt = new jalteNo.AuthoringTool.BaseControls.CustomTextBox();
            bindingSourcePage = new System.Windows.Forms.BindingSource(components);
            txtCorrectAnswer = new jalteNo.AuthoringTool.BaseControls.CustomTextBox();
            txtIncorrectAnswer = new jalteNo.AuthoringTool.BaseControls.CustomTextBox();
            lbId = new DevComponents.DotNetBar.LabelX();
            txtId = new jalteNo.AuthoringTool.BaseControls.CustomTextBox();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(bindingSourcePage)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.linePrompt, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.lineCorrectAnswers, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.radBtnTrue, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.radBtnFalse, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.lineFeedback, 0, 5);
            this.tableLayoutPanel.Controls.Add(this.lbCorrectAnswer, 0, 6);
            this.tableLayoutPanel.Controls.Add(this.lbIncorrectAnswer, 0, 7);
            this.tableLayoutPanel.Controls.Add(txtPrompt, 0, 1);
            this.tableLayoutPanel.Controls.Add(txtCorrectAnswer, 1, 6);
            this.tableLayoutPanel.Controls.Add(txtIncorrectAnswer, 1, 7);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel.Location = new System.Drawing.Point(10, 10);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 8;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(896, 253);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // linePrompt
            // 
            this.linePrompt.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.linePrompt.AutoSize = true;
            this.linePrompt.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorder;
            this.tableLayoutPanel.SetColumnSpan(this.linePrompt, 2);
            this.linePrompt.Location = new System.Drawing.Point(3, 10);
            this.linePrompt.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.linePrompt.Name = "linePrompt";
            this.linePrompt.Size = new System.Drawing.Size(38, 15);
            this.linePrompt.TabIndex = 0;
            this.linePrompt.Text = "Prompt";
            // 
            // lineCorrectAnswers
            // 
            this.lineCorrectAnswers.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lineCorrectAnswers.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorder;
            this.lineCorrectAnswers.BackgroundStyle.BorderBottomWidth = 2;
            this.tableLayoutPanel.SetColumnSpan(this.lineCorrectAnswers, 2);
            this.lineCorrectAnswers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lineCorrectAnswers.Location = new System.Drawing.Point(3, 88);
            this.lineCorrectAnswers.Name = "lineCorrectAnswers";
            this.lineCorrectAnswers.PaddingTop = 8;
            this.lineCorrectAnswers.Size = new System.Drawing.Size(890, 23);
            this.lineCorrectAnswers.TabIndex = 2;
            this.lineCorrectAnswers.Text = "Correct Answer";
            // 
            // radBtnTrue
            // 
            this.radBtnTrue.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.tableLayoutPanel.SetColumnSpan(this.radBtnTrue, 2);
            this.radBtnTrue.Location = new System.Drawing.Point(3, 117);
            this.radBtnTrue.Name = "radBtnTrue";
            this.radBtnTrue.Size = new System.Drawing.Size(55, 23);
            this.radBtnTrue.TabIndex = 3;
            this.radBtnTrue.Text = "True";
            this.radBtnTrue.CheckedChanged += new System.EventHandler(this.radBtn_CheckedChanged);
            // 
            // radBtnFalse
            // 
            this.radBtnFalse.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.tableLayoutPanel.SetColumnSpan(this.radBtnFalse, 2);
            this.radBtnFalse.Location = new System.Drawing.Point(3, 146);
            this.radBtnFalse.Name = "radBtnFalse";
            this.radBtnFalse.Size = new System.Drawing.Size(55, 23);
            this.radBtnFalse.TabIndex = 4;
            this.radBtnFalse.Text = "False";
            this.radBtnFalse.CheckedChanged += new System.EventHandler(this.radBtn_CheckedChanged);
            // 
            // lineFeedback
            // 
            this.lineFeedback.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lineFeedback.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorder;
            this.lineFeedback.BackgroundStyle.BorderBottomWidth = 2;
            this.tableLayoutPanel.SetColumnSpan(this.lineFeedback, 2);
            this.lineFeedback.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lineFeedback.Location = new System.Drawing.Point(3, 175);
            this.lineFeedback.Name = "lineFeedback";
            this.lineFeedback.PaddingTop = 8;
            this.lineFeedback.Size = new System.Drawing.Size(890, 23);
            this.lineFeedback.TabIndex = 5;
            this.lineFeedback.Text = "Optional additional feedback";
            // 
            // lbCorrectAnswer
            // 
            this.lbCorrectAnswer.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbCorrectAnswer.AutoSize = true;
            this.lbCorrectAnswer.Location = new System.Drawing.Point(10, 206);
            this.lbCorrectAnswer.Name = "lbCorrectAnswer";
            this.lbCorrectAnswer.Size = new System.Drawing.Size(81, 15);
            this.lbCorrectAnswer.TabIndex = 6;
            this.lbCorrectAnswer.Text = "Correct Answer:";
            // 
            // lbIncorrectAnswer
            // 
            this.lbIncorrectAnswer.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbIncorrectAnswer.AutoSize = true;
            this.lbIncorrectAnswer.Location = new System.Drawing.Point(3, 232);
            this.lbIncorrectAnswer.Name = "lbIncorrectAnswer";
            this.lbIncorrectAnswer.Size = new System.Drawing.Size(88, 15);
            this.lbIncorrectAnswer.TabIndex = 8;
            this.lbIncorrectAnswer.Text = "Incorrect Answer:";
            // 
            // txtPrompt
            // 
            txtPrompt.Border.Class = "TextBoxBorder";
            txtPrompt.ButtonCustom.Text = "edit html";
            txtPrompt.ButtonCustom.Visible = true;
            this.tableLayoutPanel.SetColumnSpan(txtPrompt, 2);
            txtPrompt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourcePage, "Prompt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            txtPrompt.Dock = System.Windows.Forms.DockStyle.Fill;
            txtPrompt.IsHtmlTextBox = true;
            txtPrompt.Location = new System.Drawing.Point(3, 28);
            txtPrompt.Multiline = true;
            txtPrompt.Name = "txtPrompt";
            txtPrompt.Size = new System.Drawing.Size(890, 54);
            txtPrompt.TabIndex = 1;
            // 
            // bindingSourcePage
            // 
            this.bindingSourcePage.DataSource = typeof(global::DataLayer.Question);
            // 
            // txtCorrectAnswer
            // 
            txtCorrectAnswer.Border.Class = "TextBoxBorder";
            txtCorrectAnswer.ButtonCustom.Text = "edit html";
            txtCorrectAnswer.ButtonCustom.Visible = true;
            txtCorrectAnswer.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourcePage, "FeedbackCorrect", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            txtCorrectAnswer.Dock = System.Windows.Forms.DockStyle.Fill;
            txtCorrectAnswer.IsHtmlTextBox = true;
            txtCorrectAnswer.Location = new System.Drawing.Point(97, 204);
            txtCorrectAnswer.Name = "txtCorrectAnswer";
            txtCorrectAnswer.Size = new System.Drawing.Size(796, 20);
            txtCorrectAnswer.TabIndex = 7;
            // 
            // txtIncorrectAnswer
            // 
            txtIncorrectAnswer.Border.Class = "TextBoxBorder";
            txtIncorrectAnswer.ButtonCustom.Text = "edit html";
            txtIncorrectAnswer.ButtonCustom.Visible = true;
            txtIncorrectAnswer.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourcePage, "FeedbackIncorrect", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            txtIncorrectAnswer.Dock = System.Windows.Forms.DockStyle.Fill;
            txtIncorrectAnswer.IsHtmlTextBox = true;
            txtIncorrectAnswer.Location = new System.Drawing.Point(97, 230);
            txtIncorrectAnswer.Name = "txtIncorrectAnswer";
            txtIncorrectAnswer.Size = new System.Drawing.Size(796, 20);
            txtIncorrectAnswer.TabIndex = 9;
            // 
            // lbId
            // 
            lbId.AutoSize = true;
            lbId.Location = new System.Drawing.Point(13, 272);
            lbId.Name = "lbId";
            lbId.Size = new System.Drawing.Size(115, 15);
            lbId.TabIndex = 1;
            lbId.Text = "SCORM Interaction ID:";
            // 
            // txtId
            //         
            txtId.Border.Class = "TextBoxBorder";
            txtId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourcePage, "Id", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            txtId.IsHtmlTextBox = false;
            txtId.Location = new System.Drawing.Point(134, 269);
            txtId.Name = "txtId";
            txtId.Size = new System.Drawing.Size(100, 20);
            txtId.TabIndex = 2;
            // 
            // UsrCtrlTrueFalseType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(txtId);
            this.Controls.Add(lbId);
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "UsrCtrlTrueFalseType";
            this.Size = new System.Drawing.Size(916, 749);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(bindingSourcePage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevComponents.DotNetBar.LabelX linePrompt;
        private DevComponents.DotNetBar.LabelX lineCorrectAnswers;
        private DevComponents.DotNetBar.Controls.CheckBoxX radBtnTrue;
        private DevComponents.DotNetBar.Controls.CheckBoxX radBtnFalse;
        private DevComponents.DotNetBar.LabelX lineFeedback;
        private DevComponents.DotNetBar.LabelX lbCorrectAnswer;
        private DevComponents.DotNetBar.LabelX lbIncorrectAnswer;
        private DevComponents.DotNetBar.LabelX lbId;
        private BaseControls.CustomTextBox txtId;
        private BaseControls.CustomTextBox txtPrompt;
        private BaseControls.CustomTextBox txtCorrectAnswer;
        private BaseControls.CustomTextBox txtIncorrectAnswer;
        private System.Windows.Forms.BindingSource bindingSourcePage;
    }
}
