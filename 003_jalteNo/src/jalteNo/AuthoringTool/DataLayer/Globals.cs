/*
 * Keeps the file and folder paths for the open course and the authoring tool in one static place.
 * Setting CourseXmlPath is the entry point. It derives the course folder, the SCO1 folder and the
 * SCORM package zip paths, saves the last opened folder to settings, and reads the template
 * version. The language-dependent paths are recomputed on every read from ScoFolderPath and
 * CurrentLanguageCode, so both must be set before those paths are used.
 */
using System;
using jalteNo.AuthoringTool.Common;
using System.IO;
using System.Xml;
using jalteNo.AuthoringTool.Resources;

namespace jalteNo.AuthoringTool.DataLayer
{
    public static class Globals
    {
        /// <summary>
        /// Backing field for CourseXmlPath, whose setter also derives the other course paths.
        /// </summary>
        private static string courseXmlPath;
        /// <summary>
        /// Path the pages.xml file
        /// </summary>
        public static string PagesXmlPath
        {
            get
            {
                // For example, ScoFolderPath C:\C\SCO1 with language "en" gives
                // C:\C\SCO1\en\Pages.xml.
                return Path.Combine(LanguageFolderPath, "Pages.xml");
            }
        }

        public static string CourseFolderPath { get; private set; }

        /// <summary>
        /// Path to the page templates within the course code folder
        /// </summary>
        public static string PageTemplatesFolderPath
        {
            get
            {
                // Points into the application's Course_Template copy, not into the open course, so
                // it does not depend on CourseXmlPath.
                return Path.Combine(CourseTemplatePath, "SCO1" + Path.DirectorySeparatorChar + "Player" + Path.DirectorySeparatorChar + "PageTemplates");
            }
        }

        public static string CurrentLanguageCode { get; set; }

        /// <summary>
        /// The path to the current language folder
        /// </summary>
        public static string LanguageFolderPath
        {
            get
            {
                // Because this is computed on each access, changing CurrentLanguageCode
                // immediately redirects the Pages, Content and Media paths built on it.
                return Path.Combine(ScoFolderPath, Globals.CurrentLanguageCode);
            }
        }

        /// <summary>
        /// path to the Course_Template folder
        /// </summary>
        public static string CourseTemplatePath
        {
            get
            {
                return Path.Combine(AppUtils.ApplicationPath, "Course_Template");
            }
        }

        public static string ScoFolderPath { get; private set; }

        public static string ContentFolderPath
        {
            get
            {
                return Path.Combine(LanguageFolderPath, "Content");
            }
        }

        public static string MediaFolderPath
        {
            get
            {
                return Path.Combine(ContentFolderPath, "Media");
            }
        }

        public static string CourseXmlPath
        {
            get
            {
                return courseXmlPath;
            }
            set
            {
                courseXmlPath = value;
                // The course folder is the directory that contains the course XML file. For
                // example, C:\Courses\A\course.xml gives C:\Courses\A.
                DirectoryInfo directory = Directory.GetParent(value);
                CourseFolderPath = directory.FullName;

                //Save the path of the last opened course
                Resources.Settings.Default.LastOpenedCoursePath = CourseFolderPath;
                //SCO1 folder path
                ScoFolderPath = Path.Combine(CourseFolderPath, "SCO1");
                // The package zip paths use fixed file names inside the course folder, one for
                // each SCORM edition.
                SCORM12ZipFilePath = Path.Combine(CourseFolderPath, "SCORM_1.2_package.zip");
                SCORM2004FirstEditionZipFilePath = Path.Combine(CourseFolderPath, @"SCORM_2004_1_package.zip");
                SCORM2004SecondEditionZipFilePath = Path.Combine(CourseFolderPath, @"SCORM_2004_2_package.zip");
                SCORM2004ThirdEditionZipFilePath = Path.Combine(CourseFolderPath, @"SCORM_2004_3_package.zip");
                SCORM2004FourthEditionZipFilePath = Path.Combine(CourseFolderPath, @"SCORM_2004_4_package.zip");

                //Set course version information
                Globals.SetVersionInfo();
            }
        }

        public static string SCORM12ZipFilePath { get; private set; }
        public static string SCORM2004FirstEditionZipFilePath { get; private set; }
        public static string SCORM2004SecondEditionZipFilePath { get; private set; }
        public static string SCORM2004ThirdEditionZipFilePath { get; private set; }
        public static string SCORM2004FourthEditionZipFilePath { get; private set; }

        public static string TemplateVersion { get; private set; }

        /// <summary>
        /// Reads the template version from SCO1\version.xml into TemplateVersion.
        /// </summary>
        private static void SetVersionInfo()
        {
            String versionPath = Path.Combine(ScoFolderPath, "version.xml");
            // The default is reset first, so a missing file or a missing name attribute does not
            // leave the previous course's version in place.
            TemplateVersion = StringResources.DefaultTemplateVersion; //Unknown version
            if (!File.Exists(versionPath))
                return;
            XmlDocument versionDoc = new XmlDocument();
            // With no resolver, the loader does not fetch external DTDs or entities referenced by
            // the file.
            versionDoc.XmlResolver = null;
            // Malformed XML throws here. The exception leaves the CourseXmlPath setter after all
            // the other paths have already been updated.
            versionDoc.Load(versionPath);
            // Only the first "version" element anywhere in the document is consulted, and only
            // through its "name" attribute.
            XmlNodeList versionNodeList = versionDoc.GetElementsByTagName("version");
            if (versionNodeList.Count > 0)
                TemplateVersion = (versionNodeList[0].Attributes["name"] != null) ? versionNodeList[0].Attributes["name"].InnerText : StringResources.DefaultTemplateVersion;
        }
    }
}
