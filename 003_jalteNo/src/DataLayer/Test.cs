/*
 * Models a test or quiz that is serialized to XML as a test element. It holds an id, a time limit,
 * an introduction, four result messages and a list of question pools. ObservableObject and
 * ValidationResult come from the jalteNo.AuthoringTool.DataLayer namespace, which is imported
 * inside the DataLayer namespace, and every setter raises change notification through
 * ObservableObject. Validate, CountQuestions and EachPoolHasCorrectAnswer walk the pools and their
 * questions. Page owns a Test and drives its cloning, validation and default messages.
 */
using System;
using System.Xml.Serialization;

namespace DataLayer
{
    using jalteNo.AuthoringTool.DataLayer;
    using System.Collections.Generic;


    [Serializable]
    [XmlRoot("test")]
    public class Test : ObservableObject
    {
        private string id;
        /// <summary>
        /// Serialized as the timeLimit attribute, with no range check; a new instance starts at
        /// zero.
        /// </summary>
        private int timeLimit;     
        private string passedMessage;
        private string failedMessage;
        private string incompleteMessage;
        private string completedMessage;
        private string introduction;
        /// <summary>
        /// The constructor sets this to an empty list, and it becomes null only if the setter is
        /// given null; CountQuestions allows for the null case.
        /// </summary>
        private List<DataLayer.Content.QuestionPool> questionPool;

        public Test()
        {
            this.questionPool = new List<DataLayer.Content.QuestionPool>();
        }

        /// <summary>
        /// Copies the five message texts and the time limit through the setters. Id is not copied,
        /// and the clone keeps the empty pool list from its own constructor, so a caller that needs
        /// the questions must add cloned pools, as Page.Clone does.
        /// </summary>
        public Test Clone()
        {
            Test test = new Test();
            test.FailedMessage = this.failedMessage;
            test.IncompleteMessage = this.incompleteMessage;
            test.PassedMessage = this.passedMessage;
            test.CompletedMessage = this.completedMessage;
            test.Introduction = this.introduction;
            test.TimeLimit = this.timeLimit;
            return test;
        }

        /// <summary>
        /// Returns the first failing result in pool order, so pools after a failure are not
        /// checked; only when every pool passes does the base validation decide the result.
        /// </summary>
        public override ValidationResult Validate()
        {
            ValidationResult vr;
            foreach (DataLayer.Content.QuestionPool qp in this.questionPool)
            {
                vr = qp.Validate();
                if (!vr.IsValid)
                    return vr;
            }
            return base.Validate();
        }

        /// <summary>
        /// Sums the question counts of all pools and counts a pool with a null Questions list as
        /// zero. For example, pools holding 3 and 2 questions give 5, and a null pool list gives 0.
        /// </summary>
        public int CountQuestions()
        {
            int questionCount = 0;
            if (this.QuestionPool != null)
                foreach (DataLayer.Content.QuestionPool qp in this.QuestionPool)
                    if (qp.Questions != null)
                        questionCount += qp.Questions.Count;
            return questionCount;
        }

        #region Properties

        [XmlElement("questionPool")]
        public List<DataLayer.Content.QuestionPool> QuestionPool
        {
            get
            {
                return this.questionPool;
            }
            set
            {
                this.questionPool = value;
                this.NotifyPropertyChanged("QuestionPool");
            }
        }

        [XmlAttribute("timeLimit")]
        public int TimeLimit
        {
            get
            {
                return this.timeLimit;
            }
            set
            {
                if (value != this.timeLimit)
                {
                    this.timeLimit = value;
                    this.NotifyPropertyChanged("TimeLimit");
                }
            }
        }
        
        [XmlElement("introduction")]
        public string Introduction
        {
            get
            {
                return this.introduction;
            }
            set
            {
                if (value != this.introduction)
                {
                    this.introduction = value;
                    this.NotifyPropertyChanged("Introduction");
                }
            }
        }
        
        [XmlElement("passedMessage")]
        public string PassedMessage
        {
            get
            {
                return this.passedMessage;
            }
            set
            {
                if (value != this.passedMessage)
                {
                    this.passedMessage = value;
                    this.NotifyPropertyChanged("PassedMessage");
                }
            }
        } 
        
        [XmlElement("failedMessage")]
        public string FailedMessage
        {
            get
            {
                return this.failedMessage;
            }
            set
            {
                if (value != this.failedMessage)
                {
                    this.failedMessage = value;
                    this.NotifyPropertyChanged("FailedMessage");
                }
            }
        } 
        
        [XmlElement("incompleteMessage")]
        public string IncompleteMessage
        {
            get
            {
                return this.incompleteMessage;
            }
            // Unlike the setters above, this one and the CompletedMessage setter store and notify
            // even when the value is unchanged.
            set
            {
                this.incompleteMessage = value;
                this.NotifyPropertyChanged("IncompleteMessage");
            }
        }

        [XmlElement("completedMessage")]
        public string CompletedMessage
        {
            get
            {
                return this.completedMessage;
            }
            set
            {
                this.completedMessage = value;
                this.NotifyPropertyChanged("CompletedMessage");
            }
        } 
        #endregion

        /// <summary>
        /// This value is computed from the pools and is not written to XML. A pool passes when any
        /// of its questions has HasCorrectAnswer set, and the first pool with none ends the loop
        /// with false. For example, pool A with a correct question and pool B without one give true
        /// after A, then false after B. With no pools the flag is never set, so the result is
        /// false.
        /// </summary>
        [XmlIgnore]
        public bool EachPoolHasCorrectAnswer
        {
            get
            {
                bool allPoolsHaveCorrAnswers = false;
                foreach (DataLayer.Content.QuestionPool qp in this.questionPool) 
                {
                    allPoolsHaveCorrAnswers = false;
                    foreach (Question q in qp.Questions)
                    {
                        if (q.HasCorrectAnswer)
                        {
                            allPoolsHaveCorrAnswers = true;
                            break;
                        }
                    }
                    if (!allPoolsHaveCorrAnswers)
                        break;
                }
                return allPoolsHaveCorrAnswers;
            }
        } 

        [XmlAttribute("id")]
        public string Id
        {
            get
            {
                return id;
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
    }
}
