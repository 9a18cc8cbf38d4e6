/*
 * Turns a CSS file into a CKEditor styles-set script. Each rule whose first selector pairs an
 * element name with a child class becomes a named style that applies that class to that element.
 * ParseCss must run before JsStylesDocument is read. Until then the property is null, and after a
 * missing file it is empty.
 */
using System.Collections.Generic;
using BoneSoft.CSS;
using System.IO;

namespace CKEditor
{
    public class CssToJsStylesParser
    {
        /// <summary>
        /// Placeholder 0 is the class, used both as the style name and as its class attribute, and
        /// 1 is the element. Doubled braces come out as literal braces from string.Format.
        /// </summary>
        const string ruleSetFormat = "{{ name : '{0}', element : '{1}', attributes : {{ 'class' : '{0}' }} }}";
        const string jsStylesFileHeader = "CKEDITOR.stylesSet.add('default',[{0}]);";

        string jsStylesDocument;

        public void ParseCss(string filePath)
        {
            if (false == File.Exists(filePath))
            {
                jsStylesDocument = string.Empty;
                return;
            }

            try
            {
                CSSParser parser = new CSSParser();
                parser.ParseFile(filePath);
                CSSDocument document = parser.CSSDocument;

                List<string> ruleSetsList = new List<string>();
                foreach (RuleSet ruleSet in document.RuleSets)
                {
                    if (ruleSet.Selectors.Count > 0)
                    {
                        // Only the first selector of a comma-separated group is read, and the
                        // others are ignored.
                        Selector selector = ruleSet.Selectors[0];
                        foreach (SimpleSelector simpleSelector in selector.SimpleSelectors)
                        {
                            // We are interested only in selectors with multiple conditions
                            if (false == string.IsNullOrEmpty(simpleSelector.ElementName) &&
                                simpleSelector.Child != null && 
                                false == string.IsNullOrEmpty(simpleSelector.Child.Class))
                            {
                                ruleSetsList.Add(string.Format(ruleSetFormat, 
                                    simpleSelector.Child.Class, simpleSelector.ElementName));
                            }
                        }
                    }
                }

                jsStylesDocument = string.Join(",", ruleSetsList.ToArray());
                jsStylesDocument = string.Format(jsStylesFileHeader, jsStylesDocument);
            }
            catch
            {
                jsStylesDocument = string.Empty;
                // The output is cleared before rethrowing, so a failed parse leaves no script from
                // an earlier file.
                throw;
            }
        }

        public string JsStylesDocument
        {
            get { return jsStylesDocument; }
        }
    }
}
