/*
 * Checks how MsgManager splits calls into messages and error events, and the chain of Validate
 * calls from a question up through its pool, test and page. ValidQuestion builds the base case, an
 * id and one correct choice, which each rule test then breaks in one way. The last test clones a
 * quiz page after InitTest and expects the clone's test to keep the default messages, the time
 * limit and the pools.
 */
using System;
using Common.MessageManager;
using DataLayer;
using DataLayer.Content;
using jalteNo.AuthoringTool.DataLayer;
using jalteNo.AuthoringTool.DataLayer.Pages;
using jalteNo.AuthoringTool.Resources;
using Xunit;
using Message = Common.MessageManager.Message;

namespace jalteNo.AuthoringTool.Tests
{
    /// <summary>MsgManager's routing, the validation rules of the data classes and page clones.</summary>
    public class MessageAndValidationTests
    {
        [Fact]
        public void MessagesAreRoutedByKind()
        {
            // The log is created and disposed in a using block because this class has no Dispose
            // of its own to unsubscribe it.
            using (MessageLog log = new MessageLog())
            {
                // Error with text and detail and Warning each raise OnMessage, with support info
                // set only on the Fatal one. Error with an exception adds no message and raises
                // OnMessageError with the same exception object.
                MsgManager.Instance.Error("failed", "stack trace");
                MsgManager.Instance.Warning("careful");
                InvalidOperationException exception = new InvalidOperationException();
                MsgManager.Instance.Error(exception);

                Assert.Equal(2, log.Messages.Count);
                Message fatal = log.Messages[0];
                Assert.Equal(EMessageType.Fatal, fatal.MessageType);
                Assert.Equal("failed", fatal.Content);
                Assert.True(fatal.SupportInfo);
                Assert.Equal("stack trace", fatal.ExceptionMsg);
                Assert.Equal(EMessageType.Warning, log.Messages[1].MessageType);
                Assert.False(log.Messages[1].SupportInfo);
                Assert.Same(exception, Assert.Single(log.Errors));
            }
        }

        private static Question ValidQuestion()
        {
            Question question = new Question { Id = "q1" };
            question.Choices.Add(new Choice { Value = "a", Correct = true });
            return question;
        }

        [Fact]
        public void QuestionRules()
        {
            Assert.True(ValidQuestion().Validate().IsValid);
            // A question with no id and no choices also passes, so these rules are expected to
            // check what is present rather than demand content.
            Assert.True(new Question().Validate().IsValid);

            Question blank = ValidQuestion();
            blank.Id = "q 1";
            // A space in the id gives InvalidSCORMInteractionId with 256. An id of 257 characters
            // also fails, so 256 is expected to be the longest id allowed.
            Assert.Equal(string.Format(StringResources.InvalidSCORMInteractionId, 256), blank.Validate().ErrorContent);
            Question tooLong = ValidQuestion();
            tooLong.Id = new string('q', 257);
            Assert.False(tooLong.Validate().IsValid);

            Question matching = ValidQuestion();
            matching.ChoicesA.Add(new Choice { Value = "left" });
            // One entry in ChoicesA against none in ChoicesB gives the unequal-count error.
            Assert.Equal(StringResources.QMNoOfChoicesNotEqualError, matching.Validate().ErrorContent);

            Question noAnswer = ValidQuestion();
            noAnswer.Choices[0].Correct = false;
            Assert.Equal(StringResources.SelectCorrectAnswer, noAnswer.Validate().ErrorContent);
        }

        [Fact]
        public void PoolTestAndPageReportTheFirstInvalidQuestion()
        {
            Question noAnswer = ValidQuestion();
            noAnswer.Choices[0].Correct = false;
            QuestionPool pool = new QuestionPool();
            pool.Questions.Add(ValidQuestion());
            Assert.True(pool.Validate().IsValid);
            pool.Questions.Add(noAnswer);
            // The pool passes with one valid question and, once the bad one is added, reports that
            // question's error. A test and then a page pass the same error up.
            Assert.Equal(StringResources.SelectCorrectAnswer, pool.Validate().ErrorContent);

            Test test = new Test();
            test.QuestionPool.Add(new QuestionPool());
            Assert.True(test.Validate().IsValid);
            test.QuestionPool.Add(pool);
            Assert.Equal(StringResources.SelectCorrectAnswer, test.Validate().ErrorContent);

            Page page = new Page { PageType = PageType.QuestionChoice };
            Assert.True(page.Validate().IsValid);
            page.Test = test;
            // A QuestionChoice page with no Test passes. Once Title is empty, ProvidePageName is
            // reported instead of the question's error, so the page checks its title first.
            Assert.Equal(StringResources.SelectCorrectAnswer, page.Validate().ErrorContent);
            page.Title = string.Empty;
            Assert.Equal(StringResources.ProvidePageName, page.Validate().ErrorContent);
        }

        [Fact]
        public void ClonedQuizPageKeepsItsTestsMessagesAndSettings()
        {
            Page quiz = new Page { PageType = PageType.Quiz, Test = new Test() };
            // InitTest is expected to fill in the default quiz messages that the clone then
            // carries.
            quiz.InitTest();
            quiz.Test.TimeLimit = 10;
            quiz.Test.QuestionPool.Add(new QuestionPool());

            Test clone = quiz.Clone().Test;
            Assert.Equal(StringResources.QuizIntroductionDefaultMessage, clone.Introduction);
            Assert.Equal(StringResources.QuizPassedDefaultMessage, clone.PassedMessage);
            Assert.Equal(StringResources.QuizFailedDefaultMessage, clone.FailedMessage);
            Assert.Equal(StringResources.QuizIncompeleteDefaultMessage, clone.IncompleteMessage);
            Assert.Equal(StringResources.QuizCompletedDefaultMessage, clone.CompletedMessage);
            Assert.Equal(10, clone.TimeLimit);
            Assert.Single(clone.QuestionPool);
        }
    }
}
