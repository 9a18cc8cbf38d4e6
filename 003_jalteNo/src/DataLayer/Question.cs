using System;
using System.Xml.Serialization;
using jalteNo.AuthoringTool.Resources;
using DataLayer.Content;
using System.Xml;
using System.ComponentModel;
using jalteNo.AuthoringTool.DataLayer;

namespace DataLayer
{
  /// <summary>
  /// The XmlAttribute and XmlElement names here are the same names CourseUtil writes by hand.
  /// </summary>
  [Serializable()]
  public class Question: ObservableObject
  {
    /// <summary>
    /// Strings start empty and lists start as empty lists. Validate and HasCorrectAnswer read Id,
    /// Choices, ChoicesA and ChoicesB without null checks.
    /// </summary>
    public Question()
      : base()
    {
      this.Prompt = string.Empty;
      this.Id = string.Empty;
      feedbackCorrect = string.Empty;
      feedbackIncorrect = string.Empty;
      this.choices = new BindingList<Choice>();
      this.choiceA = new BindingList<Choice>();
      this.choiceB = new BindingList<Choice>();
      this.Feedbacks = new BindingList<Feedback>();
    }

    /// <summary>
    /// Clone the current question
    /// </summary>
    /// <returns></returns>
    public Question Clone()
    {
      // Deep copy: each choice and feedback is rebuilt as a new object, so editing the clone never
      // changes this question's lists. Only Correct and Value are copied per choice, and only
      // Value per feedback.
      Question question = new Question();
      question.Choices = new BindingList<Choice>();
      foreach (Choice choice in this.Choices)
      {
        Choice choiceCopy = new Choice();
        choiceCopy.Correct = choice.Correct;
        choiceCopy.Value = choice.Value;
        question.Choices.Add(choiceCopy);
      }

      question.ChoicesA = new BindingList<Choice>();
      foreach (Choice choiceA in this.ChoicesA)
      {
        Choice choiceCopy = new Choice();
        choiceCopy.Correct = choiceA.Correct;
        choiceCopy.Value = choiceA.Value;
        question.ChoicesA.Add(choiceCopy);
      }

      question.ChoicesB = new BindingList<Choice>();
      foreach (Choice choiceB in this.ChoicesB)
      {
        Choice choiceCopy = new Choice();
        choiceCopy.Correct = choiceB.Correct;
        choiceCopy.Value = choiceB.Value;
        question.ChoicesB.Add(choiceCopy);
      }

      question.FeedbackCorrect = this.FeedbackCorrect;
      question.FeedbackIncorrect = this.FeedbackIncorrect;

      question.Feedbacks = new BindingList<Feedback>();
      foreach (Feedback feedback in this.Feedbacks)
      {
        Feedback feedbackCopy = new Feedback();
        feedbackCopy.Value = feedback.Value;
        question.Feedbacks.Add(feedbackCopy);
      }

      question.Id = this.Id;
      question.Prompt = this.Prompt;
      question.Randomize = this.Randomize;
      question.Review = this.Review;
      question.Type = this.Type;

      return question;
    }

    private bool randomize;
    private BindingList<Choice> choices;
    private BindingList<Choice> choiceA;
    private BindingList<Choice> choiceB;
    private string feedbackCorrect;
    private string feedbackIncorrect;
    private string prompt;
    private string review;
    private string id;
    /// <summary>
    /// the question type
    /// </summary>
    [XmlAttribute("type")]
    public PageType Type
    {
      get { return type; }
      set
      {
        // Each setter raises a change notification only when the value actually differs, so
        // assigning the same value fires no event.
        if (value != type)
        {
          type = value;
          NotifyPropertyChanged("Type");
        }
      }
    }
    private PageType type;
    /// <summary>
    /// the unique id of the question
    /// </summary>
    [XmlAttribute("id")]
    public string Id
    {
      get { return id; }
      set
      {
        if (value != id)
        {
          id = value;
          NotifyPropertyChanged("Id");
        }
      }
    }
    /// <summary>
    /// whether to randomize the order of the choices
    /// </summary>
    [XmlAttribute("randomize")]
    public bool Randomize
    {
      get { return randomize; }
      set
      {
        if (value != randomize)
        {
          randomize = value;
          NotifyPropertyChanged("Randomize");
        }
      }
    }
    /// <summary>
    /// the prompt of the question
    /// </summary>
    [XmlElement("prompt")]
    public string Prompt
    {
      get { return prompt; }
      set
      {
        if (value != prompt)
        {
          prompt = value;
          NotifyPropertyChanged("Prompt");
        }
      }
    }
    /// <summary>
    /// the choice of the true-false or multiple choice questions
    /// </summary>
    [XmlElement("choice")]
    public BindingList<Choice> Choices
    {
      get { return choices; }
      set
      {
        if (value != choices)
        {
          choices = value;
          NotifyPropertyChanged("Choices");
        }
      }
    }
    /// <summary>
    /// the choice of left for the matching question
    /// </summary>
    [XmlElement("choiceA")]
    public BindingList<Choice> ChoicesA
    {
      get { return choiceA; }
      set
      {
        if (value != choiceA)
        {
          choiceA = value;
          NotifyPropertyChanged("ChoiceA");
        }
      }
    }
    /// <summary>
    /// the choice of right for the matching question
    /// </summary>
    [XmlElement("choiceB")]
    public BindingList<Choice> ChoicesB
    {
      get { return choiceB; }
      set
      {
        if (value != choiceB)
        {
          choiceB = value;
          NotifyPropertyChanged("ChoiceB");
        }
      }
    }
    /// <summary>
    /// the feedback after user finish this question during scorm course
    /// </summary>
    [XmlElement("feedback")]
    public BindingList<Feedback> Feedbacks { get; set; }
    /// <summary>
    /// the feedback if user correctly answers question
    /// </summary>
    [XmlElement("feedbackCorrect")]
    public string FeedbackCorrect
    {
      get { return feedbackCorrect; }
      set
      {
        if (value != feedbackCorrect)
        {
          feedbackCorrect = value;
          NotifyPropertyChanged("FeedbackCorrect");
        }
      }
    }
    /// <summary>
    /// the feedback if user incorrectly answers question
    /// </summary>
    [XmlElement("feedbackIncorrect")]
    public string FeedbackIncorrect
    {
      get { return feedbackIncorrect; }
      set
      {
        if (value != feedbackIncorrect)
        {
          feedbackIncorrect = value;
          NotifyPropertyChanged("FeedbackIncorrect");
        }
      }
    }
    /// <summary>
    /// the feedback of the test/quiz after user get the result, only availabile in the test/quiz page
    /// </summary>
    [XmlElement("review")]
    public string Review
    {
      get { return review; }
      set
      {
        if (value != review)
        {
          review = value;
          NotifyPropertyChanged("Review");
        }
      }
    }
    /// <summary>
    /// Determine if the question has correct answer
    /// </summary>
    [XmlIgnore]
    public bool HasCorrectAnswer
    {
      // An empty Choices list counts as having a correct answer, so a question that uses only
      // ChoicesA and ChoicesB passes this check. Three choices with none marked Correct give
      // false.
      get
      {
        bool result = false;
        if (Choices.Count > 0)
        {
          foreach (Choice c in Choices)
          {
            if (c.Correct)
            {
              result = true;
              break;
            }
          }
        }
        else
        {
          return true;
        }
        return result;
      }
    }

    /// <summary>
    /// The validate the content, pass if eveything correct
    /// </summary>
    /// <returns></returns>
    public override ValidationResult Validate()
    {
      // Checks run in a fixed order and only the first failure is returned. An id with any
      // whitespace or longer than 256 characters is rejected, so "q 1" and a 257-character id fail
      // and a 256-character id passes. The same 256 fills the message placeholder.
      if (System.Text.RegularExpressions.Regex.IsMatch(id, @"\s") || id.Length > 256)
      {
        //the id contains blanks or is too long
        return new ValidationResult(false,
          string.Format(StringResources.InvalidSCORMInteractionId, 256));
      }
      else if (ChoicesA.Count != ChoicesB.Count)
      {
        //the no.of choices in the left is not match with the right
        return new ValidationResult(false, StringResources.QMNoOfChoicesNotEqualError);
      }
      else if (!HasCorrectAnswer)
      {
        //no correct anwswer is selected
        return new ValidationResult(false, StringResources.SelectCorrectAnswer);
      }

      // The base validation runs only when all of the question's own checks pass.
      return base.Validate();
    }
  }

  /// <summary>
  /// the choice for the question choice
  /// </summary>
  [Serializable()]
  public class Choice : ObservableObject
  {
    /// <summary>
    /// One entry of a choice list; the XmlText attribute stores Value as the element's text
    /// content.
    /// </summary>
    public Choice()
      : base()
    { }

    /// <summary>
    /// whether the choice is correct
    /// </summary>
    [XmlAttribute("correct")]
    public bool Correct
    {
      get { return correct; }
      set
      {
        if (value != correct)
        {
          correct = value;
          NotifyPropertyChanged("Correct");
        }
      }
    }
    private bool correct;
    /// <summary>
    /// the value of the choice
    /// </summary>
    [XmlText(typeof(string))]
    public string Value
    {
      get { return this.value; }
      set
      {
        if (value != Value)
        {
          this.value = value;
          NotifyPropertyChanged("ChoiceValue");
        }
      }
    }
    private string value;
  }
}
