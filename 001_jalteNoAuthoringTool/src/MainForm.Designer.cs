namespace jalteNo.AuthoringTool
{
    partial class MainForm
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
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuNewCourse = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOpenCourse = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCreatePackages = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRedo = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPage = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAddPage = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDeletePage = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.advTree = new DevComponents.AdvTree.AdvTree();
            this.propertyGrid = new System.Windows.Forms.PropertyGrid();
            this.panelView = new System.Windows.Forms.Panel();
            this.warningBox = new DevComponents.DotNetBar.Controls.WarningBox();
            this.menuStrip.SuspendLayout();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile,
            this.menuEdit,
            this.menuPage});
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.TabIndex = 0;
            // 
            // menuFile
            // 
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuNewCourse,
            this.menuOpenCourse,
            this.menuSave,
            this.menuCreatePackages,
            this.menuExit});
            this.menuFile.Name = "menuFile";
            this.menuFile.Text = "&File";
            // 
            // menuNewCourse
            // 
            this.menuNewCourse.Name = "menuNewCourse";
            this.menuNewCourse.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.menuNewCourse.Text = "&New course...";
            this.menuNewCourse.Click += new System.EventHandler(this.menuNewCourse_Click);
            // 
            // menuOpenCourse
            // 
            this.menuOpenCourse.Name = "menuOpenCourse";
            this.menuOpenCourse.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.menuOpenCourse.Text = "&Open course...";
            this.menuOpenCourse.Click += new System.EventHandler(this.menuOpenCourse_Click);
            // 
            // menuSave
            // 
            this.menuSave.Name = "menuSave";
            this.menuSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.menuSave.Text = "&Save";
            this.menuSave.Click += new System.EventHandler(this.menuSave_Click);
            // 
            // menuCreatePackages
            // 
            this.menuCreatePackages.Name = "menuCreatePackages";
            this.menuCreatePackages.Text = "Create &packages...";
            this.menuCreatePackages.Click += new System.EventHandler(this.menuCreatePackages_Click);
            // 
            // menuExit
            // 
            this.menuExit.Name = "menuExit";
            this.menuExit.Text = "E&xit";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            // 
            // menuEdit
            // 
            this.menuEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuUndo,
            this.menuRedo});
            this.menuEdit.Name = "menuEdit";
            this.menuEdit.Text = "&Edit";
            // 
            // menuUndo
            // 
            this.menuUndo.Name = "menuUndo";
            this.menuUndo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.menuUndo.Text = "&Undo";
            this.menuUndo.Click += new System.EventHandler(this.menuUndo_Click);
            // 
            // menuRedo
            // 
            this.menuRedo.Name = "menuRedo";
            this.menuRedo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            this.menuRedo.Text = "&Redo";
            this.menuRedo.Click += new System.EventHandler(this.menuRedo_Click);
            // 
            // menuPage
            // 
            this.menuPage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuAddPage,
            this.menuDeletePage});
            this.menuPage.Name = "menuPage";
            this.menuPage.Text = "&Page";
            // 
            // menuAddPage
            // 
            this.menuAddPage.Name = "menuAddPage";
            this.menuAddPage.Text = "&Add page";
            // 
            // menuDeletePage
            // 
            this.menuDeletePage.Name = "menuDeletePage";
            this.menuDeletePage.Text = "&Delete page";
            this.menuDeletePage.Click += new System.EventHandler(this.menuDeletePage_Click);
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Panel1.Controls.Add(this.advTree);
            this.splitContainer.Panel1.Controls.Add(this.propertyGrid);
            this.splitContainer.Panel2.Controls.Add(this.panelView);
            this.splitContainer.Panel2.Controls.Add(this.warningBox);
            this.splitContainer.Size = new System.Drawing.Size(1024, 704);
            this.splitContainer.SplitterDistance = 280;
            this.splitContainer.TabIndex = 1;
            // 
            // advTree
            // 
            this.advTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.advTree.Name = "advTree";
            this.advTree.TabIndex = 0;
            this.advTree.AfterNodeSelect += new DevComponents.AdvTree.AdvTreeNodeEventHandler(this.advTree_AfterNodeSelect);
            // 
            // propertyGrid
            // 
            this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.propertyGrid.HelpVisible = false;
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.Size = new System.Drawing.Size(280, 180);
            this.propertyGrid.TabIndex = 1;
            this.propertyGrid.ToolbarVisible = false;
            // 
            // panelView
            // 
            this.panelView.AutoScroll = true;
            this.panelView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelView.Name = "panelView";
            this.panelView.TabIndex = 1;
            // 
            // warningBox
            // 
            this.warningBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.warningBox.Name = "warningBox";
            this.warningBox.Size = new System.Drawing.Size(740, 26);
            this.warningBox.TabIndex = 0;
            this.warningBox.Visible = false;
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(1024, 728);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem menuFile;
        private System.Windows.Forms.ToolStripMenuItem menuNewCourse;
        private System.Windows.Forms.ToolStripMenuItem menuOpenCourse;
        private System.Windows.Forms.ToolStripMenuItem menuSave;
        private System.Windows.Forms.ToolStripMenuItem menuCreatePackages;
        private System.Windows.Forms.ToolStripMenuItem menuExit;
        private System.Windows.Forms.ToolStripMenuItem menuEdit;
        private System.Windows.Forms.ToolStripMenuItem menuUndo;
        private System.Windows.Forms.ToolStripMenuItem menuRedo;
        private System.Windows.Forms.ToolStripMenuItem menuPage;
        private System.Windows.Forms.ToolStripMenuItem menuAddPage;
        private System.Windows.Forms.ToolStripMenuItem menuDeletePage;
        private System.Windows.Forms.SplitContainer splitContainer;
        private DevComponents.AdvTree.AdvTree advTree;
        private System.Windows.Forms.PropertyGrid propertyGrid;
        private System.Windows.Forms.Panel panelView;
        private DevComponents.DotNetBar.Controls.WarningBox warningBox;
    }
}
