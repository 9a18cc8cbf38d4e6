/*
 * Defines ValidationResult, the pass or fail outcome that Validate methods return. It also defines
 * Language, an observable set of per-language course settings serialized to XML as elements and
 * attributes, whose setters raise change notifications.
 */
using System.Xml.Serialization;

namespace jalteNo.AuthoringTool.DataLayer
{
 /// <summary>
 /// Pairs a validity flag with error content of any type; for example, Page.Validate fails with
 /// StringResources.ProvidePageName as the content.
 /// </summary>
 public class ValidationResult
    {
        public ValidationResult(bool isValid, object errorContent)
        {
            this.IsValid = isValid;
            this.ErrorContent = errorContent;
        }

        public bool IsValid { get; set; }

        public object ErrorContent { get; set; }
    }

    /// <summary>
    /// The XML names do not all match the property names: Title is the name element while
    /// LanguageName is the name attribute, and HideMenu is written as the menu attribute.
    /// </summary>
    public class Language : ObservableObject
    {
        private string name;
        private bool hideMenu; // this is an attribute of the node
        private string description; // instructions to this section of the course
        private bool glossary; // true or false, we will manage it but won't have the control to this at this time
        private bool resources; // same a glossary but for the resources
        private bool help;
        private string code;
        private string langName;
        /// <summary>
        /// Serialized as the passingScore attribute with no range check; a new instance starts at
        /// zero.
        /// </summary>
        private int passingScore;

        #region Properties
        [XmlElement("name")]
        public string Title
        {
            get 
            {
                return this.name;
            }
            // Title, Description and Code store and notify on every assignment, even with the same
            // value, while the flag, name and score setters skip unchanged values.
            set
            {
                this.name = value;
                this.NotifyPropertyChanged("Title");
            }
        }

        [XmlElement("description")]
        public string Description
        {
            get
            {
                return this.description;
            }
            set 
            {
                this.description = value;
                this.NotifyPropertyChanged("Description");
            }
        }

        [XmlAttribute("menu")]
        public bool HideMenu
        {
            get 
            {
                return this.hideMenu;
            }
            set
            {
                if (value != this.hideMenu)
                {
                    this.hideMenu = value;
                    this.NotifyPropertyChanged("HideMenu");
                }
            }
        }

        [XmlAttribute("glossary")]
        public bool Glossary 
        {
            get
            {
                return this.glossary;
            }
            set
            {
                if (value != this.glossary)
                {
                    this.glossary = value;
                    this.NotifyPropertyChanged("Glossary");
                }
            }
        }

        [XmlAttribute("resources")]
        public bool Resources
        {
            get
            {
                return this.resources;
            }
            set
            {
                if (value != this.resources)
                {
                    this.resources = value;
                    this.NotifyPropertyChanged("Resources");
                }
            }
        }
        
        [XmlAttribute("help")]
        public bool Help
        {
            get
            {
                return this.help;
            }
            set
            {
                if (value != this.help)
                {
                    this.help = value;
                    this.NotifyPropertyChanged("Help");
                }
            }
        }

        /// <summary>
        /// Stored as the code attribute exactly as given, with no check of its format.
        /// </summary>
        [XmlAttribute("code")]
        public string Code
        {
            get
            {
                return this.code;
            }
            set
            {
                this.code = value;
                this.NotifyPropertyChanged("Code");
            }
        }

        /// <summary>
        /// Serialized as the name attribute of the node, separate from the name element that Title
        /// maps to.
        /// </summary>
        [XmlAttribute("name")]
        public string LanguageName
        {
            get
            {
                return this.langName;
            }
            set
            {
                if (value != this.langName)
                {
                    this.langName = value;
                    this.NotifyPropertyChanged("LanguageName");
                }
            }
        }

        /// <summary>
        /// Passing score for this language; only a changed value is stored and announced.
        /// </summary>
        [XmlAttribute("passingScore")]
        public int PassingScore
        {
            get
            {
                return this.passingScore;
            }
            set
            {
                if (value != this.passingScore) 
                {
                    this.passingScore = value;
                    this.NotifyPropertyChanged("PassingScore");
                }
            }
        }

        #endregion
    }
}
