/*
 * Tests SCORM packaging in two ways: through the package dialog, as the main window uses it, and
 * through Package.CreatePackage called directly. Each zip is then opened and its imsmanifest.xml
 * read back. Each test gets its own temp folder, message log and main window from the constructor,
 * which creates and saves a course whose root language has a known title and description.
 * CreatePackages presses the dialog's button and waits for it to finish. Manifest returns a zip's
 * entry names and its parsed manifest. Dispose releases these objects and puts back the setting
 * read at construction.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;
using jalteNo.AuthoringTool.DataLayer;
using jalteNo.AuthoringTool.Forms;
using jalteNo.AuthoringTool.Packaging;
using jalteNo.AuthoringTool.Resources;
using Xunit;

namespace jalteNo.AuthoringTool.Tests
{
    /// <summary>SCORM packages of a course made from Course_Template, made as the main window's command makes them.</summary>
    public class PackageTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this holds the value from before
        /// NewCourse and SaveCourse run, and Dispose can restore it.
        /// </summary>
        private readonly string lastOpenedCoursePath = Settings.Default.LastOpenedCoursePath;
        private readonly TempFolder temp = new TempFolder();
        private readonly MessageLog log = new MessageLog();
        private readonly MainForm mainForm = new MainForm();
        private readonly Language language;

        public PackageTests()
        {
            mainForm.NewCourse(temp.Path);
            // The root tree node's Tag is taken as the course's Language; the tests change it and
            // pass it to the dialog.
            language = (Language)TreeNodeBuffer.MainTreeNode.Tag;
            language.Title = "Colours";
            language.Description = "All about colours";
            Assert.True(mainForm.SaveCourse());
        }

        public void Dispose()
        {
            mainForm.Dispose();
            log.Dispose();
            temp.Dispose();
            Settings.Default.LastOpenedCoursePath = lastOpenedCoursePath;
        }

        private DialogResult CreatePackages(bool all)
        {
            using (FrmPackage form = new FrmPackage(language))
            {
                // Reading Handle creates the form's window without showing it, so the simulated
                // click and message pumping below act on a real window.
                IntPtr handle = form.Handle;
                // The chained assignment sets all five edition options to the same value.
                form.CreateSCORM12Package = form.CreateSCORM2004FirstEditionPackage = form.CreateSCORM2004SecondEditionPackage =
                    form.CreateSCORM2004ThirdEditionPackage = form.CreateSCORM2004FourthEditionPackage = all;
                form.Find<ButtonX>("btnCreatePackage").ClickAsUser();
                Stopwatch watch = Stopwatch.StartNew();
                // The loop waits only when editions are checked. It pumps messages every 20 ms
                // until the dialog reports OK or 60 seconds pass. With nothing checked, the result
                // is read right after the click; after a timeout, whatever result the dialog has
                // then is returned.
                while (all && form.DialogResult != DialogResult.OK && watch.Elapsed < TimeSpan.FromSeconds(60))
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                return form.DialogResult;
            }
        }

        /// <summary>
        /// The XmlDocument is loaded fully before the archive is closed, so it stays usable after
        /// the call returns.
        /// </summary>
        private static XmlDocument Manifest(string zipPath, out string[] entries)
        {
            using (ZipArchive zip = ZipFile.OpenRead(zipPath))
            {
                entries = zip.Entries.Select(e => e.FullName).ToArray();
                XmlDocument manifest = new XmlDocument();
                using (Stream stream = zip.GetEntry("imsmanifest.xml").Open())
                    manifest.Load(stream);
                return manifest;
            }
        }

        [Fact]
        public void EachCheckedEditionIsPackedWithItsManifest()
        {
            Assert.Equal(DialogResult.OK, CreatePackages(true));
            Assert.Empty(log.Messages);

            // Each pair is a zip name and its expected schemaversion text; the first and second
            // 2004 editions both expect "CAM 1.3".
            string[][] editions =
            {
                new[] { "SCORM_1.2_package.zip", "1.2" },
                new[] { "SCORM_2004_1_package.zip", "CAM 1.3" },
                new[] { "SCORM_2004_2_package.zip", "CAM 1.3" },
                new[] { "SCORM_2004_3_package.zip", "2004 3rd Edition" },
                new[] { "SCORM_2004_4_package.zip", "2004 4th Edition" }
            };
            foreach (string[] edition in editions)
            {
                string[] entries;
                XmlDocument manifest = Manifest(Path.Combine(temp.Path, edition[0]), out entries);
                Assert.Equal(edition[1], manifest.GetElementsByTagName("schemaversion")[0].InnerText);
                Assert.Equal("Colours", manifest.GetElementsByTagName("imsmd:title")[0].InnerText);
                Assert.Equal("Colours", manifest.GetElementsByTagName("title")[0].InnerText);
                Assert.Equal("All about colours", manifest.GetElementsByTagName("imsmd:description")[0].InnerText);
                // Hrefs are unescaped so that percent-encoded names compare equal to the raw entry
                // names in the zip.
                string[] hrefs = manifest.GetElementsByTagName("file").Cast<XmlElement>().Select(f => Uri.UnescapeDataString(f.GetAttribute("href"))).ToArray();
                Assert.Contains("SCO1/en/Pages.xml", entries);
                Assert.Contains("course.xml", entries);
                // The comparison is order-free and exact, so every entry needs a file href,
                // including imsmanifest.xml itself, and no href may name a missing entry.
                Assert.Equal(entries.OrderBy(e => e), hrefs.OrderBy(h => h));
            }

            // Rebuilding after a title change shows that the 1.2 zip at the same path now carries
            // the new title.
            language.Title = "Shapes";
            Assert.Equal(DialogResult.OK, CreatePackages(true));
            string[] again;
            Assert.Equal("Shapes", Manifest(Path.Combine(temp.Path, "SCORM_1.2_package.zip"), out again).GetElementsByTagName("imsmd:title")[0].InnerText);
        }

        [Fact]
        public void NothingCheckedIsWarnedAndNothingWritten()
        {
            Assert.NotEqual(DialogResult.OK, CreatePackages(false));
            Assert.Equal(StringResources.PleaseSelectChecks, log.Messages.Single().Content);
            Assert.Empty(Directory.GetFiles(temp.Path, "*.zip"));
        }

        [Fact]
        public void ManifestWithoutResourceGetsOneListingEveryFile()
        {
            using (TempFolder source = new TempFolder())
            {
                // This manifest has organizations but no resource element.
                File.WriteAllText(Path.Combine(source.Path, "imsmanifest.xml"), "<manifest xmlns=\"http://www.imsproject.org/xsd/imscp_rootv1p1p2\"><organizations /></manifest>");
                string archive;
                Package.CreatePackage(new PackageInfo { ScormFolderName = source.Path, SchemaVersion = "1.2", CourseTitle = "Colours" }, out archive);
                string[] entries;
                XmlNode resource = Manifest(archive, out entries).DocumentElement["resource"];
                // The archive is deleted once it has been read, before the assertion, so a failing
                // check does not leave it behind.
                File.Delete(archive);
                Assert.Equal(entries.OrderBy(e => e), resource.ChildNodes.Cast<XmlElement>().Select(f => Uri.UnescapeDataString(f.GetAttribute("href"))).OrderBy(h => h));
            }
        }

        [Fact]
        public void MissingScormSourceFolderIsNamed()
        {
            string archive;
            // Assert.Throws needs exactly Exception, not a subclass. The message must name the
            // relative folder resolved against the application path.
            Exception error = Assert.Throws<Exception>(() => Package.CreatePackage(new PackageInfo { ScormFolderName = "scorm-missing" }, out archive));
            Assert.Contains(Path.Combine(Common.AppUtils.ApplicationPath, "scorm-missing"), error.Message);
        }
    }
}
