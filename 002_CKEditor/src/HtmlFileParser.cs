/*
 * Rewrites media references in HTML between their stored form and their editing form. ParseOnLoad
 * turns relative src or value attributes that have a file extension into absolute file URIs under
 * a given folder. ParseOnSave turns local absolute ones back into Media-relative paths. Both parse
 * with HtmlAgilityPack and touch only elements carrying such an attribute. Both skip any attribute
 * whose conversion throws. Both return false with an empty result when the content is null or
 * empty or parsing fails, so the caller can keep its original text.
 */
using System;
using jalteNo.AuthoringTool.Common;
using System.IO;

namespace CKEditor
{
    public class HtmlFileParser
    {
        public HtmlFileParser()
        {
        }

        #region Public methods

        public static bool ParseOnLoad(string folder, string content, out string parsedContent)
        {
            parsedContent = string.Empty;
            bool success = false;

            try
            {
                if (false == string.IsNullOrEmpty(content))
                {
                    HtmlAgilityPack.HtmlDocument document = new HtmlAgilityPack.HtmlDocument();
                    document.LoadHtml(content);

                    // SelectNodes returns null rather than an empty collection when nothing
                    // matches, hence the null check. The document is still serialized below in
                    // that case.
                    HtmlAgilityPack.HtmlNodeCollection allNodesColl = document.DocumentNode.SelectNodes("//*[@src or @value]");
                    if (null != allNodesColl)
                    {
                        Uri uri;
                        Uri newUri;
                        foreach (HtmlAgilityPack.HtmlNode node in allNodesColl)
                        {
                            foreach (HtmlAgilityPack.HtmlAttribute nodeAttribute in node.Attributes)
                            {
                                // Each attribute has its own try, so one value that cannot be
                                // converted stays unchanged without stopping the remaining
                                // attributes and nodes.
                                try
                                {                                    
                                    // Process only source and value attributes with extensions - no need to convert query string values or texts
                                    if ((nodeAttribute.Name != "src" && nodeAttribute.Name != "value") || false == Path.HasExtension(nodeAttribute.Value))
                                        continue;
                                    
                                    // Only strings that parse as relative URIs are changed. Values
                                    // that are already absolute, such as http or file URIs, are
                                    // left as written.
                                    if (Uri.TryCreate(nodeAttribute.Value, UriKind.Relative, out uri) &&
                                        false == uri.IsAbsoluteUri)
                                    {
                                        newUri = new Uri(Path.Combine(folder, nodeAttribute.Value), UriKind.Absolute);
                                        nodeAttribute.Value = newUri.AbsoluteUri;                                        
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                    }

                    parsedContent = document.DocumentNode.WriteContentTo();                    
                    success = true;
                }
            }
            catch
            {
            }

            return success;
        }

        public static bool ParseOnSave(string content, out string parsedContent)
        {
            parsedContent = string.Empty;
            bool success = false;
            
            try
            {
                if (false == string.IsNullOrEmpty(content))
                {
                    HtmlAgilityPack.HtmlDocument document = new HtmlAgilityPack.HtmlDocument();
                    document.LoadHtml(content);

                    HtmlAgilityPack.HtmlNodeCollection allNodesColl = document.DocumentNode.SelectNodes("//*[@src or @value]");
                    if (null != allNodesColl)
                    {
                        Uri uri;
                        Uri newUri;
                        foreach (HtmlAgilityPack.HtmlNode node in allNodesColl)
                        {
                            foreach (HtmlAgilityPack.HtmlAttribute nodeAttribute in node.Attributes)
                            {
                                try
                                {                                    
                                    // Process only source and value attributes with extensions - no need to convert query string values or texts
                                    if ((nodeAttribute.Name != "src" && nodeAttribute.Name != "value") || false == Path.HasExtension(nodeAttribute.Value))
                                        continue;
                                    
                                    // Only absolute URIs that UriUtil.IsLocal accepts are
                                    // rewritten, so other absolute addresses keep their original
                                    // value.
                                    if (Uri.TryCreate(nodeAttribute.Value, UriKind.Absolute, out uri) && UriUtil.IsLocal(uri) )
                                    {
                                        newUri = new Uri(Path.Combine("Media", Path.GetFileName(nodeAttribute.Value)), UriKind.Relative);                                        
                                        nodeAttribute.Value = newUri.OriginalString;
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                    }

                    parsedContent = document.DocumentNode.WriteContentTo();                    
                    success = true;
                }
            }
            catch
            {
            }

            return success;
        }

        #endregion        
    }
}
