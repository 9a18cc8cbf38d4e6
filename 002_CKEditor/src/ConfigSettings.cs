/*
 * Holds editor settings. Assigning the content folder also derives the media folder and the pages
 * stylesheet path inside it, which other code in the assembly reads through internal getters.
 */
using System.IO;

namespace CKEditor
{
    public class ConfigSettings
    {
        private string contentFolderPath;
        private string mediaFolderPath;
        private string pagesCSSFilePath;
        
        private bool fullPage;

        public bool FullPage
        {
            get { return fullPage; }
            set { fullPage = value; }
        }

        public string ContentFolderPath
        {
            get { return contentFolderPath; }
            set
            {                
                contentFolderPath = value;
                // For C:\Content this gives C:\Content\Media and C:\Content\pages.css. A null or
                // empty folder sets both to empty, so no stale path from an earlier folder
                // remains.
                this.mediaFolderPath = false == string.IsNullOrEmpty(contentFolderPath) ? Path.Combine(contentFolderPath, "Media") : string.Empty;
                this.pagesCSSFilePath = false == string.IsNullOrEmpty(contentFolderPath) ? Path.Combine(contentFolderPath, "pages.css") : string.Empty;
            }
        }

        internal string MediaFolderPath
        {
            get { return mediaFolderPath; }
        }

        internal string PagesCSSFilePath
        {
            get { return pagesCSSFilePath; }
        }
    }
}
