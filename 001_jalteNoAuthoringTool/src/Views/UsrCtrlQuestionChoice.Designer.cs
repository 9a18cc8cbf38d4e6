namespace jalteNo.AuthoringTool.Views
{
    partial class UsrCtrlQuestionChoice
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.dgFeedbacks = new jalteNo.AuthoringTool.BaseControls.CustomDataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEditFeedbackHtml = new System.Windows.Forms.DataGridViewButtonColumn();
            this.lineFeedbacks = new DevComponents.DotNetBar.LabelX();
            this.txtId = new jalteNo.AuthoringTool.BaseControls.CustomTextBox();
            this.bindingSourceQuestion = new System.Windows.Forms.BindingSource(this.components);
            this.lbIdTxt = new DevComponents.DotNetBar.LabelX();
            this.chBxRandomize = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.linePrompt = new DevComponents.DotNetBar.LabelX();
            this.lineChoices = new DevComponents.DotNetBar.LabelX();
            this.txtPrompt = new jalteNo.AuthoringTool.BaseControls.CustomTextBox();
            this.dgChoices = new jalteNo.AuthoringTool.BaseControls.CustomDataGridView();
            this.colCorrect = new System.Windows.Forms.DataGridViewImageColumn();
            this.colText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEditChoiceHtml = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgFeedbacks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceQuestion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgChoices)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.dgFeedbacks, 0, 5);
            this.tableLayoutPanel.Controls.Add(this.lineFeedbacks, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.txtId, 1, 7);
            this.tableLayoutPanel.Controls.Add(this.lbIdTxt, 0, 7);
            this.tableLayoutPanel.Controls.Add(this.chBxRandomize, 0, 6);
            this.tableLayoutPanel.Controls.Add(this.linePrompt, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.lineChoices, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.txtPrompt, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.dgChoices, 0, 3);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel.Location = new System.Drawing.Point(10, 10);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 8;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(868, 646);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // dgFeedbacks
            // 
            this.dgFeedbacks.BackgroundColor = System.Drawing.Color.White;
            this.dgFeedbacks.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgFeedbacks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgFeedbacks.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.colEditFeedbackHtml});
            this.tableLayoutPanel.SetColumnSpan(this.dgFeedbacks, 2);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgFeedbacks.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgFeedbacks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgFeedbacks.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgFeedbacks.HighlightSelectedColumnHeaders = false;
            this.dgFeedbacks.Location = new System.Drawing.Point(3, 370);
            this.dgFeedbacks.Name = "dgFeedbacks";
            this.dgFeedbacks.RowHeadersWidth = 30;
            this.dgFeedbacks.Size = new System.Drawing.Size(862, 214);
            this.dgFeedbacks.TabIndex = 5;
            this.dgFeedbacks.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dg_EditingControlShowing);
            this.dgFeedbacks.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_CellContentClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Value";
            this.dataGridViewTextBoxColumn1.HeaderText = "Text";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colEditFeedbackHtml
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.NullValue = "edit html";
            this.colEditFeedbackHtml.DefaultCellStyle = dataGridViewCellStyle2;
            this.colEditFeedbackHtml.HeaderText = "";
            this.colEditFeedbackHtml.Name = "colEditFeedbackHtml";
            this.colEditFeedbackHtml.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colEditFeedbackHtml.Width = 60;
            // 
            // lineFeedbacks
            // 
            this.lineFeedbacks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lineFeedbacks.AutoSize = true;
            this.lineFeedbacks.BackgroundStyle.BorderBottomColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)53;
            this.tableLayoutPanel.SetColumnSpan(this.lineFeedbacks, 2);
            this.lineFeedbacks.Location = new System.Drawing.Point(3, 352);
            this.lineFeedbacks.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lineFeedbacks.Name = "lineFeedbacks";
            this.lineFeedbacks.Size = new System.Drawing.Size(141, 15);
            this.lineFeedbacks.TabIndex = 4;
            this.lineFeedbacks.Text = "Optional additional feedback";
            // 
            // txtId
            // 
            this.txtId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtId.Border.Class = "TextBoxBorder";
            this.txtId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceQuestion, "Id", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtId.IsHtmlTextBox = false;
            this.txtId.Location = new System.Drawing.Point(124, 621);
            this.txtId.Name = "txtId";
            this.txtId.Size = new System.Drawing.Size(100, 20);
            this.txtId.TabIndex = 8;
            // 
            // bindingSourceQuestion
            // 
            this.bindingSourceQuestion.DataSource = typeof(global::DataLayer.Question);
            // 
            // lbIdTxt
            // 
            this.lbIdTxt.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbIdTxt.AutoSize = true;
            this.lbIdTxt.Location = new System.Drawing.Point(3, 623);
            this.lbIdTxt.Name = "lbIdTxt";
            this.lbIdTxt.Size = new System.Drawing.Size(115, 15);
            this.lbIdTxt.TabIndex = 7;
            this.lbIdTxt.Text = "SCORM Interaction ID:";
            // 
            // chBxRandomize
            // 
            this.tableLayoutPanel.SetColumnSpan(this.chBxRandomize, 2);
            this.chBxRandomize.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSourceQuestion, "Randomize", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chBxRandomize.Location = new System.Drawing.Point(3, 590);
            this.chBxRandomize.Name = "chBxRandomize";
            this.chBxRandomize.Size = new System.Drawing.Size(137, 23);
            this.chBxRandomize.TabIndex = 6;
            this.chBxRandomize.Text = "Randomize the choices";
            // 
            // linePrompt
            // 
            this.linePrompt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.linePrompt.AutoSize = true;
            this.linePrompt.BackgroundStyle.BorderBottomColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)53;
            this.tableLayoutPanel.SetColumnSpan(this.linePrompt, 2);
            this.linePrompt.Location = new System.Drawing.Point(3, 14);
            this.linePrompt.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.linePrompt.Name = "linePrompt";
            this.linePrompt.Size = new System.Drawing.Size(38, 15);
            this.linePrompt.TabIndex = 0;
            this.linePrompt.Text = "Prompt";
            // 
            // lineChoices
            // 
            this.lineChoices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lineChoices.AutoSize = true;
            this.lineChoices.BackgroundStyle.BorderBottomColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)53;
            this.tableLayoutPanel.SetColumnSpan(this.lineChoices, 2);
            this.lineChoices.Location = new System.Drawing.Point(3, 103);
            this.lineChoices.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lineChoices.Name = "lineChoices";
            this.lineChoices.Size = new System.Drawing.Size(139, 15);
            this.lineChoices.TabIndex = 2;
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
            this.txtPrompt.Size = new System.Drawing.Size(862, 54);
            this.txtPrompt.TabIndex = 1;
            // 
            // dgChoices
            // 
            this.dgChoices.BackgroundColor = System.Drawing.Color.White;
            this.dgChoices.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgChoices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgChoices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCorrect,
            this.colText,
            this.colEditChoiceHtml});
            this.tableLayoutPanel.SetColumnSpan(this.dgChoices, 2);
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgChoices.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgChoices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgChoices.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgChoices.HighlightSelectedColumnHeaders = false;
            this.dgChoices.Location = new System.Drawing.Point(3, 121);
            this.dgChoices.Name = "dgChoices";
            this.dgChoices.RowHeadersWidth = 30;
            this.dgChoices.Size = new System.Drawing.Size(862, 214);
            this.dgChoices.TabIndex = 3;
            this.dgChoices.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgChoices_CellFormatting);
            this.dgChoices.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dg_EditingControlShowing);
            this.dgChoices.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgChoices_KeyPress);
            this.dgChoices.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_CellContentClick);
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
            // colEditChoiceHtml
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.NullValue = "edit html";
            this.colEditChoiceHtml.DefaultCellStyle = dataGridViewCellStyle4;
            this.colEditChoiceHtml.HeaderText = "";
            this.colEditChoiceHtml.Name = "colEditChoiceHtml";
            this.colEditChoiceHtml.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colEditChoiceHtml.Text = "edit html";
            this.colEditChoiceHtml.Width = 60;
            // 
            // UsrCtrlQuestionChoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "UsrCtrlQuestionChoice";
            this.Size = new System.Drawing.Size(888, 676);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgFeedbacks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceQuestion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgChoices)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private jalteNo.AuthoringTool.BaseControls.CustomDataGridView dgFeedbacks;
        private DevComponents.DotNetBar.LabelX lineFeedbacks;
        private jalteNo.AuthoringTool.BaseControls.CustomTextBox txtId;
        private DevComponents.DotNetBar.LabelX lbIdTxt;
        private DevComponents.DotNetBar.Controls.CheckBoxX chBxRandomize;
        private DevComponents.DotNetBar.LabelX linePrompt;
        private DevComponents.DotNetBar.LabelX lineChoices;
        private jalteNo.AuthoringTool.BaseControls.CustomTextBox txtPrompt;
        private jalteNo.AuthoringTool.BaseControls.CustomDataGridView dgChoices;
        private System.Windows.Forms.BindingSource bindingSourceQuestion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewButtonColumn colEditFeedbackHtml;
        private System.Windows.Forms.DataGridViewImageColumn colCorrect;
        private System.Windows.Forms.DataGridViewTextBoxColumn colText;
        private System.Windows.Forms.DataGridViewButtonColumn colEditChoiceHtml;
    }
}
