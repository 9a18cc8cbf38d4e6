/*
 * Represents one course page with its type, title, id, navigation and contribution settings, and
 * an optional Test holding its questions. Each page is backed by an HTML file and an XML file in
 * the content folder, and the two files share one base name derived from the title. SetFileName
 * builds a unique name, and RenameFiles moves existing files when the title changes. Save writes
 * either the HTML or the test content according to PageType, then copies a type-specific HTML
 * template if no page file exists yet. Navigation and contribution are each held as text and as
 * ELearnerMust, and their setters keep each pair in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using jalteNo.AuthoringTool.Resources;
using System.IO;
using System.Drawing;

namespace jalteNo.AuthoringTool.DataLayer.Pages
{
    [Serializable]
    public class Page : ObservableObject
    {
        private PageType pageType;
        private string htmlFileName;
        private string navText;
        private string contributeText;
        private string template;
        private string id;
        private int contributeScore;
        private int contributePercent;
        private string title;
        /// <summary>
        /// Kept in step with contributeText by the Contribute and ContributeText setters; the
        /// navigation pair below works the same way.
        /// </summary>
        private ELearnerMust contribute;
        private ELearnerMust navigation;
        /// <summary>
        /// Null for pages without test content; Validate, Clone and InitTest act on it only when it
        /// is set.
        /// </summary>
        private global::DataLayer.Test test;

        /// <summary>
        /// A new page starts with the localized new-page title, score and percent at 100, and both
        /// learner requirements at None; no file name, type or test is set.
        /// </summary>
        public Page() 
        {
            this.title = StringResources.NewPageTxt;
            this.contributeScore = 100;
            this.contributePercent = 100;

            this.contributeText = "n"; // to keep localization consistent, the legacey authoring tool expects a letter ...
            this.navText = "n"; // ... to controll the localization of this field
            this.navigation = ELearnerMust.None;
            this.contribute = ELearnerMust.None;
        }
        
        /// <summary>
        /// An empty title fails first. Otherwise a page with a test returns the test's result in
        /// place of the base validation, so base.Validate runs only for pages without a test.
        /// </summary>
        public override ValidationResult Validate()
        {
            if (string.IsNullOrEmpty(this.title))
                return new ValidationResult(false, StringResources.ProvidePageName);
            if (this.test != null)
                return this.test.Validate();
            return base.Validate();
        }

        /// <summary>
        /// If a file name was provided, this methods ensures it is in valid and is correct
        /// If no file name exists, it creates it from the valid page title
        /// </summary>
        public void SetFileName()
        {
            // A stored name is kept as the starting point, and only an empty one is rebuilt from
            // the title.
            if (string.IsNullOrEmpty(this.htmlFileName))
                this.htmlFileName = CourseUtil.RemoveInvalidChars(this.title);

            // Appends a counter until no file with that name exists. For a title Intro, the method
            // tries Intro.html, then Intro (1).html, then Intro (2).html. The base name is read
            // once, so counters never stack up as Intro (1) (2). The check also runs for a name
            // that was already set, so that name gets a counter if its file exists.
            int fileCounter = 1;
            string fileName = Path.GetFileNameWithoutExtension(this.HtmlFileName);
            while (File.Exists(this.HtmlFilePath))
            {
                this.htmlFileName = fileName + " (" + fileCounter.ToString() + ")"; // Title (1).html
                fileCounter += 1; // increament the counter each time so the next name will be unique
            }
        }

        /// <summary>
        /// Deletes the HTML file from the file system
        /// </summary>
        public void DeleteFile()
        {
            // File.Delete does not fail on a missing file, so a page whose XML was never written
            // still deletes without error. Any exception is rethrown, and the finally block clears
            // the stored name either way, so the next Save picks a new name.
            try
            {
                File.Delete(this.HtmlFilePath);
                File.Delete(this.XmlFilePath);
            }
            catch 
            {
                throw;
            }
            finally
            {
                this.htmlFileName = string.Empty;
            }
        }

        /// <summary>
        /// Clones this page with all the strings
        /// </summary>
        /// <returns></returns>
        public Page Clone()
        {
            // ContributeText and NavigationText go through their setters, which also derive the
            // Contribute and Nav enum values for the copy.
            Page page = new Page();
            page.ContributeText = this.contributeText;
            page.ContributePercent = this.contributePercent;
            page.ContributeScore = this.contributeScore;
            page.FileContent = this.FileContent;
            page.HtmlFileName = this.htmlFileName;  
            page.PageType = this.pageType;
            page.Id = this.id;
            page.NavigationText = this.navText;
            page.Template = this.template;  
            page.Title = this.title;

            // Test.Clone copies only the messages and time limit, so the copy's pools are rebuilt
            // here from Clone on each source pool. Page.Id is copied, but the test's own Id is
            // not.
            if (this.test != null)
            {
                page.Test = this.test.Clone();
                if (this.test.QuestionPool != null) 
                {
                    page.Test.QuestionPool = new List<global::DataLayer.Content.QuestionPool>();
                    foreach (global::DataLayer.Content.QuestionPool qp in this.test.QuestionPool)
                        page.Test.QuestionPool.Add(qp.Clone());
                }   
            }

            return page;

        }
        
        /// <summary>
        /// Saves the content of the current page
        /// </summary>
        public void Save()
        {
            // A page without a file name gets one from SetFileName before any path is built from
            // it.
            if (string.IsNullOrEmpty(this.htmlFileName))
                this.SetFileName();
            // Information and Summary pages write FileContent as the HTML, and Quiz and Test pages
            // store their Test through SaveTestAndQuiz in the XML file. Every other type,
            // including the single-question types and None, goes through CourseUtil.Save to the
            // XML file.
            switch (this.pageType)
            {
                case PageType.Information:
                case PageType.Summary:
                    using (StreamWriter sw = new StreamWriter(this.HtmlFilePath, false))
                        sw.Write(this.FileContent); // update html
                    break;
                case PageType.Quiz:
                case PageType.Test:
                    CourseUtil.SaveTestAndQuiz(this.Test, this.XmlFilePath); // update content
                    break;
                case PageType.Custom:
                default:
                    CourseUtil.Save(this.Test, this.XmlFilePath);
                    break;
            }
            // The template copy only fills a missing file, so an Information page just written
            // above, or any page saved before, keeps its HTML.
            if (this.pageType != PageType.None) // save the html of the page if this isn't a new page
            {
                if (!File.Exists(this.HtmlFilePath))
                    this.SaveHtmlTemplate();
            }
        }

        /// <summary>
        /// Overwrites the page's HTML file with the template for its PageType and creates a file
        /// name first if needed; Save calls this only for types other than None.
        /// </summary>
        public void SaveHtmlTemplate()
        {
            if (string.IsNullOrEmpty(this.htmlFileName))
                this.SetFileName();
            File.Copy(this.DefaultHtmlTemplatePath, this.HtmlFilePath, true);
        }

        /// <summary>
        /// Acts only when a Test is already attached. Each single-question type gets one new pool
        /// holding one question of the page's type, and Quiz and Test get their localized default
        /// messages. Other types are left unchanged. Calling this twice on a question page adds a
        /// second pool.
        /// </summary>
        public void InitTest()
        {
            if (this.test != null)
            {
                switch (this.pageType)
                {
                    case PageType.QuestionTF:
                    case PageType.QuestionChoice:
                    case PageType.QuestionChoiceMultiple:
                    case PageType.QuestionMatching:
                        global::DataLayer.Content.QuestionPool qp = new global::DataLayer.Content.QuestionPool();
                        qp.Questions.Add(new global::DataLayer.Question { Type = this.pageType });
                        test.QuestionPool.Add(qp);
                        break;
                    case PageType.Quiz:
                        test.IncompleteMessage = StringResources.QuizIncompeleteDefaultMessage;
                        test.PassedMessage = StringResources.QuizPassedDefaultMessage;
                        test.FailedMessage = StringResources.QuizFailedDefaultMessage;
                        test.Introduction = StringResources.QuizIntroductionDefaultMessage;
                        test.CompletedMessage = StringResources.QuizCompletedDefaultMessage;
                        break;
                    case PageType.Test:
                        test.IncompleteMessage = StringResources.TestIncompeleteDefaultMessage;
                        test.PassedMessage = StringResources.TestPassedDefaultMessage;
                        test.FailedMessage = StringResources.TestFailedDefaultMessage;
                        test.Introduction = StringResources.TestIntroductionDefaultMessage;
                        test.CompletedMessage = StringResources.TestCompletedDefaultMessage;
                        break;
                }
            }
        }

        /// <summary>
        /// This method syncs the file name with the page title
        /// </summary>
        public void RenameFiles()
        {
            // Returns early when the title yields no usable name, so an empty title never renames
            // files.
            string validFileName = CourseUtil.RemoveInvalidChars(this.Title);
            if (string.IsNullOrEmpty(validFileName))
                return;

            // The comparison keeps the current extension. A stored Intro.html with the title Intro
            // matches and nothing moves, while the title Summary gives Summary.html and triggers
            // the rename.
            if (this.HtmlFileName != validFileName + Path.GetExtension(this.HtmlFileName))
            {
                // The old path must be captured before the name is cleared, because HtmlFilePath
                // is rebuilt from the name. After clearing, SetFileName derives the new name from
                // the title and adds a counter if that file already exists.
                string oldHtmlFilePath = this.HtmlFilePath;
                this.HtmlFileName = string.Empty;
                // When there is no old file the name stays empty, and the next Save creates one.
                if (File.Exists(oldHtmlFilePath))
                {
                    this.SetFileName();
                    File.Move(oldHtmlFilePath, this.HtmlFilePath);
                    // Typed pages also move the XML content file that shares the old base name,
                    // for example Old.xml to New.xml.
                    if (this.pageType != PageType.None)
                    {
                        string oldContentFilePath = Path.ChangeExtension(oldHtmlFilePath, "xml");
                        if (File.Exists(oldContentFilePath))
                            File.Move(oldContentFilePath, this.XmlFilePath);
                    }
                }
            }
        }
        #region Property Methods
        /// <summary>
        /// This is a unique id to identify the page within a course iff the course doesn't have duplicate 
        /// page names. This unique Id is attached to each page upon load/import so no manual SCO package maintaining
        /// needs to be done when pages in a course are renamed
        /// </summary>
        public string Id
        {
            get
            {
                return this.id;
            }
            set
            {
                if (value != this.id)
                {
                    this.id = value;
                    this.NotifyPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// The setter raises PageTitle rather than Title, so listeners must watch that name.
        /// </summary>
        public string Title
        {
            get
            {
                return this.title;
            }
            set
            {
                if (value != this.title)
                {
                    this.title = value;
                    this.NotifyPropertyChanged("PageTitle");
                }
            }
        }

        /// <summary>
        /// return the file name with extension html
        /// </summary>
        public string HtmlFileName
        {
            // Always reports an html extension, whatever was stored: a stored Intro or Intro.xml
            // reads as Intro.html, and an empty name reads as empty.
            get
            {
                if (!string.IsNullOrEmpty(this.htmlFileName))
                    return Path.ChangeExtension(this.htmlFileName, "html");
                else
                    return string.Empty;
            }
            // Stores the value exactly as given and raises FileName rather than HtmlFileName.
            set 
            {
                if (value != this.htmlFileName)
                {
                    this.htmlFileName = value;
                    this.NotifyPropertyChanged("FileName");
                }
            }
        }

        /// <summary>
        /// Keeps the absolutepath of the Html path for this page.
        /// </summary>
        public string HtmlFilePath
        {
            get
            {
                // With an empty file name this is the content folder path itself.
                return Path.Combine(Globals.ContentFolderPath, this.HtmlFileName);
            }
        }

        /// <summary>
        /// The navigation text 
        /// </summary>
        public string NavigationText
        {
            get
            {
                return this.navText;
            }
            // Converts the text to its ELearnerMust form before storing it, so Nav matches
            // NavigationText; both setters raise Navigation.
            set
            {
                if (value != this.navText)
                {
                    this.navigation = CourseUtil.ConvertTextToLearnerMust(value);
                    this.navText = value;
                    this.NotifyPropertyChanged("Navigation");
                }
            }
        }

        public string ContributeText
        {
            get
            {
                return this.contributeText;
            }
            set
            {
                // Converts the text to its ELearnerMust form so that Contribute matches; both
                // setters raise Contribute.
                if (value != this.contributeText)
                {
                    this.contribute = CourseUtil.ConvertTextToLearnerMust(value);
                    this.contributeText = value;
                    this.NotifyPropertyChanged("Contribute");
                }
            }
        }

        public ELearnerMust Nav
        {
            get
            {
                return this.navigation;
            }
            // This is the reverse conversion: the enum is turned into its text form, so a later
            // save or clone carries the same requirement.
            set
            {
                if (value != this.navigation)
                {
                    this.navText = CourseUtil.ConvertLearnerMustToText(value);
                    this.navigation = value;
                    this.NotifyPropertyChanged("Navigation");
                }
            }
        }

        public ELearnerMust Contribute
        {
            get
            {
                return this.contribute;
            }
            set
            {
                if (value != this.contribute)
                {
                    this.contributeText = CourseUtil.ConvertLearnerMustToText(value);
                    this.contribute = value;
                    this.NotifyPropertyChanged("Contribute");
                }
            }
        }

        /// <summary>
        /// These image and tooltip properties are recomputed from the current enum values on every
        /// read and are not stored.
        /// </summary>
        public Image ContributeImage
        {
            get
            {
                return CourseUtil.GetContributeImage(this.contribute);
            }
        }

        public string ContributeTooltip
        {
            get
            {
                return CourseUtil.GetContributeTooltip(this.contribute);
            }
        }

        public string NavigationTooltip
        {
            get
            {
                return CourseUtil.GetNavigationTooltip(this.navigation);
            }
        }

        public Image NavigationImage
        {
            get
            {
                return CourseUtil.GetNavigationImage(this.navigation);
            }
        }

        public int ContributeScore
        {
            get
            {
                return this.contributeScore;
            }
            set
            {
                if (value != this.contributeScore)
                {
                    this.contributeScore = value;
                    this.NotifyPropertyChanged("ContributeScore");
                }
            }
        }

        public int ContributePercent
        {
            get
            {
                return this.contributePercent;
            }
            set
            {
                if (value != this.contributePercent)
                {
                    this.contributePercent = value;
                    this.NotifyPropertyChanged("ContributePercent");
                }
            }
        }

        /// <summary>
        /// This is the default template for each page 
        /// </summary>
        public string Template
        {
            get
            {
                return this.template;
            }
            set
            {
                if (value != this.template)
                {
                    this.template = value;
                    this.NotifyPropertyChanged("Template");
                }
            }
        }

        public PageType PageType
        {
            get
            {
                return this.pageType;
            }
            // Neither PageType nor Test raises a change notification when set.
            set
            {
                this.pageType = value;
            }
        }

        public global::DataLayer.Test Test
        {
            get
            {
                return this.test;
            }
            set
            {
                this.test = value;
            }
        }

        /// <summary>
        /// This variable is used during the importing process as a way to transport the page content to it's repective editor.
        /// This way we only need to read the html one time and forwrd it to wherever it belongs.
        /// </summary>
        public string FileContent { get; set; }

        public string DefaultHtmlTemplatePath
        {
            get
            {
                string templateFileName = string.Empty;
                // Maps each type to a numbered template file in the templates folder; Quiz, for
                // example, maps to 6.html. None gives a null name, and a type not listed keeps the
                // empty string.
                switch (this.PageType)
                {
                    case PageType.Information:
                        templateFileName = "1";
                        break;
                    case PageType.QuestionTF:
                        templateFileName = "2";
                        break;
                    case PageType.QuestionChoice:
                        templateFileName = "3";
                        break;
                    case PageType.QuestionChoiceMultiple:
                        templateFileName = "4";
                        break;
                    case PageType.QuestionMatching:
                        templateFileName = "5";
                        break;
                    case PageType.Quiz:
                        templateFileName = "6";
                        break;
                    case PageType.Test:
                        templateFileName = "7";
                        break;
                    case PageType.None:
                        templateFileName = null;
                        break;
                    case PageType.Summary:
                        templateFileName = "8";
                        break;
                    case PageType.Custom:
                        templateFileName = "9";
                        break;
                }
                return Path.Combine(Globals.PageTemplatesFolderPath, Path.ChangeExtension(templateFileName, "html"));
            }
        }

        /// <summary>
        /// Uses the same folder and base name as the HTML file, so ContentFolderPath/Intro.html
        /// gives ContentFolderPath/Intro.xml.
        /// </summary>
        public string XmlFilePath
        {
            get
            {
                return Path.ChangeExtension(this.HtmlFilePath, "xml");
            }
        }
        #endregion
    }
}
