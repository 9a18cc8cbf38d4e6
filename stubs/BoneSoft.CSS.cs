// Stand-in for BoneSoft.CSS (a CSS parser no registry serves): its document model over the ExCSS parser.
// A rule's selector list gives Selectors; a selector's descendant chain gives SimpleSelectors;
// a compound such as p.note is the element p whose Child has the class note.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ExCSS;

namespace BoneSoft.CSS
{
    public class SimpleSelector
    {
        public string ElementName { get; set; }
        public string Class { get; set; }
        public SimpleSelector Child { get; set; }
    }

    public class Selector
    {
        public List<SimpleSelector> SimpleSelectors { get; } = new List<SimpleSelector>();
    }

    public class RuleSet
    {
        public List<Selector> Selectors { get; } = new List<Selector>();
    }

    public class CSSDocument
    {
        public List<RuleSet> RuleSets { get; } = new List<RuleSet>();
    }

    public class CSSParser
    {
        public CSSDocument CSSDocument { get; private set; }

        public CSSDocument ParseFile(string filePath)
        {
            Stylesheet sheet = new StylesheetParser().Parse(File.ReadAllText(filePath));
            CSSDocument = new CSSDocument();
            foreach (IStyleRule rule in sheet.StyleRules)
            {
                RuleSet ruleSet = new RuleSet();
                ListSelector list = rule.Selector as ListSelector;
                foreach (ISelector selector in list != null ? list.ToList() : new List<ISelector> { rule.Selector })
                    ruleSet.Selectors.Add(ToSelector(selector));
                CSSDocument.RuleSets.Add(ruleSet);
            }
            return CSSDocument;
        }

        private static Selector ToSelector(ISelector selector)
        {
            Selector result = new Selector();
            ComplexSelector complex = selector as ComplexSelector;
            // The combinators between steps are dropped, so p > a yields the same two simple
            // selectors as p a.
            IEnumerable<ISelector> chain = complex != null ? complex.Select(c => c.Selector) : new[] { selector };
            foreach (ISelector part in chain)
                result.SimpleSelectors.Add(ToSimpleSelector(part));
            return result;
        }

        private static SimpleSelector ToSimpleSelector(ISelector selector)
        {
            CompoundSelector compound = selector as CompoundSelector;
            List<ISelector> parts = compound != null ? compound.ToList() : new List<ISelector> { selector };
            SimpleSelector first = null;
            SimpleSelector last = null;
            foreach (ISelector part in parts)
            {
                // Only element names and classes are kept, whereas BoneSoft's SimpleSelector also
                // holds ids, attributes, pseudo-classes and the combinator; any other part gives
                // an empty link.
                SimpleSelector simple = new SimpleSelector
                {
                    ElementName = part is TypeSelector ? ((TypeSelector)part).Name : null,
                    Class = part is ClassSelector ? ((ClassSelector)part).Class : null
                };
                if (first == null)
                    first = simple;
                else
                    last.Child = simple;
                last = simple;
            }
            return first;
        }
    }
}
