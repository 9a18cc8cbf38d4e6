namespace jalteNo.AuthoringTool.Views
{
    partial class UsrCtrlMultipleChoice
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.txtIncorrectFeedback = new jalteNo.AuthoringTool.BaseControls.CustomTextBox();
            this.bindingSourceQuestion = new System.Windows.Forms.BindingSource(this.components);
            this.txtId = new jalteNo.AuthoringTool.BaseControls.CustomTextBox();
            this.lbIdTxt = new DevComponents.DotNetBar.LabelX();
            this.chBxRandomize = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.linePrompt = new DevComponents.DotNetBar.LabelX();
            this.lineChoices = new DevComponents.DotNetBar.LabelX();
            this.txtPrompt = new jalteNo.AuthoringTool.BaseControls.CustomTextBox();
            this.dgChoices = new jalteNo.AuthoringTool.BaseControls.CustomDataGridView();
            this.colCorrect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEditHtml = new System.Windows.Forms.DataGridViewButtonColumn();
            this.lbCorrectFeedback = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtCorrectFeedback = new jalteNo.AuthoringTool.BaseControls.CustomTextBox();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceQuestion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgChoices)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.txtIncorrectFeedback, 0, 7);
            this.tableLayoutPanel.Controls.Add(this.txtId, 1, 9);
            this.tableLayoutPanel.Controls.Add(this.lbIdTxt, 0, 9);
            this.tableLayoutPanel.Controls.Add(this.chBxRandomize, 0, 8);
            this.tableLayoutPanel.Controls.Add(this.linePrompt, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.lineChoices, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.txtPrompt, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.dgChoices, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.lbCorrectFeedback, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.labelX1, 0, 6);
            this.tableLayoutPanel.Controls.Add(this.txtCorrectFeedback, 0, 5);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel.Location = new System.Drawing.Point(10, 10);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 10;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(1010, 503);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // txtIncorrectFeedback
            // 
            this.txtIncorrectFeedback.Border.Class = "TextBoxBorder";
            this.txtIncorrectFeedback.ButtonCustom.Text = "edit html";
            this.txtIncorrectFeedback.ButtonCustom.Visible = true;
            this.tableLayoutPanel.SetColumnSpan(this.txtIncorrectFeedback, 2);
            this.txtIncorrectFeedback.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceQuestion, "FeedbackIncorrect", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtIncorrectFeedback.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIncorrectFeedback.IsHtmlTextBox = true;
            this.txtIncorrectFeedback.Location = new System.Drawing.Point(3, 421);
            this.txtIncorrectFeedback.Name = "txtIncorrectFeedback";
            this.txtIncorrectFeedback.Size = new System.Drawing.Size(1004, 20);
            this.txtIncorrectFeedback.TabIndex = 12;
            // 
            // bindingSourceQuestion
            // 
            this.bindingSourceQuestion.DataSource = typeof(global::DataLayer.Question);
            // 
            // txtId
            // 
            this.txtId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtId.Border.Class = "TextBoxBorder";
            this.txtId.ButtonCustom.Text = "...";
            this.txtId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceQuestion, "Id", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtId.IsHtmlTextBox = false;
            this.txtId.Location = new System.Drawing.Point(124, 480);
            this.txtId.Name = "txtId";
            this.txtId.Size = new System.Drawing.Size(100, 20);
            this.txtId.TabIndex = 2;
            // 
            // lbIdTxt
            // 
            this.lbIdTxt.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbIdTxt.AutoSize = true;
            this.lbIdTxt.Location = new System.Drawing.Point(3, 483);
            this.lbIdTxt.Name = "lbIdTxt";
            this.lbIdTxt.Size = new System.Drawing.Size(115, 15);
            this.lbIdTxt.TabIndex = 1;
            this.lbIdTxt.Text = "SCORM Interaction ID:";
            // 
            // chBxRandomize
            // 
            this.tableLayoutPanel.SetColumnSpan(this.chBxRandomize, 2);
            this.chBxRandomize.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSourceQuestion, "Randomize", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chBxRandomize.Location = new System.Drawing.Point(3, 450);
            this.chBxRandomize.Name = "chBxRandomize";
            this.chBxRandomize.Size = new System.Drawing.Size(137, 23);
            this.chBxRandomize.TabIndex = 0;
            this.chBxRandomize.Text = "Randomize the choices";
            // 
            // linePrompt
            // 
            this.linePrompt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.linePrompt.AutoSize = true;
            this.linePrompt.BackgroundStyle.BorderBottomColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(53));
            this.tableLayoutPanel.SetColumnSpan(this.linePrompt, 2);
            this.linePrompt.Location = new System.Drawing.Point(3, 14);
            this.linePrompt.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.linePrompt.Name = "linePrompt";
            this.linePrompt.Size = new System.Drawing.Size(38, 15);
            this.linePrompt.TabIndex = 3;
            this.linePrompt.Text = "Prompt";
            // 
            // lineChoices
            // 
            this.lineChoices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lineChoices.AutoSize = true;
            this.lineChoices.BackgroundStyle.BorderBottomColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(53));
            this.tableLayoutPanel.SetColumnSpan(this.lineChoices, 2);
            this.lineChoices.Location = new System.Drawing.Point(3, 103);
            this.lineChoices.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lineChoices.Name = "lineChoices";
            this.lineChoices.Size = new System.Drawing.Size(139, 15);
            this.lineChoices.TabIndex = 5;
            this.lineChoices.Text = "Choices and correct answer";
            // 
            // txtPrompt
            // 
            this.txtPrompt.Border.Class = "TextBoxBorder";
            this.txtPrompt.ButtonCustom.Text = "edit html";
            this.txtPrompt.ButtonCustom.Visible = true;
            this.tableLayoutPanel.SetColumnSpan(this.txtPrompt, 2);
            this.txtPrompt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceQuestion, "Prompt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPrompt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPrompt.IsHtmlTextBox = true;
            this.txtPrompt.Location = new System.Drawing.Point(3, 32);
            this.txtPrompt.Multiline = true;
            this.txtPrompt.Name = "txtPrompt";
            this.txtPrompt.Size = new System.Drawing.Size(1004, 54);
            this.txtPrompt.TabIndex = 6;
            // 
            // dgChoices
            // 
            this.dgChoices.AllowUserToResizeRows = false;
            this.dgChoices.BackgroundColor = System.Drawing.Color.White;
            this.dgChoices.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgChoices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgChoices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCorrect,
            this.colText,
            this.colEditHtml});
            this.tableLayoutPanel.SetColumnSpan(this.dgChoices, 2);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgChoices.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgChoices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgChoices.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgChoices.HighlightSelectedColumnHeaders = false;
            this.dgChoices.Location = new System.Drawing.Point(3, 121);
            this.dgChoices.Name = "dgChoices";
            this.dgChoices.RowHeadersWidth = 30;
            this.dgChoices.Size = new System.Drawing.Size(1004, 214);
            this.dgChoices.TabIndex = 7;
            this.dgChoices.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgChoices_EditingControlShowing);
            this.dgChoices.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgChoices_CellContentClick);
            // 
            // colCorrect
            // 
            this.colCorrect.DataPropertyName = "Correct";
            this.colCorrect.HeaderText = "Correct";
            this.colCorrect.Name = "colCorrect";
            this.colCorrect.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colCorrect.Width = 50;
            // 
            // colText
            // 
            this.colText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colText.DataPropertyName = "Value";
            this.colText.HeaderText = "Text";
            this.colText.Name = "colText";
            this.colText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colEditHtml
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.NullValue = "edit html";
            this.colEditHtml.DefaultCellStyle = dataGridViewCellStyle2;
            this.colEditHtml.HeaderText = "";
            this.colEditHtml.Name = "colEditHtml";
            this.colEditHtml.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colEditHtml.Text = "edit";
            this.colEditHtml.ToolTipText = "edit html";
            this.colEditHtml.Width = 60;
            // 
            // lbCorrectFeedback
            // 
            this.lbCorrectFeedback.AutoSize = true;
            this.lbCorrectFeedback.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel.SetColumnSpan(this.lbCorrectFeedback, 2);
            this.lbCorrectFeedback.Location = new System.Drawing.Point(3, 347);
            this.lbCorrectFeedback.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
            this.lbCorrectFeedback.Name = "lbCorrectFeedback";
            this.lbCorrectFeedback.Size = new System.Drawing.Size(326, 15);
            this.lbCorrectFeedback.TabIndex = 10;
            this.lbCorrectFeedback.Text = "Optional additional feedback given when all responses are correct:";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.tableLayoutPanel.SetColumnSpan(this.labelX1, 2);
            this.labelX1.Location = new System.Drawing.Point(3, 400);
            this.labelX1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(383, 15);
            this.labelX1.TabIndex = 9;
            this.labelX1.Text = "Optional additional feedback given when one or more responses are incorrect:";
            // 
            // txtCorrectFeedback
            // 
            this.txtCorrectFeedback.Border.Class = "TextBoxBorder";
            this.txtCorrectFeedback.ButtonCustom.Text = "edit html";
            this.txtCorrectFeedback.ButtonCustom.Visible = true;
            this.tableLayoutPanel.SetColumnSpan(this.txtCorrectFeedback, 2);
            this.txtCorrectFeedback.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceQuestion, "FeedbackCorrect", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCorrectFeedback.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCorrectFeedback.IsHtmlTextBox = true;
            this.txtCorrectFeedback.Location = new System.Drawing.Point(3, 368);
            this.txtCorrectFeedback.Name = "txtCorrectFeedback";
            this.txtCorrectFeedback.Size = new System.Drawing.Size(1004, 20);
            this.txtCorrectFeedback.TabIndex = 11;
            // 
            // UsrCtrlMultipleChoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "UsrCtrlMultipleChoice";
            this.Size = new System.Drawing.Size(1030, 682);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceQuestion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgChoices)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevComponents.DotNetBar.LabelX linePrompt;
        private DevComponents.DotNetBar.LabelX lineChoices;
        private DevComponents.DotNetBar.Controls.CheckBoxX chBxRandomize;
        private DevComponents.DotNetBar.LabelX lbIdTxt;
        private jalteNo.AuthoringTool.BaseControls.CustomTextBox txtId;
        private jalteNo.AuthoringTool.BaseControls.CustomTextBox txtPrompt;
        private jalteNo.AuthoringTool.BaseControls.CustomDataGridView dgChoices;
        private System.Windows.Forms.BindingSource bindingSourceQuestion;
        private jalteNo.AuthoringTool.BaseControls.CustomTextBox txtIncorrectFeedback;
        private DevComponents.DotNetBar.LabelX lbCorrectFeedback;
        private DevComponents.DotNetBar.LabelX labelX1;
        private jalteNo.AuthoringTool.BaseControls.CustomTextBox txtCorrectFeedback;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colCorrect;
        private System.Windows.Forms.DataGridViewTextBoxColumn colText;
        private System.Windows.Forms.DataGridViewButtonColumn colEditHtml;
    }
}
