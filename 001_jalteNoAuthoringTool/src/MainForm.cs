/*
 * The main window loads a course file and builds a tree of nodes from the pages XML under a root
 * node that stands for the chosen language. Selecting a node shows its view and page properties.
 * The HTML of an information or summary page is edited in a shared content view and reaches the
 * page only through StoreShownPage, which the paths that leave or save that page call first;
 * shownPage tracks which page that is. Tree edits go through ChangeTree, which blocks the
 * selection handler while the change and its undo memento run. SetChanged then refreshes the title
 * star and the enabled menu items.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using CKEditor;
using Common.MessageManager;
using Common.UndoRedo;
using DevComponents.AdvTree;
using jalteNo.AuthoringTool.BaseControls;
using jalteNo.AuthoringTool.DataLayer;
using jalteNo.AuthoringTool.DataLayer.Pages;
using jalteNo.AuthoringTool.Forms;
using jalteNo.AuthoringTool.Licensing;
using jalteNo.AuthoringTool.Mementos;
using jalteNo.AuthoringTool.UndoRedo;
using jalteNo.AuthoringTool.Utils;
using jalteNo.AuthoringTool.Views;

namespace jalteNo.AuthoringTool
{
    /// <summary>
    /// The main window: the course's tree of pages, the view of the selected node and the course commands.
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// NewCourse joins this name to the chosen folder to open the course copied from the
        /// template.
        /// </summary>
        internal const string CourseFileName = "course.xml";

        /// <summary>
        /// Each view is created once and reused: GetView points it at the selected language or
        /// question, so the ViewChanged subscriptions made in the constructor stay in place.
        /// </summary>
        private readonly UsrCtrlCourseInfo courseInfoView = new UsrCtrlCourseInfo();
        private readonly UsrCtrlPageContent pageContentView = new UsrCtrlPageContent();
        private readonly UsrCtrlTrueFalseType trueFalseView = new UsrCtrlTrueFalseType();
        private readonly UsrCtrlQuestionChoice questionChoiceView = new UsrCtrlQuestionChoice();
        private readonly UsrCtrlMultipleChoice multipleChoiceView = new UsrCtrlMultipleChoice();
        private readonly UsrCtrlQuestionMatching questionMatchingView = new UsrCtrlQuestionMatching();

        private Course course;
        private Language language;
        /// <summary>
        /// Created afresh with each opened course's root, so undo never reaches into a course
        /// opened earlier; it is null until then, which SetChanged allows for by testing course
        /// first.
        /// </summary>
        private UndoRedoHistory<Node> history;
        /// <summary>
        /// The information or summary page whose HTML is in pageContentView, or null while another
        /// view is shown; StoreShownPage writes only this page.
        /// </summary>
        private Page shownPage;
        /// <summary>
        /// True while ChangeTree runs, so the selection handler neither stores nor shows nodes
        /// halfway through a change; ChangeTree shows the node itself afterwards.
        /// </summary>
        private bool changingTree;

        public MainForm()
        {
            InitializeComponent();
            WarningBoxControl.Control = warningBox;
            // Any edit in any view marks the window changed, which adds the star to the title.
            foreach (UserControlBase view in new UserControlBase[] { courseInfoView, pageContentView, trueFalseView, questionChoiceView, multipleChoiceView, questionMatchingView })
            {
                view.Dock = DockStyle.Fill;
                view.ViewChanged += (sender, e) => SetChanged(true);
            }
            foreach (KeyValuePair<PageType, string> pageType in CourseUtil.GetPageTypes())
            {
                // The key is copied into a local that the lambda captures, so each Add page
                // submenu item adds the type it was listed with.
                PageType type = pageType.Key;
                menuAddPage.DropDownItems.Add(pageType.Value, null, (sender, e) => AddPage(type));
            }
            // No course is loaded yet, so every course command is disabled and history is not
            // read.
            SetChanged(false);
        }

        #region Start

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!LicenseInfo.IsValidLicenseAvailable)
            {
                using (FrmLicense frmLicense = new FrmLicense())
                {
                    // Closing it without OK ends the program: FrmLicense exits the application,
                    // which under Mono also disposes this form and leaves its message loop waiting.
                    if (frmLicense.ShowDialog(this) != DialogResult.OK)
                        Environment.Exit(0);
                }
            }
            // Raises the license check every 10000 ms; a System.Timers.Timer without a
            // synchronizing object raises Elapsed on a thread-pool thread, not the UI thread.
            System.Timers.Timer licenseCheckTimer = new System.Timers.Timer(10000);
            licenseCheckTimer.Elapsed += EventHandlers.LicenseCheckTimer_Elapsed;
            licenseCheckTimer.Start();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            Resources.Settings.Default.Save();
            base.OnFormClosed(e);
        }

        #endregion

        #region Course

        /// <summary>
        /// Copies the course template to the folder and opens it.
        /// </summary>
        internal void NewCourse(string folder)
        {
            // Copies the template's files into the chosen folder, then opens the course file that
            // now sits there.
            CourseServices.CopyFiles(Globals.CourseTemplatePath, folder);
            OpenCourse(Path.Combine(folder, CourseFileName));
        }

        internal void OpenCourse(string courseXmlPath)
        {
            // Writes the edited HTML of the old course's shown page before the course is replaced;
            // clearing shownPage keeps it from being written again later.
            StoreShownPage();
            shownPage = null;
            course = XmlUtil.Load<Course>(courseXmlPath);
            Globals.CourseXmlPath = courseXmlPath;
            // Opens in the language last visited, falling back to the default language.
            language = course.GetLastVisitedLanguage() ?? course.GetDefaultLanguage();
            Globals.CurrentLanguageCode = language.Code;

            // Only the root carries a Language tag; every node below it carries a Page, which
            // LoadTests, ValidatePages and GetView cast without checking.
            Node root = new Node { Text = language.Title, Tag = language };
            XmlDocument pagesXml = new XmlDocument();
            pagesXml.Load(Globals.PagesXmlPath);
            // Builds the child nodes from the pages XML, then reads each page's HTML and test into
            // them, in that order.
            CourseServices.AddChildNodes(pagesXml.DocumentElement.SelectNodes("page"), root);
            FileUtil.ReadFileContent(root);
            LoadTests(root);
            TreeNodeBuffer.MainTreeNode = root;
            history = new UndoRedoHistory<Node>(root);
            // Renaming the language in the course info view renames the root node and marks the
            // course changed.
            language.PropertyChanged += (sender, e) =>
            {
                root.Text = language.Title;
                SetChanged(true);
            };

            advTree.Nodes.Clear();
            advTree.Nodes.Add(root);
            root.Expanded = true;
            // Selecting the root raises AfterNodeSelect, which shows the course info view;
            // SetChanged(false) follows because opening is not an edit.
            advTree.SelectedNode = root;
            SetChanged(false);
        }

        /// <summary>
        /// Validates every page, then writes the page files, Pages.xml and the course file.
        /// </summary>
        internal bool SaveCourse()
        {
            // Form.Validate raises the validation events of the control losing focus, so an edit
            // still pending in it is committed before the pages are checked.
            Validate();
            // Stops at the first invalid page, after its warning, before anything is written.
            if (!ValidatePages(TreeNodeBuffer.MainTreeNode))
                return false;
            // The shown page is stored first so the page files written next carry its latest HTML.
            StoreShownPage();
            FileUtil.CreateFiles(TreeNodeBuffer.MainTreeNode);
            CourseServices.SavePageXml(TreeNodeBuffer.MainTreeNode);
            course.LastEditedLanguageCode = language.Code;
            XmlUtil.Save(course, Globals.CourseXmlPath);
            // Clears the content view's dirty mark only after every file has been written.
            pageContentView.ResetDirty();
            SetChanged(false);
            return true;
        }

        /// <summary>
        /// Reads the test of each question, quiz and test page from its xml file.
        /// </summary>
        private static void LoadTests(Node node)
        {
            // Walks the whole tree depth first; the root itself is skipped since only its children
            // are visited.
            foreach (Node child in node.Nodes)
            {
                Page page = (Page)child.Tag;
                if (HasTest(page.PageType))
                    page.Test = XmlUtil.Load<global::DataLayer.Test>(page.XmlFilePath);
                LoadTests(child);
            }
        }

        private static bool ValidatePages(Node node)
        {
            // Checks each page before its children, so the warning names the first invalid page in
            // tree order, and nothing further is checked after it.
            foreach (Node child in node.Nodes)
            {
                Page page = (Page)child.Tag;
                ValidationResult result = page.Validate();
                if (!result.IsValid)
                {
                    MsgManager.Instance.Warning(page.Title + ": " + result.ErrorContent);
                    return false;
                }
                if (!ValidatePages(child))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Question, quiz and test pages keep their content in a test.
        /// </summary>
        private static bool HasTest(PageType pageType)
        {
            // Relies on the enum's order: every PageType declared between QuestionTF and Test
            // counts as having a test, so a new type added in that range would be loaded and
            // created with one.
            return pageType >= PageType.QuestionTF && pageType <= PageType.Test;
        }

        private void SetChanged(bool changed)
        {
            // With the language titled English and changed true, the title becomes the application
            // name followed by " - English *"; with no course open it is the name alone.
            Text = Resources.StringResources.ApplicationName + (language == null ? string.Empty : " - " + language.Title) + (changed ? " *" : string.Empty);
            bool courseOpen = course != null;
            menuSave.Enabled = menuCreatePackages.Enabled = menuAddPage.Enabled = menuDeletePage.Enabled = courseOpen;
            // courseOpen is tested first, so history, which is null until a course is opened, is
            // never read.
            menuUndo.Enabled = courseOpen && history.CanUndo;
            menuRedo.Enabled = courseOpen && history.CanRedo;
        }

        #endregion

        #region Pages

        internal Node AddPage(PageType pageType)
        {
            // With nothing selected the page goes under the root.
            Node selected = advTree.SelectedNode ?? TreeNodeBuffer.MainTreeNode;
            // The "N" format writes the GUID as 32 hex digits without hyphens.
            Page page = new Page { PageType = pageType, Id = Guid.NewGuid().ToString("N") };
            // GetView later reads QuestionPool[0].Questions[0] from question pages, so their test
            // is created and initialised here.
            if (HasTest(pageType))
            {
                page.Test = new global::DataLayer.Test();
                page.InitTest();
            }
            page.FileContent = FileUtil.GetFileContent(page.DefaultHtmlTemplatePath);
            Node node = CourseServices.GetNode(page);
            ChangeTree(() =>
            {
                // A selected page gets the new page as its next sibling: selected at index 2, the
                // new node goes in at index 3; the root, tagged with a Language, gets it as last
                // child.
                if (selected.Tag is Page)
                    selected.Parent.Nodes.Insert(selected.Index + 1, node);
                else
                    selected.Nodes.Add(node);
                FileUtil.CreateFiles(node);
                // The memento is recorded after the node is in the tree and its files exist.
                history.Do(new InsertNodeMemento(node));
            }, node);
            return node;
        }

        internal void DeletePage(Node node)
        {
            ChangeTree(() =>
            {
                // The memento is built while the node is still in the tree, before its files are
                // deleted and it is removed.
                IMemento<Node> memento = new RemoveNodeMemento(node);
                FileUtil.DeleteFiles(node);
                node.Parent.Nodes.Remove(node);
                history.Do(memento);
            }, TreeNodeBuffer.MainTreeNode);
        }

        internal void Undo()
        {
            // The root is selected afterwards because the node selected before may no longer be in
            // the tree.
            ChangeTree(history.Undo, TreeNodeBuffer.MainTreeNode);
        }

        internal void Redo()
        {
            ChangeTree(history.Redo, TreeNodeBuffer.MainTreeNode);
        }

        /// <summary>
        /// Makes a change to the tree with the shown page stored first, then selects the node.
        /// </summary>
        private void ChangeTree(Action change, Node select)
        {
            // The shown page is written and dropped before the change, so HTML never goes to a
            // page that was just removed or restored.
            StoreShownPage();
            shownPage = null;
            changingTree = true;
            try
            {
                change();
                // Setting the selection here would raise AfterNodeSelect; changingTree makes that
                // handler return, and ShowNode below does its work once.
                advTree.SelectedNode = select;
            }
            finally
            {
                changingTree = false;
            }
            ShowNode(select);
            SetChanged(true);
        }

        /// <summary>
        /// Writes the HTML of the shown information or summary page to its file: the view reads it from there.
        /// </summary>
        private void StoreShownPage()
        {
            if (shownPage == null)
                return;
            // Paths in the HTML are made relative to the media folder before the page is saved.
            shownPage.FileContent = CourseServices.MakePathsRelativeToMediaFolder(pageContentView.HtmlText);
            shownPage.Save();
        }

        private void ShowNode(Node node)
        {
            // Removes the old view without disposing it, since every view is reused.
            panelView.Controls.Clear();
            Page page = node == null ? null : node.Tag as Page;
            // The grid edits a PageProperties wrapper whose setters report to PageChanged with
            // this node; the root, being no page, shows an empty grid.
            propertyGrid.SelectedObject = page == null ? null : new PageProperties(page, name => PageChanged(node, name));
            UserControlBase view = node == null ? null : GetView(node);
            if (view != null)
                panelView.Controls.Add(view);
        }

        private UserControlBase GetView(Node node)
        {
            Language nodeLanguage = node.Tag as Language;
            if (nodeLanguage != null)
            {
                courseInfoView.Language = nodeLanguage;
                return courseInfoView;
            }
            Page page = (Page)node.Tag;
            switch (page.PageType)
            {
                case PageType.Information:
                case PageType.Summary:
                    // The content view is given the content folder each time a page is shown.
                    pageContentView.Init(new ConfigSettings { ContentFolderPath = Globals.ContentFolderPath });
                    pageContentView.Page = page;
                    // Recorded so StoreShownPage can write the edited HTML back later.
                    shownPage = page;
                    return pageContentView;
                case PageType.QuestionTF:
                    // Question views show only the first question of the first pool.
                    trueFalseView.Question = page.Test.QuestionPool[0].Questions[0];
                    return trueFalseView;
                case PageType.QuestionChoice:
                    questionChoiceView.Question = page.Test.QuestionPool[0].Questions[0];
                    return questionChoiceView;
                case PageType.QuestionChoiceMultiple:
                    multipleChoiceView.Question = page.Test.QuestionPool[0].Questions[0];
                    return multipleChoiceView;
                case PageType.QuestionMatching:
                    questionMatchingView.Question = page.Test.QuestionPool[0].Questions[0];
                    return questionMatchingView;
                // Other page types get no view; only the property grid shows them.
                default:
                    return null;
            }
        }

        #endregion

        #region Event Handlers

        private void menuNewCourse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    NewCourse(dialog.SelectedPath);
            }
        }

        private void menuOpenCourse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Course (*.xml)|*.xml", InitialDirectory = Resources.Settings.Default.LastOpenedCoursePath })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    OpenCourse(dialog.FileName);
            }
        }

        private void menuSave_Click(object sender, EventArgs e)
        {
            SaveCourse();
        }

        private void menuCreatePackages_Click(object sender, EventArgs e)
        {
            // Packages are built only from a course that has just been validated and saved.
            if (!SaveCourse())
                return;
            using (FrmPackage frmPackage = new FrmPackage(language))
            {
                frmPackage.ShowDialog(this);
            }
        }

        private void menuExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void menuUndo_Click(object sender, EventArgs e)
        {
            Undo();
        }

        private void menuRedo_Click(object sender, EventArgs e)
        {
            Redo();
        }

        private void menuDeletePage_Click(object sender, EventArgs e)
        {
            // The root cannot be deleted, because its Tag is a Language, not a Page.
            if (advTree.SelectedNode != null && advTree.SelectedNode.Tag is Page)
                DeletePage(advTree.SelectedNode);
        }

        private void advTree_AfterNodeSelect(object sender, AdvTreeNodeEventArgs e)
        {
            // Ignores selections made by ChangeTree itself.
            if (changingTree)
                return;
            StoreShownPage();
            shownPage = null;
            ShowNode(e.Node);
        }

        /// <summary>
        /// A new title renames the page's files and its node; the node shows the contribution and navigation.
        /// </summary>
        private void PageChanged(Node node, string propertyName)
        {
            Page page = (Page)node.Tag;
            if (propertyName == "Title")
            {
                // The shown HTML is written before RenameFiles moves the page's files.
                StoreShownPage();
                page.RenameFiles();
                // Cells[1] shows the title; the node image shows the contribution mode.
                node.Cells[1].Text = page.Title;
            }
            // Icons are refreshed after every property change, since Nav and Contribute each
            // change one.
            node.Image = page.ContributeImage;
            node.Cells[1].Images.Image = page.NavigationImage;
            SetChanged(true);
        }

        #endregion

        /// <summary>
        /// The properties of a page the author edits in the property grid.
        /// </summary>
        internal class PageProperties
        {
            /// <summary>
            /// Each setter writes the page first, then reports its property name; PageChanged
            /// compares that name with "Title".
            /// </summary>
            private readonly Page page;
            private readonly Action<string> changed;

            public PageProperties(Page page, Action<string> changed)
            {
                this.page = page;
                this.changed = changed;
            }

            public string Title
            {
                get { return page.Title; }
                set { page.Title = value; changed("Title"); }
            }

            public ELearnerMust Nav
            {
                get { return page.Nav; }
                set { page.Nav = value; changed("Nav"); }
            }

            public ELearnerMust Contribute
            {
                get { return page.Contribute; }
                set { page.Contribute = value; changed("Contribute"); }
            }

            public int ContributeScore
            {
                get { return page.ContributeScore; }
                set { page.ContributeScore = value; changed("ContributeScore"); }
            }

            public int ContributePercent
            {
                get { return page.ContributePercent; }
                set { page.ContributePercent = value; changed("ContributePercent"); }
            }
        }
    }
}
