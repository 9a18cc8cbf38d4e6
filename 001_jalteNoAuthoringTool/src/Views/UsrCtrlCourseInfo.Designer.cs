using jalteNo.AuthoringTool.BaseControls;
using jalteNo.AuthoringTool.DataLayer;
namespace jalteNo.AuthoringTool.Views
{
    partial class UsrCtrlCourseInfo : UserControlBase
    {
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
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.lbName = new DevComponents.DotNetBar.LabelX();
            this.txtName = new jalteNo.AuthoringTool.BaseControls.CustomTextBox();
            this.chBxShowGlossaryLink = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chBxShowResourcesLink = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chBxShowHelpLink = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnEditGlossaryHtml = new DevComponents.DotNetBar.ButtonX();
            this.btnEditResourcesHtml = new DevComponents.DotNetBar.ButtonX();
            this.btnEditHelpHtml = new DevComponents.DotNetBar.ButtonX();
            this.lbDescription = new DevComponents.DotNetBar.LabelX();
            this.txtDescription = new jalteNo.AuthoringTool.BaseControls.CustomTextBox();
            this.languageBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chBxHideMenu = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lbPassingScore = new DevComponents.DotNetBar.LabelX();
            this.txtPassingScore = new DevComponents.Editors.IntegerInput();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.languageBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassingScore)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 3;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.lbName, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.txtName, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.chBxShowGlossaryLink, 1, 4);
            this.tableLayoutPanel.Controls.Add(this.chBxShowResourcesLink, 1, 5);
            this.tableLayoutPanel.Controls.Add(this.chBxShowHelpLink, 1, 6);
            this.tableLayoutPanel.Controls.Add(this.btnEditGlossaryHtml, 2, 4);
            this.tableLayoutPanel.Controls.Add(this.btnEditResourcesHtml, 2, 5);
            this.tableLayoutPanel.Controls.Add(this.btnEditHelpHtml, 2, 6);
            this.tableLayoutPanel.Controls.Add(this.lbDescription, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.txtDescription, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.chBxHideMenu, 1, 7);
            this.tableLayoutPanel.Controls.Add(this.lbPassingScore, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.txtPassingScore, 1, 2);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(10, 10);
            this.tableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 9;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(686, 479);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // lbName
            // 
            this.lbName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(44, 5);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(35, 15);
            this.lbName.TabIndex = 0;
            this.lbName.Text = "Name:";
            // 
            // txtName
            // 
            this.txtName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // txtName.Border
            // 
            this.txtName.Border.Class = "TextBoxBorder";
            // 
            // txtName.ButtonCustom
            // 
            this.txtName.ButtonCustom.Text = "...";
            this.tableLayoutPanel.SetColumnSpan(this.txtName, 2);
            this.txtName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.languageBindingSource, "Title", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtName.IsHtmlTextBox = false;
            this.txtName.Location = new System.Drawing.Point(85, 3);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(221, 20);
            this.txtName.TabIndex = 1;
            // 
            // languageBindingSource
            // 
            this.languageBindingSource.DataSource = typeof(jalteNo.AuthoringTool.DataLayer.Language);
            // 
            // chBxShowGlossaryLink
            // 
            this.chBxShowGlossaryLink.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chBxShowGlossaryLink.AutoSize = true;
            this.chBxShowGlossaryLink.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.languageBindingSource, "Glossary", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chBxShowGlossaryLink.Location = new System.Drawing.Point(82, 167);
            this.chBxShowGlossaryLink.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.chBxShowGlossaryLink.Name = "chBxShowGlossaryLink";
            this.chBxShowGlossaryLink.Size = new System.Drawing.Size(114, 15);
            this.chBxShowGlossaryLink.TabIndex = 6;
            this.chBxShowGlossaryLink.Text = "Show glossary link";
            // 
            // chBxShowResourcesLink
            // 
            this.chBxShowResourcesLink.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chBxShowResourcesLink.AutoSize = true;
            this.chBxShowResourcesLink.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.languageBindingSource, "Resources", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chBxShowResourcesLink.Location = new System.Drawing.Point(82, 193);
            this.chBxShowResourcesLink.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.chBxShowResourcesLink.Name = "chBxShowResourcesLink";
            this.chBxShowResourcesLink.Size = new System.Drawing.Size(121, 15);
            this.chBxShowResourcesLink.TabIndex = 8;
            this.chBxShowResourcesLink.Text = "Show resources link";
            // 
            // chBxShowHelpLink
            // 
            this.chBxShowHelpLink.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chBxShowHelpLink.AutoSize = true;
            this.chBxShowHelpLink.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.languageBindingSource, "Help", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chBxShowHelpLink.Location = new System.Drawing.Point(82, 219);
            this.chBxShowHelpLink.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.chBxShowHelpLink.Name = "chBxShowHelpLink";
            this.chBxShowHelpLink.Size = new System.Drawing.Size(93, 15);
            this.chBxShowHelpLink.TabIndex = 10;
            this.chBxShowHelpLink.Text = "Show help link";
            // 
            // btnEditGlossaryHtml
            // 
            this.btnEditGlossaryHtml.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEditGlossaryHtml.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnEditGlossaryHtml.Location = new System.Drawing.Point(209, 165);
            this.btnEditGlossaryHtml.Name = "btnEditGlossaryHtml";
            this.btnEditGlossaryHtml.Size = new System.Drawing.Size(78, 20);
            this.btnEditGlossaryHtml.TabIndex = 7;
            this.btnEditGlossaryHtml.Text = "edit html";
            this.btnEditGlossaryHtml.Click += new System.EventHandler(this.btnEditHtml_Click);
            // 
            // btnEditResourcesHtml
            // 
            this.btnEditResourcesHtml.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEditResourcesHtml.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnEditResourcesHtml.Location = new System.Drawing.Point(209, 191);
            this.btnEditResourcesHtml.Name = "btnEditResourcesHtml";
            this.btnEditResourcesHtml.Size = new System.Drawing.Size(78, 20);
            this.btnEditResourcesHtml.TabIndex = 9;
            this.btnEditResourcesHtml.Text = "edit html";
            this.btnEditResourcesHtml.Click += new System.EventHandler(this.btnEditHtml_Click);
            // 
            // btnEditHelpHtml
            // 
            this.btnEditHelpHtml.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEditHelpHtml.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnEditHelpHtml.Location = new System.Drawing.Point(209, 217);
            this.btnEditHelpHtml.Name = "btnEditHelpHtml";
            this.btnEditHelpHtml.Size = new System.Drawing.Size(78, 20);
            this.btnEditHelpHtml.TabIndex = 11;
            this.btnEditHelpHtml.Text = "edit html";
            this.btnEditHelpHtml.Click += new System.EventHandler(this.btnEditHtml_Click);
            // 
            // lbDescription
            // 
            this.lbDescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lbDescription.AutoSize = true;
            this.lbDescription.Location = new System.Drawing.Point(18, 29);
            this.lbDescription.Name = "lbDescription";
            this.lbDescription.Size = new System.Drawing.Size(61, 15);
            this.lbDescription.TabIndex = 2;
            this.lbDescription.Text = "Description:";
            // 
            // txtDescription.Border
            // 
            this.txtDescription.Border.Class = "TextBoxBorder";
            // 
            // txtDescription.ButtonCustom
            // 
            this.txtDescription.ButtonCustom.Text = "...";
            this.tableLayoutPanel.SetColumnSpan(this.txtDescription, 2);
            this.txtDescription.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.languageBindingSource, "Description", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDescription.IsHtmlTextBox = false;
            this.txtDescription.Location = new System.Drawing.Point(85, 29);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(460, 84);
            this.txtDescription.TabIndex = 3;
            // 
            // chBxHideMenu
            // 
            this.chBxHideMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chBxHideMenu.AutoSize = true;
            this.tableLayoutPanel.SetColumnSpan(this.chBxHideMenu, 2);
            this.chBxHideMenu.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.languageBindingSource, "HideMenu", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chBxHideMenu.Location = new System.Drawing.Point(82, 254);
            this.chBxHideMenu.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.chBxHideMenu.Name = "chBxHideMenu";
            this.chBxHideMenu.Size = new System.Drawing.Size(277, 15);
            this.chBxHideMenu.TabIndex = 12;
            this.chBxHideMenu.Text = "Show the course menu when the course is launched";
            // 
            // lbPassingScore
            // 
            this.lbPassingScore.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbPassingScore.AutoSize = true;
            this.lbPassingScore.Location = new System.Drawing.Point(3, 121);
            this.lbPassingScore.Name = "lbPassingScore";
            this.lbPassingScore.Size = new System.Drawing.Size(76, 15);
            this.lbPassingScore.TabIndex = 4;
            this.lbPassingScore.Text = "Passing Score:";
            // 
            // txtPassingScore
            // 
            this.txtPassingScore.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtPassingScore.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtPassingScore.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.languageBindingSource, "PassingScore", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPassingScore.Location = new System.Drawing.Point(85, 119);
            this.txtPassingScore.MaxValue = 100;
            this.txtPassingScore.MinValue = 0;
            this.txtPassingScore.Name = "txtPassingScore";
            this.txtPassingScore.ShowUpDown = true;
            this.txtPassingScore.Size = new System.Drawing.Size(64, 20);
            this.txtPassingScore.TabIndex = 5;
            this.txtPassingScore.Value = 100;
            // 
            // UsrCtrlCourseInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "UsrCtrlCourseInfo";
            this.Size = new System.Drawing.Size(706, 499);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.languageBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassingScore)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevComponents.DotNetBar.LabelX lbName;
        private CustomTextBox txtName;
        private DevComponents.DotNetBar.Controls.CheckBoxX chBxShowGlossaryLink;
        private DevComponents.DotNetBar.Controls.CheckBoxX chBxShowResourcesLink;
        private DevComponents.DotNetBar.Controls.CheckBoxX chBxShowHelpLink;
        private DevComponents.DotNetBar.ButtonX btnEditGlossaryHtml;
        private DevComponents.DotNetBar.ButtonX btnEditResourcesHtml;
        private DevComponents.DotNetBar.ButtonX btnEditHelpHtml;
        private DevComponents.DotNetBar.LabelX lbDescription;
        private CustomTextBox txtDescription;
        private System.Windows.Forms.BindingSource languageBindingSource;
        private DevComponents.DotNetBar.Controls.CheckBoxX chBxHideMenu;
        private DevComponents.DotNetBar.LabelX lbPassingScore;
        private DevComponents.Editors.IntegerInput txtPassingScore;
    }
}
