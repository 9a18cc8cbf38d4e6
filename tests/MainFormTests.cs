/*
 * Exercises the main window on a course that the constructor creates with NewCourse in a fresh
 * temp folder: the tree and its views, undo and redo of page changes, saving and reopening, and
 * the context menus of text boxes and grids. Tree nodes come from the static
 * TreeNodeBuffer.MainTreeNode, so that state is shared across forms and tests, and the
 * assembly-wide setting that turns off parallel test runs keeps two tests from using it at once.
 * Select sets the tree's selected node and returns the one control in panelView, asserting its
 * type. Dispose releases the form before the log and the folder, and it restores
 * LastOpenedCoursePath, which NewCourse overwrites.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Common.MessageManager;
using DataLayer;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.Controls;
using jalteNo.AuthoringTool.BaseControls;
using jalteNo.AuthoringTool.DataLayer;
using jalteNo.AuthoringTool.DataLayer.Pages;
using jalteNo.AuthoringTool.Resources;
using jalteNo.AuthoringTool.Views;
using Xunit;

namespace jalteNo.AuthoringTool.Tests
{
    /// <summary>The main window's course jobs on a course made from Course_Template in a temp folder.</summary>
    public class MainFormTests : IDisposable
    {
        private readonly string lastOpenedCoursePath = Settings.Default.LastOpenedCoursePath;
        private readonly TempFolder temp = new TempFolder();
        private readonly MessageLog log = new MessageLog();
        private readonly MainForm form = new MainForm();

        public MainFormTests()
        {
            // Running in the constructor means every test starts from the template's Introduction
            // and Summary pages under the course root.
            form.NewCourse(temp.Path);
        }

        public void Dispose()
        {
            form.Dispose();
            log.Dispose();
            temp.Dispose();
            Settings.Default.LastOpenedCoursePath = lastOpenedCoursePath;
        }

        private static Node Root
        {
            // Static, so after a second MainForm opens a course, as in
            // EditedCourseIsSavedAndOpenedAgain, Root shows that course's tree.
            get { return TreeNodeBuffer.MainTreeNode; }
        }

        private static Page PageOf(Node node)
        {
            return (Page)node.Tag;
        }

        private Control View
        {
            // SingleOrDefault gives null for an empty panel, which EachNodeShowsItsView expects
            // for a Quiz page, and throws if the panel holds more than one control.
            get { return form.Find<Panel>("panelView").Controls.Cast<Control>().SingleOrDefault(); }
        }

        private T Select<T>(Node node) where T : Control
        {
            form.Find<AdvTree>("advTree").SelectedNode = node;
            // Selecting the node swaps the view. IsType fails the test when the view is of another
            // type and otherwise returns it cast.
            return Assert.IsType<T>(View);
        }

        private static string ContentFile(string name)
        {
            return Path.Combine(Globals.ContentFolderPath, name);
        }

        [Fact]
        public void NewCourseOpensTheTemplatesPages()
        {
            Assert.True(File.Exists(Path.Combine(temp.Path, MainForm.CourseFileName)));
            Assert.Equal(temp.Path, Settings.Default.LastOpenedCoursePath);
            // NewCourse is expected to write the course file, remember the folder as last opened,
            // title the root "New course", show course info and leave no unsaved mark in the
            // title.
            Assert.Equal("New course", Root.Text);
            Assert.Equal(new[] { "Introduction", "Summary" }, Root.Nodes.Select(n => PageOf(n).Title));
            Assert.Contains("<h1>Introduction</h1>", PageOf(Root.Nodes[0]).FileContent);
            Assert.Equal(ImageResources.VisitPage16x16, Root.Nodes[0].Image);
            Assert.IsType<UsrCtrlCourseInfo>(View);
            Assert.DoesNotContain("*", form.Text);
        }

        [Fact]
        public void EachNodeShowsItsView()
        {
            Select<UsrCtrlPageContent>(Root.Nodes[0]);
            Select<UsrCtrlPageContent>(Root.Nodes[1]);
            Select<UsrCtrlTrueFalseType>(form.AddPage(PageType.QuestionTF));
            Select<UsrCtrlQuestionChoice>(form.AddPage(PageType.QuestionChoice));
            Select<UsrCtrlMultipleChoice>(form.AddPage(PageType.QuestionChoiceMultiple));
            Select<UsrCtrlQuestionMatching>(form.AddPage(PageType.QuestionMatching));
            form.AddPage(PageType.Quiz);
            // After AddPage of a Quiz the panel is expected to be empty, so adding a page changes
            // what the panel shows even without Select.
            Assert.Null(View);
            Select<UsrCtrlCourseInfo>(Root);
        }

        [Fact]
        public void AddedPagesHaveTheirFilesAtOnceAndUndoRemovesThem()
        {
            foreach (PageType pageType in CourseUtil.GetPageTypes().Keys)
            {
                // Adds one page of each type CourseUtil lists. Each page gets its HTML file at
                // once, and all but Information and Summary also get an XML file.
                Page page = PageOf(form.AddPage(pageType));
                Assert.True(File.Exists(page.HtmlFilePath), pageType.ToString());
                Assert.Equal(pageType != PageType.Information && pageType != PageType.Summary, File.Exists(page.XmlFilePath));
            }
            // Eight added pages on top of the template's two make 10 nodes. Information is
            // expected at index 2 and Summary last at index 9, so GetPageTypes must list the types
            // in that order.
            Assert.Equal(2 + 8, Root.Nodes.Count);
            Assert.Equal(PageType.Information, PageOf(Root.Nodes[2]).PageType);
            Assert.Equal(PageType.Summary, PageOf(Root.Nodes[9]).PageType);

            Page last = PageOf(Root.Nodes[9]);
            string lastFile = last.HtmlFilePath;
            // Undo removes the last added page and its HTML file. Redo brings back the same Page
            // object, not a copy, and writes its file again.
            form.Undo();
            Assert.Equal(9, Root.Nodes.Count);
            Assert.False(File.Exists(lastFile));
            form.Redo();
            Assert.Same(last, PageOf(Root.Nodes[9]));
            Assert.True(File.Exists(last.HtmlFilePath));
        }

        [Fact]
        public void DeletedPageComesBackWithItsFilesOnUndo()
        {
            Node node = form.AddPage(PageType.QuestionTF);
            Page page = PageOf(node);
            string htmlFile = page.HtmlFilePath;
            string xmlFile = page.XmlFilePath;

            // Deleting takes the node out of the tree and removes both files. Undo puts the same
            // node back at index 2, its old place after the template pages, with both files
            // restored, and Redo deletes again.
            form.DeletePage(node);
            Assert.DoesNotContain(node, Root.Nodes);
            Assert.False(File.Exists(htmlFile) || File.Exists(xmlFile));

            form.Undo();
            Assert.Equal(2, node.Index);
            Assert.Same(Root, node.Parent);
            Assert.True(File.Exists(htmlFile) && File.Exists(xmlFile));

            form.Redo();
            Assert.DoesNotContain(node, Root.Nodes);
            Assert.False(File.Exists(htmlFile) || File.Exists(xmlFile));
        }

        [Fact]
        public void NewTitleRenamesTheFilesAndTheNode()
        {
            Node node = form.AddPage(PageType.QuestionChoice);
            Select<UsrCtrlQuestionChoice>(node);
            string oldFile = PageOf(node).HtmlFilePath;

            // The property grid holds a MainForm.PageProperties for the selected page. Setting
            // Title renames the HTML and XML files to Colours.html and Colours.xml and changes the
            // node's text; setting Nav to Pass switches the node to the pass icon.
            MainForm.PageProperties properties = (MainForm.PageProperties)form.Find<PropertyGrid>("propertyGrid").SelectedObject;
            properties.Title = "Colours";
            properties.Nav = ELearnerMust.Pass;

            Assert.False(File.Exists(oldFile));
            Assert.True(File.Exists(ContentFile("Colours.html")));
            Assert.True(File.Exists(ContentFile("Colours.xml")));
            Assert.Equal("Colours", node.Cells[1].Text);
            Assert.Equal(ImageResources.PassNavPage16x16, node.Cells[1].Images.Image);
            // Both changes mark the course as unsaved, shown by a trailing asterisk in the title.
            Assert.EndsWith("*", form.Text);
        }

        [Fact]
        public void EditedCourseIsSavedAndOpenedAgain()
        {
            UsrCtrlCourseInfo courseInfo = Select<UsrCtrlCourseInfo>(Root);
            courseInfo.Language.Title = "Colours course";
            // Editing course info marks the course unsaved straight away.
            Assert.EndsWith("*", form.Text);

            UsrCtrlPageContent content = Select<UsrCtrlPageContent>(Root.Nodes[0]);
            // Two levels down in the page view is the control whose text becomes the page content;
            // its relative media path has to come back unchanged after the save.
            content.Controls[0].Controls[0].Text = "<p>Red <img src=\"Media/red.png\"></p>";

            UsrCtrlTrueFalseType trueFalse = Select<UsrCtrlTrueFalseType>(form.AddPage(PageType.QuestionTF));
            trueFalse.Question.Id = "tf1";
            // Clicking False as a user is expected to store the choices as false, true, which is
            // checked after reopening.
            trueFalse.Find<CheckBoxX>("radBtnFalse").ClickAsUser();

            UsrCtrlQuestionChoice choice = Select<UsrCtrlQuestionChoice>(form.AddPage(PageType.QuestionChoice));
            CustomDataGridView choices = choice.Find<CustomDataGridView>("dgChoices");
            BindingList<Choice> choiceList = (BindingList<Choice>)choices.DataSource;
            // AddNew on the grid's bound list adds a choice and a matching feedback item appears,
            // so feedback index 1 belongs to Blue.
            choiceList.AddNew().Value = "Red";
            choiceList.AddNew().Value = "Blue";
            ((BindingList<Feedback>)choice.Find<CustomDataGridView>("dgFeedbacks").DataSource)[1].Value = "Blue it is";
            choices.CurrentCell = choices.Rows[1].Cells[0];
            // Making Blue's first cell current and raising OnCellContentClick on it marks Blue as
            // the correct answer, saved as false, true.
            choices.Invoke("OnCellContentClick", new DataGridViewCellEventArgs(0, 1));

            UsrCtrlMultipleChoice multiple = Select<UsrCtrlMultipleChoice>(form.AddPage(PageType.QuestionChoiceMultiple));
            BindingList<Choice> multipleList = (BindingList<Choice>)multiple.Find<CustomDataGridView>("dgChoices").DataSource;
            multipleList.AddNew().Value = "Red";
            multipleList.AddNew().Value = "Green";
            multipleList[0].Correct = multipleList[1].Correct = true;

            UsrCtrlQuestionMatching matching = Select<UsrCtrlQuestionMatching>(form.AddPage(PageType.QuestionMatching));
            // Each matching column gets two values named after its grid, so ChoicesB reads dgColB1
            // and dgColB2 after reopening.
            foreach (string grid in new[] { "dgColA", "dgColB" })
            {
                BindingList<Choice> column = (BindingList<Choice>)matching.Find<CustomDataGridView>(grid).DataSource;
                column.AddNew().Value = grid + "1";
                column.AddNew().Value = grid + "2";
            }
            matching.Question.Prompt = "Match them";

            // SaveCourse is expected to succeed with no message and to clear the asterisk.
            Assert.True(form.SaveCourse());
            Assert.Empty(log.Messages);
            Assert.DoesNotContain("*", form.Text);
            // Clicking True marks the course unsaved again, and clicking False afterwards puts
            // back the saved answer. Nothing is saved after that, so the files checked below still
            // hold the first save.
            Select<UsrCtrlTrueFalseType>(Root.Nodes[1]).Find<CheckBoxX>("radBtnTrue").ClickAsUser();
            Assert.EndsWith("*", form.Text);
            trueFalse.Find<CheckBoxX>("radBtnFalse").ClickAsUser();

            Assert.Contains("src=\"Media/red.png\"", File.ReadAllText(ContentFile("Introduction.html")));
            XmlDocument pagesXml = new XmlDocument();
            pagesXml.Load(Globals.PagesXmlPath);
            // Six pages are written: the two template pages and the four added question pages.
            Assert.Equal(6, pagesXml.SelectNodes("/sco/page").Count);

            using (MainForm reopened = new MainForm())
            {
                // OpenCourse on a second form rebuilds the shared Root, so the checks below read
                // the reopened course.
                reopened.OpenCourse(Path.Combine(temp.Path, MainForm.CourseFileName));
                Assert.Equal("Colours course", Root.Text);
                Assert.Contains("<p>Red <img src=\"Media/red.png\"></p>", PageOf(Root.Nodes[0]).FileContent);
                // Nodes 1 to 4 are the added questions, each added after the page selected before
                // it, starting from Introduction. For each page the first question of its first
                // pool is compared.
                Question[] questions = Root.Nodes.Skip(1).Take(4).Select(n => PageOf(n).Test.QuestionPool[0].Questions[0]).ToArray();
                Assert.Equal("tf1", questions[0].Id);
                Assert.Equal(new[] { false, true }, questions[0].Choices.Select(c => c.Correct));
                Assert.Equal(new[] { false, true }, questions[1].Choices.Select(c => c.Correct));
                Assert.Equal("Blue it is", questions[1].Feedbacks[1].Value);
                Assert.Equal(new[] { true, true }, questions[2].Choices.Select(c => c.Correct));
                Assert.Equal("Match them", questions[3].Prompt);
                Assert.Equal(new[] { "dgColB1", "dgColB2" }, questions[3].ChoicesB.Select(c => c.Value));
                Assert.Equal(new[] { PageType.QuestionTF, PageType.QuestionChoice, PageType.QuestionChoiceMultiple, PageType.QuestionMatching }, questions.Select(q => q.Type).ToArray());
            }
        }

        [Fact]
        public void InvalidQuestionIsReportedAndNothingIsSaved()
        {
            // The pages XML is read before any change, so the last assertion can show that neither
            // failed save wrote it.
            string pagesXml = File.ReadAllText(Globals.PagesXmlPath);
            UsrCtrlQuestionChoice choice = Select<UsrCtrlQuestionChoice>(form.AddPage(PageType.QuestionChoice));
            ((BindingList<Choice>)choice.Find<CustomDataGridView>("dgChoices").DataSource).AddNew().Value = "Red";

            // A choice with none marked correct fails validation, so SaveCourse returns false and
            // logs one Warning carrying SelectCorrectAnswer.
            Assert.False(form.SaveCourse());
            Assert.Equal(EMessageType.Warning, log.Messages.Single().MessageType);
            Assert.Contains(StringResources.SelectCorrectAnswer, log.Messages.Single().Content);

            choice.Question.Choices[0].Correct = true;
            // An id with a space is rejected with InvalidSCORMInteractionId formatted with 256,
            // the same limit QuestionRules checks.
            choice.Question.Id = "q 1";
            Assert.False(form.SaveCourse());
            Assert.Contains(string.Format(StringResources.InvalidSCORMInteractionId, 256), log.Messages.Last().Content);
            Assert.Equal(pagesXml, File.ReadAllText(Globals.PagesXmlPath));
        }
   
        private static void ChooseFromMenu(Control control, string item)
        {
            // OnOpening is raised first, as when the user opens the menu, so the items are in the
            // state that opening gives them before PerformClick.
            control.ContextMenuStrip.Invoke("OnOpening", new CancelEventArgs());
            control.ContextMenuStrip.Items[item].PerformClick();
        }

        [Fact]
        public void TextBoxMenuEditsTheText()
        {
            CustomTextBox prompt = Select<UsrCtrlTrueFalseType>(form.AddPage(PageType.QuestionTF)).Find<CustomTextBox>("txtPrompt");
            prompt.Text = "Is 1 < 2? Yes";
            ChooseFromMenu(prompt, "btnSelectAll");
            Assert.Equal(prompt.Text, prompt.SelectedText);
            // With the whole text selected, Encode turns "<" into "&lt;".
            ChooseFromMenu(prompt, "btnEncode");
            Assert.Equal("Is 1 &lt; 2? Yes", prompt.Text);

            // Selecting the last four characters, " Yes", and deleting them leaves "Is 1 &lt; 2?".
            prompt.Select(prompt.Text.Length - 4, 4);
            ChooseFromMenu(prompt, "btnDelete");
            Assert.Equal("Is 1 &lt; 2?", prompt.Text);

            // On a read-only box, Encode is expected to change nothing.
            prompt.ReadOnly = true;
            prompt.SelectAll();
            ChooseFromMenu(prompt, "btnEncode");
            Assert.Equal("Is 1 &lt; 2?", prompt.Text);
        }

        /// <summary>Types into the grid's new row as the grid takes the user's typing: current cell there, begin edit, the text, end edit.</summary>
        private static void TypeIntoNewRow(DataGridView grid, string column, string text)
        {
            // NewRowIndex is the grid's blank row for adding, and ending the edit commits the
            // typed text into a new bound item.
            grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells[column];
            Assert.True(grid.BeginEdit(true));
            grid.EditingControl.Text = text;
            Assert.True(grid.EndEdit());
        }

        [Fact]
        public void ChoicesTypedIntoTheNewRowGoIntoTheirOwnItems()
        {
            UsrCtrlQuestionChoice choice = Select<UsrCtrlQuestionChoice>(form.AddPage(PageType.QuestionChoice));
            CustomDataGridView choices = choice.Find<CustomDataGridView>("dgChoices");
            // Each city typed into the new row becomes a choice of its own, and one feedback is
            // added for each choice.
            foreach (string city in new[] { "Sydney", "Melbourne", "Canberra" })
                TypeIntoNewRow(choices, "colText", city);
            Assert.Equal(new[] { "Sydney", "Melbourne", "Canberra" }, choice.Question.Choices.Select(c => c.Value));
            Assert.Equal(3, choice.Question.Feedbacks.Count);
        }

        [Fact]
        public void GridMenuDeletesTheChoiceWithItsFeedback()
        {
            UsrCtrlQuestionChoice choice = Select<UsrCtrlQuestionChoice>(form.AddPage(PageType.QuestionChoice));
            CustomDataGridView choices = choice.Find<CustomDataGridView>("dgChoices");
            BindingList<Choice> choiceList = (BindingList<Choice>)choices.DataSource;
            choiceList.AddNew().Value = "Red";
            choiceList.AddNew().Value = "Green";
            choiceList.AddNew().Value = "Blue";
            // Clearing the selection and then selecting one cell on row 0 picks the row that
            // btnDeleteGridRow removes: Red, together with its feedback.
            choices.ClearSelection();
            choices.Rows[0].Cells[1].Selected = true;

            ChooseFromMenu(choices, "btnDeleteGridRow");
            Assert.Equal(new[] { "Green", "Blue" }, choiceList.Select(c => c.Value));
            Assert.Equal(2, choice.Question.Feedbacks.Count);

            // For the second delete the current cell moves to row 1 (Blue) before only that cell
            // is selected, which leaves Green with one feedback.
            choices.CurrentCell = choices.Rows[1].Cells[1];
            choices.ClearSelection();
            choices.CurrentCell.Selected = true;
            ChooseFromMenu(choices, "btnDeleteGridRow");
            Assert.Equal(new[] { "Green" }, choiceList.Select(c => c.Value));
            Assert.Single(choice.Question.Feedbacks);
        }
    }
}
