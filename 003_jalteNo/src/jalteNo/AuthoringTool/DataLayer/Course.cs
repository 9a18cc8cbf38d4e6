/*
 * Models a course's language list for XML serialization, under a root element named "languages".
 * The default and last-edited language codes are stored as attributes, and each language is stored
 * as a repeated "language" element. The two lookup methods turn these codes into Language objects
 * by scanning the list with a case-insensitive comparison. They return null when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace jalteNo.AuthoringTool.DataLayer
{
    [XmlRoot("languages")]
    public class Course : ObservableObject
    {
        private string lastEditedLanguageCode;
        private string defaultLanguageCode;
        private List<Language> languages;

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create the object while
        /// deserializing.
        /// </summary>
        public Course()
        {
        }

        /// <summary>
        /// Returns the first language whose Code equals DefaultLanguageCode, ignoring case. For
        /// example, a default of "EN" matches a language coded "en". It returns null when the list
        /// is null or nothing matches.
        /// </summary>
        public Language GetDefaultLanguage()
        {
            Language defaultLanguage = null;
            if (this.languages != null)
            {
                foreach (Language lang in this.languages)
                {
                    if (lang.Code.Equals(this.defaultLanguageCode, StringComparison.InvariantCultureIgnoreCase))
                    {
                        defaultLanguage = lang;
                        break;
                    }
                }
            }
            return defaultLanguage;
        }

        /// <summary>
        /// Works the same way as GetDefaultLanguage but matches on LastEditedLanguageCode. It also
        /// returns null when the list is null or no code matches.
        /// </summary>
        public Language GetLastVisitedLanguage()
        {
            Language lastEditedLanguage = null;
            if (this.languages != null)
            {
                foreach (Language lang in this.languages)
                {
                    if (lang.Code.Equals(this.lastEditedLanguageCode, StringComparison.InvariantCultureIgnoreCase))
                    {
                        lastEditedLanguage = lang;
                        break;
                    }
                }
            }
            return lastEditedLanguage;
        }

        #region Properties
        [XmlAttribute("lastEdited")]
        public string LastEditedLanguageCode
        {
            get
            {
                return this.lastEditedLanguageCode;
            }
            set
            {
                // Notification fires only on an actual change, under the name "LastEditedLanguage"
                // rather than the property's own name.
                if (value != this.lastEditedLanguageCode)
                {
                    this.lastEditedLanguageCode = value;
                    this.NotifyPropertyChanged("LastEditedLanguage");
                }
            }
        }

        [XmlAttribute("default")]
        public string DefaultLanguageCode
        {
            get
            {
                return this.defaultLanguageCode;
            }
            set
            {
                // Notification fires only on an actual change, under the name "DefaultLanguage".
                if (value != this.defaultLanguageCode)
                {
                    this.defaultLanguageCode = value;
                    this.NotifyPropertyChanged("DefaultLanguage");
                }
            }
        }

        [XmlElement("language")]
        public List<Language> Languages
        {
            get
            {
                return this.languages;
            }
            // Unlike the code setters, this one always notifies, even when the same list is
            // assigned again.
            set 
            {
                this.languages = value;
                this.NotifyPropertyChanged("Languages");
            }
        }
        #endregion
    }
}
