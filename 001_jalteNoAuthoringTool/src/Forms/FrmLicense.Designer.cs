namespace jalteNo.AuthoringTool.Forms
{
    partial class FrmLicense
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.btnContinue = new DevComponents.DotNetBar.ButtonX();
            this.radBtnHaveLicense = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.radBtnContinueTrial = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtLicenseKey = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.btnPurchase = new DevComponents.DotNetBar.ButtonX();
            this.tableLayoutPanel.SuspendLayout();
            this.flowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 1;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.flowLayoutPanel, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.radBtnHaveLicense, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.radBtnContinueTrial, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.txtLicenseKey, 0, 1);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(8, 8);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 5;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(309, 173);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // btnContinue
            // 
            this.btnContinue.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnContinue.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnContinue.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnContinue.Location = new System.Drawing.Point(161, 3);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(75, 23);
            this.btnContinue.TabIndex = 1;
            this.btnContinue.Text = "&Continue";
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // radBtnHaveLicense
            // 
            this.radBtnHaveLicense.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radBtnHaveLicense.BackgroundStyle.Class = "";
            this.radBtnHaveLicense.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.radBtnHaveLicense.BackgroundStyle.WordWrap = true;
            this.radBtnHaveLicense.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.radBtnHaveLicense.Location = new System.Drawing.Point(3, 11);
            this.radBtnHaveLicense.Name = "radBtnHaveLicense";
            this.radBtnHaveLicense.Size = new System.Drawing.Size(303, 21);
            this.radBtnHaveLicense.TabIndex = 0;
            this.radBtnHaveLicense.Text = "I have a license key and I want to use this license key";
            this.radBtnHaveLicense.CheckedChanged += new System.EventHandler(this.radBtnHaveLicense_CheckedChanged);
            // 
            // radBtnContinueTrial
            // 
            this.radBtnContinueTrial.BackgroundStyle.Class = "";
            this.radBtnContinueTrial.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.radBtnContinueTrial.Checked = true;
            this.radBtnContinueTrial.CheckState = System.Windows.Forms.CheckState.Checked;
            this.radBtnContinueTrial.CheckValue = "Y";
            this.radBtnContinueTrial.Location = new System.Drawing.Point(3, 92);
            this.radBtnContinueTrial.Name = "radBtnContinueTrial";
            this.radBtnContinueTrial.Size = new System.Drawing.Size(303, 42);
            this.radBtnContinueTrial.TabIndex = 2;
            this.radBtnContinueTrial.Text = "Continue using the trial version ({0} days remaining).<br/>A license key is required to use this program when the<br/>trail period ends.";
            // 
            // txtLicenseKey
            // 
            this.txtLicenseKey.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtLicenseKey.BackColor = System.Drawing.Color.Gainsboro;
            this.txtLicenseKey.BackgroundStyle.Class = "ListViewBorder";
            this.txtLicenseKey.Culture = new System.Globalization.CultureInfo("");
            this.txtLicenseKey.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            this.txtLicenseKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLicenseKey.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtLicenseKey.Location = new System.Drawing.Point(45, 38);
            this.txtLicenseKey.Name = "txtLicenseKey";
            this.txtLicenseKey.ReadOnly = true;
            this.txtLicenseKey.Size = new System.Drawing.Size(219, 23);
            this.txtLicenseKey.TabIndex = 1;
            this.txtLicenseKey.Text = "";
            this.txtLicenseKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtLicenseKey.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            // 
            // flowLayoutPanel
            // 
            this.flowLayoutPanel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.flowLayoutPanel.Controls.Add(this.btnContinue);
            this.flowLayoutPanel.Controls.Add(this.btnPurchase);
            this.flowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel.Location = new System.Drawing.Point(70, 144);
            this.flowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            this.flowLayoutPanel.Size = new System.Drawing.Size(239, 29);
            this.flowLayoutPanel.TabIndex = 3;
            // 
            // btnPurchase
            // 
            this.btnPurchase.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPurchase.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnPurchase.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPurchase.Location = new System.Drawing.Point(80, 3);
            this.btnPurchase.Name = "btnPurchase";
            this.btnPurchase.Size = new System.Drawing.Size(75, 23);
            this.btnPurchase.TabIndex = 0;
            this.btnPurchase.Text = "&Purchase";
            this.btnPurchase.Click += new System.EventHandler(this.btnPurchase_Click);
            // 
            // FrmLicense
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(325, 189);
            this.Controls.Add(this.tableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "FrmLicense";
            this.Shown += new System.EventHandler(this.FrmLicense_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmLicense_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmLicense_KeyDown);
            this.tableLayoutPanel.ResumeLayout(false);
            this.flowLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevComponents.DotNetBar.ButtonX btnContinue;
        private DevComponents.DotNetBar.Controls.CheckBoxX radBtnHaveLicense;
        private DevComponents.DotNetBar.Controls.CheckBoxX radBtnContinueTrial;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv txtLicenseKey;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel;
        private DevComponents.DotNetBar.ButtonX btnPurchase;
    }
}
