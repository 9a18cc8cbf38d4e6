/*
 * Maps a pages XML document to and from a DevComponents AdvTree, with each tree node holding its
 * Page object in Tag. AddChildNodes reads each page element's attributes into a new Page and
 * recurses into nested page elements, so the tree mirrors the XML nesting. SavePageXml walks the
 * tree the other way, writing the same attribute names under a "sco" root, and saves the result to
 * Globals.PagesXmlPath. The class also strips content-folder prefixes from content strings and
 * copies a course directory.
 */
using System;
using System.IO;
using System.Xml;
using DevComponents.AdvTree;
using jalteNo.AuthoringTool.DataLayer;
using jalteNo.AuthoringTool.DataLayer.Pages;

namespace jalteNo.AuthoringTool.Utils
{
    class CourseServices
    {
        internal static string MakePathsRelativeToMediaFolder(string content)
        {
            // Removes three forms of the content-folder prefix in turn. For example, with
            // ContentFolderPath "C:\c\content", the text "C:\c\content\img\a.png" becomes
            // "img\a.png".
            content = content.Replace(Globals.ContentFolderPath + Path.DirectorySeparatorChar, string.Empty);
            Uri uri = new Uri(Globals.ContentFolderPath, false);
            content = content.Replace(uri.AbsoluteUri + Path.AltDirectorySeparatorChar, string.Empty);
            // With dontEscape set to true, the Uri is not escaped, which can give a different
            // AbsoluteUri from the escaped one built above. Links written in either form therefore
            // lose the prefix.
            uri = new Uri(Globals.ContentFolderPath, true);
            content = content.Replace(uri.AbsoluteUri + Path.AltDirectorySeparatorChar, string.Empty);
            return content;
        }

        /// <summary>
        /// Tag keeps the Page so that SavePages can read it back later. The node is not editable,
        /// so its title cannot be renamed inline in the tree.
        /// </summary>
        internal static Node GetNode(Page page)
        {
            Node node = new Node();
            node.Editable = false;
            node.Tag = page;
            node.Image = page.ContributeImage;
            Cell cell = new Cell();
            cell.Images.Image = page.NavigationImage;
            cell.Text = page.Title;
            node.Cells.Add(cell);
            return node;
        }

        internal static void AddChildNodes(XmlNodeList nodePages, Node treeNode)
        {
            // A null list, from a missing element or at the end of recursion, adds nothing.
            if (nodePages == null)
                return;
            foreach (XmlNode nodePage in nodePages)
            {
                Page page = new Page();
                page.Title = nodePage.Attributes["title"] != null ? nodePage.Attributes["title"].InnerText : string.Empty;
                page.HtmlFileName = nodePage.Attributes["fileName"] != null ? nodePage.Attributes["fileName"].InnerText : string.Empty;
                var pageType = nodePage.Attributes["type"] != null ? nodePage.Attributes["type"].InnerText : string.Empty;
                // A missing or unknown type attribute makes Enum.Parse throw, because an empty
                // string is not a member name. This ends the load.
                page.PageType = (PageType)Enum.Parse(typeof(PageType), pageType);
                page.Id = nodePage.Attributes["id"] != null ? nodePage.Attributes["id"].InnerText : string.Empty;
                page.ContributeText = nodePage.Attributes["contribute"] != null ? nodePage.Attributes["contribute"].InnerText : string.Empty;
                // If the attribute is absent the value is 0. Text that is not a number makes
                // Convert.ToInt32 throw.
                page.ContributeScore = nodePage.Attributes["contributeScore"] != null ? Convert.ToInt32(nodePage.Attributes["contributeScore"].InnerText) : 0;
                page.ContributePercent = nodePage.Attributes["contributePercentage"] != null ? Convert.ToInt32(nodePage.Attributes["contributePercentage"].InnerText) : 0;
                page.NavigationText = nodePage.Attributes["nav"] != null ? nodePage.Attributes["nav"].InnerText : string.Empty;
                page.Template = nodePage.Attributes["template"] != null ? nodePage.Attributes["template"].InnerText : string.Empty;
                Node node = GetNode(page);
                treeNode.Nodes.Add(node);

                // add any children to treenode
                AddChildNodes(nodePage.SelectNodes("page"), node);
            }
        }


        /// <summary>
        /// Only the descendants of rootNode are written. The root node itself gets no element.
        /// </summary>
        internal static void SavePageXml(Node rootNode)
        {
            XmlDocument xmlOut = new XmlDocument();
            XmlDeclaration xmlDeclaration = xmlOut.CreateXmlDeclaration("1.0", "UTF-8", null);
            xmlOut.AppendChild(xmlDeclaration);

            XmlElement rootElement = xmlOut.CreateElement("sco");
            xmlOut.AppendChild(rootElement);

            SavePages(rootNode, rootElement, xmlOut);

            // Any existing file at this path is overwritten.
            xmlOut.Save(Globals.PagesXmlPath);
        }

        private static void SavePages(Node node, XmlElement element, XmlDocument doc)
        {
            foreach (Node childNode in node.Nodes)
            {
                XmlElement pageElement = null;
                // A node whose Tag is not a Page produces no element of its own.
                if (childNode.Tag is Page)
                {
                    Page page = childNode.Tag as Page;
                    pageElement = doc.CreateElement("page");
                    pageElement.SetAttribute("title", page.Title);
                    pageElement.SetAttribute("fileName", page.HtmlFileName);
                    pageElement.SetAttribute("type", page.PageType.ToString());
                    pageElement.SetAttribute("id", page.Id);
                    pageElement.SetAttribute("contribute", page.ContributeText);
                    pageElement.SetAttribute("contributeScore", page.ContributeScore.ToString());
                    pageElement.SetAttribute("contributePercentage", page.ContributePercent.ToString());
                    pageElement.SetAttribute("nav", page.NavigationText);
                    pageElement.SetAttribute("template", page.Template);
                    element.AppendChild(pageElement);
                }
                // Children of a node that is not a page are attached to the nearest written
                // ancestor element, or to "sco". They move up one level in the XML.
                SavePages(childNode, pageElement ?? element, doc);
            }

        }

        /// <summary>
        /// Delegates the whole directory copy to CourseUtil.CopyDirectory.
        /// </summary>
        internal static void CopyFiles(string coursePath, string selectedPath)
        {
            CourseUtil.CopyDirectory(new DirectoryInfo(coursePath), new DirectoryInfo(selectedPath));
        }
    }
}
