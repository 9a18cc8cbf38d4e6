/*
 * Holds one serializable feedback text that is written as the XML element's own text content and
 * raises a change notification only when a different value is assigned.
 */
using System;
using System.Xml.Serialization;
using jalteNo.AuthoringTool.DataLayer;

namespace DataLayer
{
    [Serializable]
    public class Feedback : ObservableObject
    {
        private string value;

        [XmlText(typeof(string))]
        public string Value
        {
            get
            {
                return this.value;
            }
            set
            {
                // Assigning the same string again does nothing, so listeners hear only real
                // changes.
                if (value != this.value)
                {
                    this.value = value;
                    this.NotifyPropertyChanged("FeedbackValue");
                }
            }
        }
    }
}
