namespace jalteNo.AuthoringTool.Forms
{
    partial class FrmPackage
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPackage));
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.chBxCreateSCORM20044thEdition = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chBxCreateSCORM20043rdEdition = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chBxCreateSCORM20042ndEdition = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lbInfo = new DevComponents.DotNetBar.LabelX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnCreatePackage = new DevComponents.DotNetBar.ButtonX();
            this.chBxCreateSCORM20041stEdition = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chBxCreateSCORM12 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lbPackageInfo = new DevComponents.DotNetBar.LabelX();
            this.backgroundWorkerPackage = new System.ComponentModel.BackgroundWorker();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.Controls.Add(this.chBxCreateSCORM20044thEdition, 0, 5);
            this.tableLayoutPanel.Controls.Add(this.chBxCreateSCORM20043rdEdition, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.chBxCreateSCORM20042ndEdition, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.lbInfo, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.btnCancel, 1, 7);
            this.tableLayoutPanel.Controls.Add(this.btnCreatePackage, 0, 7);
            this.tableLayoutPanel.Controls.Add(this.chBxCreateSCORM12, 0, 6);
            this.tableLayoutPanel.Controls.Add(this.lbPackageInfo, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.chBxCreateSCORM20041stEdition, 0, 2);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(8, 8);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 8;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.Size = new System.Drawing.Size(480, 293);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // chBxCreateSCORM20044thEdition
            // 
            this.chBxCreateSCORM20044thEdition.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chBxCreateSCORM20044thEdition.AutoSize = true;
            this.tableLayoutPanel.SetColumnSpan(this.chBxCreateSCORM20044thEdition, 2);
            this.chBxCreateSCORM20044thEdition.Location = new System.Drawing.Point(40, 214);
            this.chBxCreateSCORM20044thEdition.Margin = new System.Windows.Forms.Padding(40, 3, 3, 3);
            this.chBxCreateSCORM20044thEdition.Name = "chBxCreateSCORM20044thEdition";
            this.chBxCreateSCORM20044thEdition.Size = new System.Drawing.Size(362, 15);
            this.chBxCreateSCORM20044thEdition.TabIndex = 5;
            this.chBxCreateSCORM20044thEdition.Text = "SCORM 2004 fourth edition package <font color=\"#3F3F3F\">(SCORM_2004_4_package.zip)</" +
                "font>";
            // 
            // chBxCreateSCORM20043rdEdition
            // 
            this.chBxCreateSCORM20043rdEdition.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chBxCreateSCORM20043rdEdition.AutoSize = true;
            this.tableLayoutPanel.SetColumnSpan(this.chBxCreateSCORM20043rdEdition, 2);
            this.chBxCreateSCORM20043rdEdition.Location = new System.Drawing.Point(40, 188);
            this.chBxCreateSCORM20043rdEdition.Margin = new System.Windows.Forms.Padding(40, 3, 3, 3);
            this.chBxCreateSCORM20043rdEdition.Name = "chBxCreateSCORM20043rdEdition";
            this.chBxCreateSCORM20043rdEdition.Size = new System.Drawing.Size(356, 15);
            this.chBxCreateSCORM20043rdEdition.TabIndex = 4;
            this.chBxCreateSCORM20043rdEdition.Text = "SCORM 2004 third edition package <font color=\"#3F3F3F\">(SCORM_2004_3_package.zip)</font>";
            // 
            // chBxCreateSCORM20042ndEdition
            // 
            this.chBxCreateSCORM20042ndEdition.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chBxCreateSCORM20042ndEdition.AutoSize = true;
            this.tableLayoutPanel.SetColumnSpan(this.chBxCreateSCORM20042ndEdition, 2);
            this.chBxCreateSCORM20042ndEdition.Location = new System.Drawing.Point(40, 162);
            this.chBxCreateSCORM20042ndEdition.Margin = new System.Windows.Forms.Padding(40, 3, 3, 3);
            this.chBxCreateSCORM20042ndEdition.Name = "chBxCreateSCORM20042ndEdition";
            this.chBxCreateSCORM20042ndEdition.Size = new System.Drawing.Size(370, 15);
            this.chBxCreateSCORM20042ndEdition.TabIndex = 3;
            this.chBxCreateSCORM20042ndEdition.Text = "SCORM 2004 second edition package <font color=\"#3F3F3F\">(SCORM_2004_2_package.zip)" +
                "</font>";
            // 
            // lbInfo
            // 
            this.tableLayoutPanel.SetColumnSpan(this.lbInfo, 2);
            this.lbInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbInfo.Location = new System.Drawing.Point(3, 29);
            this.lbInfo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 12);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(474, 90);
            this.lbInfo.TabIndex = 1;
            this.lbInfo.Text = resources.GetString("lbInfo.Text");
            this.lbInfo.WordWrap = true;
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.Location = new System.Drawing.Point(402, 267);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "&Cancel";
            // 
            // btnCreatePackage
            // 
            this.btnCreatePackage.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCreatePackage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCreatePackage.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCreatePackage.Location = new System.Drawing.Point(296, 267);
            this.btnCreatePackage.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.btnCreatePackage.Name = "btnCreatePackage";
            this.btnCreatePackage.Size = new System.Drawing.Size(100, 23);
            this.btnCreatePackage.TabIndex = 7;
            this.btnCreatePackage.Text = "Create &Package";
            this.btnCreatePackage.Click += new System.EventHandler(this.btnCreatePackage_Click);
            // 
            // chBxCreateSCORM20041stEdition
            // 
            this.chBxCreateSCORM20041stEdition.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chBxCreateSCORM20041stEdition.AutoSize = true;
            this.tableLayoutPanel.SetColumnSpan(this.chBxCreateSCORM20041stEdition, 2);
            this.chBxCreateSCORM20041stEdition.Location = new System.Drawing.Point(40, 136);
            this.chBxCreateSCORM20041stEdition.Margin = new System.Windows.Forms.Padding(40, 3, 3, 3);
            this.chBxCreateSCORM20041stEdition.Name = "chBxCreateSCORM20041stEdition";
            this.chBxCreateSCORM20041stEdition.Size = new System.Drawing.Size(352, 15);
            this.chBxCreateSCORM20041stEdition.TabIndex = 2;
            this.chBxCreateSCORM20041stEdition.Text = "SCORM 2004 first edition package <font color=\"#3F3F3F\">(SCORM_2004_1_package.zip)" +
                "</font>";
            // 
            // chBxCreateSCORM12
            // 
            this.chBxCreateSCORM12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chBxCreateSCORM12.AutoSize = true;
            this.tableLayoutPanel.SetColumnSpan(this.chBxCreateSCORM12, 2);
            this.chBxCreateSCORM12.Location = new System.Drawing.Point(40, 240);
            this.chBxCreateSCORM12.Margin = new System.Windows.Forms.Padding(40, 3, 3, 3);
            this.chBxCreateSCORM12.Name = "chBxCreateSCORM12";
            this.chBxCreateSCORM12.Size = new System.Drawing.Size(265, 15);
            this.chBxCreateSCORM12.TabIndex = 6;
            this.chBxCreateSCORM12.Text = "SCORM 1.2 package <font color=\"#3F3F3F\">(SCORM_1.2_package.zip)</font>";
            // 
            // lbPackageInfo
            // 
            this.lbPackageInfo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbPackageInfo.AutoSize = true;
            this.lbPackageInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPackageInfo.Location = new System.Drawing.Point(3, 5);
            this.lbPackageInfo.Name = "lbPackageInfo";
            this.lbPackageInfo.Size = new System.Drawing.Size(107, 15);
            this.lbPackageInfo.TabIndex = 0;
            this.lbPackageInfo.Text = "Package Information";
            // 
            // backgroundWorkerPackage
            // 
            this.backgroundWorkerPackage.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerPackage_DoWork);
            this.backgroundWorkerPackage.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerPackage_RunWorkerCompleted);
            // 
            // FrmPackage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 309);
            this.Controls.Add(this.tableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FrmPackage";
            this.Text = "Create Package";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPackage_FormClosing);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevComponents.DotNetBar.LabelX lbInfo;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btnCreatePackage;
        private DevComponents.DotNetBar.Controls.CheckBoxX chBxCreateSCORM20041stEdition;
        private DevComponents.DotNetBar.Controls.CheckBoxX chBxCreateSCORM12;
        private DevComponents.DotNetBar.LabelX lbPackageInfo;
        private DevComponents.DotNetBar.Controls.CheckBoxX chBxCreateSCORM20044thEdition;
        private DevComponents.DotNetBar.Controls.CheckBoxX chBxCreateSCORM20043rdEdition;
        private DevComponents.DotNetBar.Controls.CheckBoxX chBxCreateSCORM20042ndEdition;
        private System.ComponentModel.BackgroundWorker backgroundWorkerPackage;
    }
}
