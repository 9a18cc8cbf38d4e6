using System.IO;
using DevComponents.AdvTree;
using jalteNo.AuthoringTool.DataLayer.Pages;
using Common.MessageManager;

namespace jalteNo.AuthoringTool.Utils
{
    /// <summary>
    /// Class FileUtil consists of methods for reading, deleting and creating project files.
    /// 
    /// </summary>
    internal static class FileUtil
    {
        /// <summary>
        /// Fetches the raw file content from a project page file to a <see cref="Page">Page</see> object.<br/>
        /// Recursive method, calls self for each subnode.
        /// </summary>
        /// <param name="node"><see cref="Node">Node</see> of which to read the file content.</param>
        public static void ReadFileContent(Node node)
        {
            if (node.Tag is Page)
            {
                Page rawPage = node.Tag as Page;
                rawPage.FileContent = GetFileContent(rawPage.HtmlFilePath);    
            }

            foreach (Node subNode in node.Nodes)
            {
                ReadFileContent(subNode);
            }
        }

        /// <summary>
        /// Returns the raw file contents of a project page file.<br/>
        /// Takes the absolute file path and returns null if the file can't be found, otherwise returns a string
        /// containing the file content.
        /// </summary>
        /// <param name="filePath">The absolute file path of the page file.</param>
        /// <returns>The raw file contents within a string if the file can be found, null otherwise.</returns>
        public static string GetFileContent(string filePath)
        {
            if (File.Exists(filePath))
            {
                using (StreamReader sr = File.OpenText(filePath))
                {
                    return sr.ReadToEnd();
                }
            }

            return null;
        }

        /// <summary>
        /// Saves the project pages within a <see cref="Node">Node</see>.<br/>
        /// Recursive method, calls self for each subnode.
        /// </summary>
        /// <param name="node"><see cref="Node">Node</see> of whose file content to be saved to disk.</param>
        public static void CreateFiles(Node node)
        {
            if (node.Tag is Page)
            {
                Page rawPage = node.Tag as Page;    
                rawPage.Save();
            }

            foreach (Node subNode in node.Nodes)
            {
                CreateFiles(subNode);    
            }
        }

        /// <summary>
        /// Deletes project pages within a <see cref="Node">Node</see> from disk.<br/>
        /// The file content is read into the page before deletion; if this fails, an error message is logged.<br/>
        /// Recursive method, calls self for each subnode.
        /// </summary>
        /// <param name="node"><see cref="Node">Node</see> of whose file content to be deleted from disk.</param>
        public static void DeleteFiles(Node node)
        {
            if (node.Tag is Page)
            {
                Page rawPage = node.Tag as Page;

                try
                {
                    rawPage.FileContent = GetFileContent(rawPage.HtmlFilePath);
                    rawPage.DeleteFile();
                }
                catch (System.Exception e)
                {
                    MsgManager.Instance.Error(e.Message, e.ToString());    
                }
            }
            
            foreach (Node subNode in node.Nodes)
            {
                DeleteFiles(subNode);    
            }
        }
    }
}
