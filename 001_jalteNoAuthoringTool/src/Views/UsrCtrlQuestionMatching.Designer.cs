namespace jalteNo.AuthoringTool.Views
{
    partial class UsrCtrlQuestionMatching
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.txtPrompt = new jalteNo.AuthoringTool.BaseControls.CustomTextBox();
            this.bindingSourceQuestion = new System.Windows.Forms.BindingSource(this.components);
            this.txtFeedbackIncorrect = new jalteNo.AuthoringTool.BaseControls.CustomTextBox();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.linePrompt = new DevComponents.DotNetBar.LabelX();
            this.dgColA = new jalteNo.AuthoringTool.BaseControls.CustomDataGridView();
            this.colTextA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAEditHtml = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dgColB = new jalteNo.AuthoringTool.BaseControls.CustomDataGridView();
            this.colTextB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBEditHtml = new System.Windows.Forms.DataGridViewButtonColumn();
            this.txtFeedbackCorrect = new jalteNo.AuthoringTool.BaseControls.CustomTextBox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtId = new jalteNo.AuthoringTool.BaseControls.CustomTextBox();
            this.lbChoicesText = new DevComponents.DotNetBar.LabelX();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceQuestion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgColA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgColB)).BeginInit();
            this.flowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.Controls.Add(this.txtPrompt, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.txtFeedbackIncorrect, 0, 7);
            this.tableLayoutPanel.Controls.Add(this.labelX3, 0, 6);
            this.tableLayoutPanel.Controls.Add(this.linePrompt, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.dgColA, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.dgColB, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.txtFeedbackCorrect, 0, 5);
            this.tableLayoutPanel.Controls.Add(this.labelX2, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.flowLayoutPanel, 0, 8);
            this.tableLayoutPanel.Controls.Add(this.lbChoicesText, 0, 2);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel.Location = new System.Drawing.Point(10, 10);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 9;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(1055, 476);
            this.tableLayoutPanel.TabIndex = 0;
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
            this.txtPrompt.Size = new System.Drawing.Size(1049, 54);
            this.txtPrompt.TabIndex = 1;
            // 
            // bindingSourceQuestion
            // 
            this.bindingSourceQuestion.DataSource = typeof(global::DataLayer.Question);
            // 
            // txtFeedbackIncorrect
            // 
            this.txtFeedbackIncorrect.Border.Class = "TextBoxBorder";
            this.txtFeedbackIncorrect.ButtonCustom.Text = "edit html";
            this.txtFeedbackIncorrect.ButtonCustom.Visible = true;
            this.tableLayoutPanel.SetColumnSpan(this.txtFeedbackIncorrect, 2);
            this.txtFeedbackIncorrect.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceQuestion, "FeedbackIncorrect", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtFeedbackIncorrect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFeedbackIncorrect.IsHtmlTextBox = true;
            this.txtFeedbackIncorrect.Location = new System.Drawing.Point(3, 421);
            this.txtFeedbackIncorrect.Name = "txtFeedbackIncorrect";
            this.txtFeedbackIncorrect.Size = new System.Drawing.Size(1049, 20);
            this.txtFeedbackIncorrect.TabIndex = 11;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.tableLayoutPanel.SetColumnSpan(this.labelX3, 2);
            this.labelX3.Location = new System.Drawing.Point(3, 400);
            this.labelX3.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(383, 15);
            this.labelX3.TabIndex = 10;
            this.labelX3.Text = "Optional additional feedback given when one or more responses are incorrect:";
            // 
            // linePrompt
            // 
            this.linePrompt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.linePrompt.AutoSize = true;
            this.linePrompt.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.linePrompt.Location = new System.Drawing.Point(3, 14);
            this.linePrompt.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.linePrompt.Name = "linePrompt";
            this.linePrompt.Size = new System.Drawing.Size(38, 15);
            this.linePrompt.TabIndex = 0;
            this.linePrompt.Text = "Prompt";
            // 
            // dgColA
            // 
            this.dgColA.AllowUserToResizeRows = false;
            this.dgColA.BackgroundColor = System.Drawing.Color.White;
            this.dgColA.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgColA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgColA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTextA,
            this.colAEditHtml});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgColA.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgColA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgColA.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgColA.HighlightSelectedColumnHeaders = false;
            this.dgColA.Location = new System.Drawing.Point(3, 121);
            this.dgColA.Name = "dgColA";
            this.dgColA.RowHeadersWidth = 30;
            this.dgColA.Size = new System.Drawing.Size(521, 214);
            this.dgColA.TabIndex = 4;
            this.dgColA.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dg_EditingControlShowing);
            this.dgColA.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgColA_CellContentClick);
            // 
            // colTextA
            // 
            this.colTextA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTextA.DataPropertyName = "Value";
            this.colTextA.HeaderText = "Column A Text";
            this.colTextA.Name = "colTextA";
            this.colTextA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colAEditHtml
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.NullValue = "edit html";
            this.colAEditHtml.DefaultCellStyle = dataGridViewCellStyle2;
            this.colAEditHtml.HeaderText = "";
            this.colAEditHtml.Name = "colAEditHtml";
            this.colAEditHtml.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colAEditHtml.Width = 60;
            // 
            // dgColB
            // 
            this.dgColB.AllowUserToResizeRows = false;
            this.dgColB.BackgroundColor = System.Drawing.Color.White;
            this.dgColB.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgColB.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgColB.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTextB,
            this.colBEditHtml});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgColB.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgColB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgColB.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgColB.HighlightSelectedColumnHeaders = false;
            this.dgColB.Location = new System.Drawing.Point(530, 121);
            this.dgColB.Name = "dgColB";
            this.dgColB.RowHeadersWidth = 30;
            this.dgColB.Size = new System.Drawing.Size(522, 214);
            this.dgColB.TabIndex = 6;
            this.dgColB.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dg_EditingControlShowing);
            this.dgColB.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgColA_CellContentClick);
            // 
            // colTextB
            // 
            this.colTextB.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTextB.DataPropertyName = "Value";
            this.colTextB.HeaderText = "Column B Text";
            this.colTextB.Name = "colTextB";
            this.colTextB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colBEditHtml
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.NullValue = "edit html";
            this.colBEditHtml.DefaultCellStyle = dataGridViewCellStyle4;
            this.colBEditHtml.HeaderText = "";
            this.colBEditHtml.Name = "colBEditHtml";
            this.colBEditHtml.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colBEditHtml.Width = 60;
            // 
            // txtFeedbackCorrect
            // 
            this.txtFeedbackCorrect.Border.Class = "TextBoxBorder";
            this.txtFeedbackCorrect.ButtonCustom.Text = "edit html";
            this.txtFeedbackCorrect.ButtonCustom.Visible = true;
            this.tableLayoutPanel.SetColumnSpan(this.txtFeedbackCorrect, 2);
            this.txtFeedbackCorrect.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceQuestion, "FeedbackCorrect", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtFeedbackCorrect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFeedbackCorrect.IsHtmlTextBox = true;
            this.txtFeedbackCorrect.Location = new System.Drawing.Point(3, 368);
            this.txtFeedbackCorrect.Name = "txtFeedbackCorrect";
            this.txtFeedbackCorrect.Size = new System.Drawing.Size(1049, 20);
            this.txtFeedbackCorrect.TabIndex = 9;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.tableLayoutPanel.SetColumnSpan(this.labelX2, 2);
            this.labelX2.Location = new System.Drawing.Point(3, 347);
            this.labelX2.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(326, 15);
            this.labelX2.TabIndex = 8;
            this.labelX2.Text = "Optional additional feedback given when all responses are correct:";
            // 
            // flowLayoutPanel
            // 
            this.flowLayoutPanel.AutoSize = true;
            this.flowLayoutPanel.Controls.Add(this.labelX1);
            this.flowLayoutPanel.Controls.Add(this.txtId);
            this.flowLayoutPanel.Location = new System.Drawing.Point(0, 447);
            this.flowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            this.flowLayoutPanel.Size = new System.Drawing.Size(227, 26);
            this.flowLayoutPanel.TabIndex = 12;
            // 
            // labelX1
            // 
            this.labelX1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelX1.AutoSize = true;
            this.labelX1.Location = new System.Drawing.Point(3, 5);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(115, 15);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "SCORM Interaction ID:";
            // 
            // txtId
            // 
            this.txtId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtId.Border.Class = "TextBoxBorder";
            this.txtId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceQuestion, "Id", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtId.IsHtmlTextBox = false;
            this.txtId.Location = new System.Drawing.Point(124, 3);
            this.txtId.Name = "txtId";
            this.txtId.Size = new System.Drawing.Size(100, 20);
            this.txtId.TabIndex = 2;
            // 
            // lbChoicesText
            // 
            this.lbChoicesText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbChoicesText.AutoSize = true;
            this.lbChoicesText.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.lbChoicesText.Location = new System.Drawing.Point(3, 103);
            this.lbChoicesText.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lbChoicesText.Name = "lbChoicesText";
            this.lbChoicesText.Size = new System.Drawing.Size(42, 15);
            this.lbChoicesText.TabIndex = 13;
            this.lbChoicesText.Text = "Choices";
            // 
            // UsrCtrlQuestionMatching
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "UsrCtrlQuestionMatching";
            this.Size = new System.Drawing.Size(1075, 713);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceQuestion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgColA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgColB)).EndInit();
            this.flowLayoutPanel.ResumeLayout(false);
            this.flowLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevComponents.DotNetBar.LabelX linePrompt;
        private DevComponents.DotNetBar.LabelX labelX1;
        private jalteNo.AuthoringTool.BaseControls.CustomTextBox txtId;
        private jalteNo.AuthoringTool.BaseControls.CustomDataGridView dgColB;
        private jalteNo.AuthoringTool.BaseControls.CustomTextBox txtFeedbackCorrect;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private jalteNo.AuthoringTool.BaseControls.CustomTextBox txtFeedbackIncorrect;
        private System.Windows.Forms.BindingSource bindingSourceQuestion;
        private jalteNo.AuthoringTool.BaseControls.CustomDataGridView dgColA;
        private jalteNo.AuthoringTool.BaseControls.CustomTextBox txtPrompt;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel;
        private DevComponents.DotNetBar.LabelX lbChoicesText;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTextA;
        private System.Windows.Forms.DataGridViewButtonColumn colAEditHtml;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTextB;
        private System.Windows.Forms.DataGridViewButtonColumn colBEditHtml;
    }
}
