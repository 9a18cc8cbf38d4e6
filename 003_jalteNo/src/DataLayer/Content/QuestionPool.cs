using System.Collections.Generic;
using System.Xml.Serialization;
using DataLayer;
using jalteNo.AuthoringTool.DataLayer;

namespace DataLayer.Content
{
  /// <summary>
  /// the question pool
  /// </summary>
  public class QuestionPool : ObservableObject
  {
    public QuestionPool()
    {
      this.Questions = new List<Question>();
      deliver = "all";
      Expanded = true;
    }

    /// <summary>
    /// clone the current question pool
    /// </summary>
    /// <returns></returns>
    public QuestionPool Clone()
    {
      QuestionPool questionPool = new QuestionPool();
      questionPool.Deliver = this.deliver;
      foreach (Question q in this.Questions)
      {
        questionPool.Questions.Add(q.Clone());
      }
      return questionPool;
    }

    private string id;
    private string deliver;
    /// <summary>
    /// the value determines how many questions would be delivered to learner. 
    /// a) all=deliver all questions in question pool. 
    /// b) single=deliver one question randomly picked from question pool. 
    /// c) random=randomly picks a number of questions. 
    /// etc=the actual number of questions users value. 
    /// If value of the deliver is greater than the number of questions in the question pool, 
    /// all questions will be delivered.
    /// </summary>
    [XmlAttribute("deliver")]
    public string Deliver
    {
      get { return deliver; }
      set
      {
        if (value != deliver)
        {
          deliver = value;
          NotifyPropertyChanged("Deliver");
        }
      }
    }
    /// <summary>
    /// the question in the pool
    /// </summary>
    [XmlElement("question")]
    public List<Question> Questions { get; set; }
    /// <summary>
    /// whether it should put expanded during question selection
    /// </summary>
    [XmlIgnore]
    public bool Expanded { get; set; }

    /// <summary>
    /// Validate the content of the question pool
    /// </summary>
    /// <returns></returns>
    public override ValidationResult Validate()
    {
      foreach (Question question in Questions)
      {
        ValidationResult vr = question.Validate();
        if (!vr.IsValid)
        {
          return vr;
        }
      }
      return base.Validate();
    }
  }
}
