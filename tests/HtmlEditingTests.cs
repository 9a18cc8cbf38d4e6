/*
 * Tests the HTML editor's two-way rewriting of media paths and the turning of a stylesheet into
 * editor styles. Each test gets its own temp folder from TempFolder, which Dispose removes, and
 * the editor tests wrap Editor in using so its controls are released. The assertions pin down
 * which attribute values the parser rewrites on load and gives back on save, and which stylesheet
 * rules survive as styles.
 */
using System;
using System.IO;
using CKEditor;
using Xunit;

namespace jalteNo.AuthoringTool.Tests
{
    /// <summary>The HTML editor: media paths on load and save, and the styles of pages.css.</summary>
    public class HtmlEditingTests : IDisposable
    {
        private readonly TempFolder temp = new TempFolder();

        public void Dispose()
        {
            temp.Dispose();
        }

        [Fact]
        public void EditorShowsMediaAbsoluteAndGivesThemBackRelative()
        {
            string contentFolder = Path.Combine(temp.Path, "Content");
            using (Editor editor = new Editor())
            {
                // Configuration comes before Text, since the absolute file URI expected on the
                // inner control is built from this content folder; Text still gives back the
                // original relative markup unchanged.
                editor.LoadConfiguration(new ConfigSettings { ContentFolderPath = contentFolder });
                editor.Text = "<p><img src=\"Media/a.png\" alt=\"Figure 1.2\"></p>";

                string absolute = new Uri(Path.Combine(contentFolder, "Media", "a.png")).AbsoluteUri;
                Assert.Contains("src=\"" + absolute + "\" alt=\"Figure 1.2\"", editor.Controls[0].Text);
                Assert.Equal("<p><img src=\"Media/a.png\" alt=\"Figure 1.2\"></p>", editor.Text);
            }
        }

        [Fact]
        public void EditorRaisesChangedOnTheFirstUserEditAfterReset()
        {
            using (Editor editor = new Editor())
            {
                int changes = 0;
                editor.Changed += (sender, e) => changes++;
                editor.Text = "<p>loaded</p>";
                Assert.Equal(0, changes);

                // Setting Text from code counts as no change. Two edits in a row count as one, and
                // only after ResetDirty does the next edit raise Changed again, so the count goes
                // 0, 1, 1, 2.
                editor.Controls[0].Text = "<p>edited</p>";
                editor.Controls[0].Text = "<p>edited again</p>";
                Assert.Equal(1, changes);

                editor.ResetDirty();
                editor.Controls[0].Text = "<p>after save</p>";
                Assert.Equal(2, changes);
            }
        }

        [Fact]
        public void ParserLeavesRemoteAndExtensionlessValuesAlone()
        {
            string content = "<img src=\"http://example.org/b.png\"><param value=\"autoplay\"><embed src=\"Media/c.swf\">";
            string loaded;
            // On load, an http src and a value without a file extension stay as they are, while
            // the relative embed src becomes an absolute file URI; saving the loaded text then
            // gives back exactly the input.
            Assert.True(HtmlFileParser.ParseOnLoad(temp.Path, content, out loaded));
            Assert.Contains("src=\"http://example.org/b.png\"", loaded);
            Assert.Contains("value=\"autoplay\"", loaded);
            Assert.Contains(new Uri(Path.Combine(temp.Path, "Media/c.swf")).AbsoluteUri, loaded);

            string saved;
            Assert.True(HtmlFileParser.ParseOnSave(loaded, out saved));
            Assert.Equal(content, saved);

            // Empty content makes ParseOnSave report false.
            Assert.False(HtmlFileParser.ParseOnSave(string.Empty, out saved));
        }

        [Fact]
        public void OnlyElementClassSelectorsBecomeStyles()
        {
            string css = Path.Combine(temp.Path, "pages.css");
            File.WriteAllText(css, "h1 { color: red; }\n.loose { color: blue; }\np.note, div span.mark { font-style: italic; }\n");
            CssToJsStylesParser parser = new CssToJsStylesParser();
            // Of the rules only p.note yields a style: the bare element selector, the bare class
            // and the selector with a descendant part are all dropped.
            parser.ParseCss(css);
            Assert.Equal("CKEDITOR.stylesSet.add('default',[{ name : 'note', element : 'p', attributes : { 'class' : 'note' } }]);", parser.JsStylesDocument);

            // A file that does not exist leaves JsStylesDocument empty rather than keeping the
            // previous result.
            parser.ParseCss(Path.Combine(temp.Path, "missing.css"));
            Assert.Equal(string.Empty, parser.JsStylesDocument);
        }
    }
}
