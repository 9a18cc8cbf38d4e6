namespace jalteNo.AuthoringTool.DataLayer
{
  /// <summary>
  /// what the learner must do on a page
  /// </summary>
  public enum ELearnerMust
  {
    Visit,
    Complete,
    Pass,
    None
  }

  /// <summary>
  /// the editing operations
  /// </summary>
  public enum EOperation
  {
    Cut,
    Copy,
    Paste,
    New,
    None,
    NudgeLeft,
    NudgeRight
  }

  /// <summary>
  /// the page types
  /// </summary>
  public enum PageType
  {
    Information,
    Summary,
    QuestionTF,
    QuestionChoice,
    QuestionChoiceMultiple,
    QuestionMatching,
    Quiz,
    Test,
    Custom,
    None
  }
}
