using System.IO;
using System.Drawing;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using DataLayer;
using DataLayer.Content;
using jalteNo.AuthoringTool.Resources;
using jalteNo.AuthoringTool.DataLayer.Plimus;

namespace jalteNo.AuthoringTool.DataLayer
{
  /// <summary>
  /// utilities for question bank
  /// </summary>
  public static class CourseUtil
  {

    /// <summary>
    /// A null test returns without creating or touching the file. Otherwise the whole test is
    /// written: id and timeLimit attributes, then the five message elements, then one questionPool
    /// element per pool carrying its deliver attribute. Text goes into CDATA sections so markup in
    /// it is kept as written.
    /// </summary>
    public static void SaveTestAndQuiz(Test test, string filePath)
    {
      if (test == null)
      {
        return;
      }

      XmlDocument doc = new XmlDocument();
      XmlDeclaration declaration = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
      doc.AppendChild(declaration);

      XmlElement root = doc.CreateElement("test");

      XmlAttribute attrId = doc.CreateAttribute("id");
      attrId.Value = test.Id;
      root.SetAttributeNode(attrId);

      XmlAttribute attrTimeLimit = doc.CreateAttribute("timeLimit");
      attrTimeLimit.Value = test.TimeLimit.ToString();
      root.SetAttributeNode(attrTimeLimit);

      XmlElement nodeIntroduction = doc.CreateElement("introduction");
      XmlCDataSection cdataIntroduction = doc.CreateCDataSection(test.Introduction);
      nodeIntroduction.AppendChild(cdataIntroduction);
      root.AppendChild(nodeIntroduction);

      XmlElement nodePassedMessage = doc.CreateElement("passedMessage");
      XmlCDataSection cdataPassedMessage = doc.CreateCDataSection(test.PassedMessage);
      nodePassedMessage.AppendChild(cdataPassedMessage);
      root.AppendChild(nodePassedMessage);

      XmlElement nodeFailedMessage = doc.CreateElement("failedMessage");
      XmlCDataSection cdataFailedMessage = doc.CreateCDataSection(test.FailedMessage);
      nodeFailedMessage.AppendChild(cdataFailedMessage);
      root.AppendChild(nodeFailedMessage);

      XmlElement nodeIncompleteMessage = doc.CreateElement("incompleteMessage");
      XmlCDataSection cdataIncompleteMessage = doc.CreateCDataSection(test.IncompleteMessage);
      nodeIncompleteMessage.AppendChild(cdataIncompleteMessage);
      root.AppendChild(nodeIncompleteMessage);

      XmlElement nodeCompletedMessage = doc.CreateElement("completedMessage");
      XmlCDataSection cdataCompletedMessage = doc.CreateCDataSection(test.CompletedMessage);
      nodeCompletedMessage.AppendChild(cdataCompletedMessage);
      root.AppendChild(nodeCompletedMessage);

      if (test.QuestionPool != null)
      {
        foreach(QuestionPool qp in test.QuestionPool)
        {
          XmlElement questionPool = doc.CreateElement("questionPool");
          questionPool.SetAttribute("deliver", qp.Deliver);
          foreach (Question q in qp.Questions)
          {
            questionPool.AppendChild(GetQuestionXmlElement(doc, q));
          }
          root.AppendChild(questionPool);
        }
        
      }

      // The root is attached only after all children are built, so the document holds just the
      // declaration followed by this element.
      doc.AppendChild(root);
      // An existing file at filePath is overwritten.
      doc.Save(filePath);
    }


    /// <summary>
    /// The element and attribute names match the XML names declared on Question. Children are
    /// written in a fixed order: prompt, choice, choiceA, choiceB, feedback, feedbackCorrect,
    /// feedbackIncorrect, review.
    /// </summary>
    private static XmlElement GetQuestionXmlElement(XmlDocument doc, Question question)
    {
      XmlElement rootQuestion = doc.CreateElement("question");

      //set the question attributes
      rootQuestion.SetAttribute("id", question.Id);
      // The enum member name is written as text.
      rootQuestion.SetAttribute("type", question.Type.ToString());
      // bool.ToString gives "True" or "False"; lowercasing gives the "true"/"false" form used for
      // XML booleans.
      rootQuestion.SetAttribute("randomize", question.Randomize.ToString().ToLower());

      //add the prompt
      if (question.Prompt != null)
      {
        XmlElement nodePrompt = doc.CreateElement("prompt");
        XmlCDataSection cdataPrompt = doc.CreateCDataSection(question.Prompt);
        nodePrompt.AppendChild(cdataPrompt);
        rootQuestion.AppendChild(nodePrompt);
      }

      //add the choice
      foreach (Choice c in question.Choices)
      {
        XmlElement nodeChoice = doc.CreateElement("choice");
        // The correct attribute is written only when true, so a missing attribute means false.
        if (c.Correct)
        {
          nodeChoice.SetAttribute("correct", "true");
        }
        XmlCDataSection cdataChoice = doc.CreateCDataSection(c.Value);
        nodeChoice.AppendChild(cdataChoice);
        rootQuestion.AppendChild(nodeChoice);
      }

      //add left part of matching
      foreach (Choice c in question.ChoicesA)
      {
        XmlElement nodeChoice = doc.CreateElement("choiceA");
        if (c.Correct)
        {
          nodeChoice.SetAttribute("correct", "true");
        }
        XmlCDataSection cdataChoice = doc.CreateCDataSection(c.Value);
        nodeChoice.AppendChild(cdataChoice);
        rootQuestion.AppendChild(nodeChoice);
      }

      //add right part of matching
      foreach (Choice c in question.ChoicesB)
      {
        XmlElement nodeChoice = doc.CreateElement("choiceB");
        if (c.Correct)
        {
          nodeChoice.SetAttribute("correct", "true");
        }
        XmlCDataSection cdataChoice = doc.CreateCDataSection(c.Value);
        nodeChoice.AppendChild(cdataChoice);
        rootQuestion.AppendChild(nodeChoice);
      }

      //add feedback
      if (question.Feedbacks != null)
      {
        foreach (Feedback f in question.Feedbacks)
        {
          XmlElement nodeFeedback = doc.CreateElement("feedback");
          XmlCDataSection cdataFeedback = doc.CreateCDataSection(f.Value);
          nodeFeedback.AppendChild(cdataFeedback);
          rootQuestion.AppendChild(nodeFeedback);
        }
      }

      //add feedback correct
      if (question.FeedbackCorrect != null)
      {
        XmlElement nodeFeedbackCorrect = doc.CreateElement("feedbackCorrect");
        XmlCDataSection cdataFeedbackCorrect = doc.CreateCDataSection(question.FeedbackCorrect);
        nodeFeedbackCorrect.AppendChild(cdataFeedbackCorrect);
        rootQuestion.AppendChild(nodeFeedbackCorrect);
      }

      //add feedback incorrect
      if (question.FeedbackIncorrect != null)
      {
        XmlElement nodeFeedbackIncorrect = doc.CreateElement("feedbackIncorrect");
        XmlCDataSection cdataFeedbackIncorrect = doc.CreateCDataSection(question.FeedbackIncorrect);
        nodeFeedbackIncorrect.AppendChild(cdataFeedbackIncorrect);
        rootQuestion.AppendChild(nodeFeedbackIncorrect);
      }

      //add review
      XmlElement nodeReview = doc.CreateElement("review");
      XmlCDataSection cdataReview = doc.CreateCDataSection(question.Review);
      nodeReview.AppendChild(cdataReview);
      rootQuestion.AppendChild(nodeReview);

      return rootQuestion;
    }

    /// <summary>
    /// Save the question bank to disk in XML format
    /// </summary>
    /// <param name="test"></param>
    /// <param name="filePath"></param>
    public static void Save(Test test, string filePath)
    {
      // Writes only the first question of the first pool, with no id or timeLimit attributes on
      // the root. A null test writes no file. A first pool with no questions gives an empty
      // questionPool element.
      if (test == null)
      {
        return;
      }
      XmlDocument doc = new XmlDocument();
      XmlDeclaration declaration = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
      doc.AppendChild(declaration);

      XmlElement root = doc.CreateElement("test");
      if (test.QuestionPool.Count > 0)
      {
        XmlElement rootQuestionPool = doc.CreateElement("questionPool");
        root.AppendChild(rootQuestionPool);

        //save the question
        if (test.QuestionPool[0].Questions.Count > 0 && test.QuestionPool[0].Questions[0] != null)
        {
          rootQuestionPool.AppendChild(GetQuestionXmlElement(doc, test.QuestionPool[0].Questions[0]));
        }
      }
      doc.AppendChild(root);
      doc.Save(filePath);
    }

    /// <summary>
    /// copy subdirectories and files in a directory
    /// </summary>
    /// <param name="source">the source directory to be copied</param>
    /// <param name="destination">the destination directory</param>
    public static void CopyDirectory(DirectoryInfo source, DirectoryInfo destination)
    {
      // Recursive copy. The destination is created when missing, files with the same name are
      // overwritten, and files already present only in the destination are left in place.
      if (!destination.Exists)
      {
        destination.Create();
      }

      //copy all the files in the current directory
      FileInfo[] files = source.GetFiles();
      foreach (FileInfo file in files)
      {
        file.CopyTo(System.IO.Path.Combine(destination.FullName, file.Name), true);
      }

      //copy all the files in the subdirectory
      DirectoryInfo[] dirs = source.GetDirectories();
      foreach (DirectoryInfo dir in dirs)
      {
        string path = System.IO.Path.Combine(destination.FullName, dir.Name);
        CopyDirectory(dir, new DirectoryInfo(path));
      }
    }

    /// <summary>
    /// returns a list of page types
    /// </summary>
    /// <returns>list of page types</returns>
    public static Dictionary<PageType, string> GetPageTypes()
    {
      // Add throws on a duplicate key, so each page type may appear only once.
      Dictionary<PageType, string> pageTypes = new Dictionary<PageType, string>();
      pageTypes.Add(
        PageType.Information,
        StringResources.PageTypeInformation);
      pageTypes.Add(
        PageType.QuestionTF,
        StringResources.QuestionTypeTF);
      pageTypes.Add(
        PageType.QuestionChoice,
        StringResources.QuestionTypeChoice);
      pageTypes.Add(
        PageType.QuestionChoiceMultiple,
        StringResources.QuestionTypeChoiceMultiple);
      pageTypes.Add(
        PageType.QuestionMatching,
        StringResources.QuestionTypeMatching);
      pageTypes.Add(
        PageType.Quiz,
        StringResources.PageTypeQuiz);
      pageTypes.Add(
        PageType.Test,
        StringResources.PageTypeTest);
      pageTypes.Add(
        PageType.Summary,
        StringResources.PageTypeSummary);
      return pageTypes;
    }

    /// <summary>
    /// returns a list of question question types
    /// </summary>
    /// <returns>list of question question types</returns>
    public static Dictionary<PageType, string> GetQuestionTypes()
    {
      // Holds only the four question page types, a subset of GetPageTypes.
      Dictionary<PageType, string> pageTypes = new Dictionary<PageType, string>();
      pageTypes.Add(
        PageType.QuestionTF,
        StringResources.QuestionTypeTF);
      pageTypes.Add(
        PageType.QuestionChoice,
        StringResources.QuestionTypeChoice);
      pageTypes.Add(
        PageType.QuestionChoiceMultiple,
        StringResources.QuestionTypeChoiceMultiple);
      pageTypes.Add(
        PageType.QuestionMatching,
        StringResources.QuestionTypeMatching);
      return pageTypes;
    }
   
    /// <summary>
    /// remove invalid chars
    /// </summary>
    /// <param name="filename">filename which may contain invalid chars</param>
    /// <returns>filename after removing invalid chars</returns>
    public static string RemoveInvalidChars(string filename)
    {
      // Non-ASCII characters are dropped first. Path separators, wildcard characters, quotes,
      // angle brackets, the pipe and the dot are then replaced with "_". Example: "Café: intro.v2"
      // becomes "Caf_ intro_v2". Because dots are replaced too, any extension must be appended
      // after this call.
      filename = Regex.Replace(filename, @"[^\u0000-\u007F]", "");
      return Regex.Replace(filename, @"[\\\/:\*\?""<>|.]", "_");
    }

    internal static string GetContributeTooltip(ELearnerMust learnerMust)
    {
      // None and any value not listed fall through to the same default.
      switch (learnerMust)
      {
        case ELearnerMust.Visit:
          return StringResources.TooltipVisitContribute;
        case ELearnerMust.Complete:
          return StringResources.TooltipCompleteContribute;
        case ELearnerMust.Pass:
          return StringResources.TooltipPassContribute;
        case ELearnerMust.None:
        default:
          return StringResources.TooltipNoContribute;
      }
    }

    internal static string GetNavigationTooltip(ELearnerMust learnerMust)
    {

      switch (learnerMust)
      {
        case ELearnerMust.Visit:
          return StringResources.TooltipVisitNavigation;
        case ELearnerMust.Complete:
          return StringResources.TooltipCompleteNavigation;
        case ELearnerMust.Pass:
          return StringResources.TooltipPassNavigation;
        case ELearnerMust.None:
        default:
          return StringResources.TooltipNoNavigation;
      }
    }

    internal static Image GetContributeImage(ELearnerMust learnerMust)
    {

      switch (learnerMust)
      {
        case ELearnerMust.Visit:
          return ImageResources.VisitPage16x16;
        case ELearnerMust.Complete:
          return ImageResources.CompletePage16x16;
        case ELearnerMust.Pass:
          return ImageResources.PassPage16x16;
        case ELearnerMust.None:
        default:
          return ImageResources.Page16x16;
      }

    }
    internal static Image GetNavigationImage(ELearnerMust learnerMust)
    {
      switch (learnerMust)
      {
        case ELearnerMust.Visit:
          return ImageResources.VisitNavPage16x16;
        case ELearnerMust.Complete:
          return ImageResources.CompleteNavPage16x16;
        case ELearnerMust.Pass:
          return ImageResources.PassNavPage16x16;
        case ELearnerMust.None:
        default:
          // Unlike the other three image helpers, None and unknown values give no image here, so
          // callers must handle null.
          return null;
      }
    }
    
    /// <summary>
    /// convert the learner must enumeration to corresponding text
    /// </summary>
    /// <param name="learnerMust">learner must enumeration</param>
    /// <returns>corresponding text of the learner must enumeration</returns>
    public static string ConvertLearnerMustToText(ELearnerMust learnerMust)
    {
      // These single letters are the stored form read back by ConvertTextToLearnerMust; changing
      // one breaks reading previously saved values.
      switch (learnerMust)
      {
        case ELearnerMust.Visit:
          return "v";
        case ELearnerMust.Complete:
          return "c";
        case ELearnerMust.Pass:
          return "p";
        case ELearnerMust.None:
        default:
          return "n";
      }
    }
    
    /// <summary>
    /// convert corresponding learner must text to the learner must enumeration
    /// </summary>
    /// <param name="text">the learner must text</param>
    /// <returns>corresponding learner must enumeration</returns>
    public static ELearnerMust ConvertTextToLearnerMust(string text)
    {
      // Matching ignores case, and any unrecognised text maps to None, the same as "n". The text
      // must not be null, since ToLower is called on it directly.
      switch (text.ToLower())
      {
        case "n":
          return ELearnerMust.None;
        case "v":
          return ELearnerMust.Visit;
        case "c":
          return ELearnerMust.Complete;
        case "p":
          return ELearnerMust.Pass;
        default:
          return ELearnerMust.None;
      }
    }
  }
}
