/*
 * Builds a zip package for a course. It copies the folder named by ScormFolderName under the
 * application path, then the course folder, into a new temporary directory. It then rewrites
 * imsmanifest.xml there with the package's schema version, title and description, and lists every
 * copied file under the first resource element. Finally it zips the directory into a temporary
 * file and returns that path through the out parameter. The temporary directory is deleted in the
 * finally block whether or not packaging succeeds.
 */
using System;
using System.IO;
using Common.Zip;
using jalteNo.AuthoringTool.DataLayer;
using System.Xml;

namespace jalteNo.AuthoringTool.Packaging
{
   internal static class Package
    {
       internal static void CreatePackage(PackageInfo packageInfo, out string archivePath)
       {
           
           string sourceFolder = Path.Combine(Common.AppUtils.ApplicationPath,packageInfo.ScormFolderName);

           // Both folder checks run before the temporary directory exists, so a missing folder
           // throws without leaving anything on disk.
           if (!Directory.Exists(sourceFolder))
           {
               throw new Exception(string.Format(Resources.StringResources.ScormSourceDirNotExists, sourceFolder));
           }
           if (!Directory.Exists(Globals.CourseFolderPath))
           {
               throw new Exception(string.Format(Resources.StringResources.CourseFolderDoesNotExists, Globals.CourseFolderPath));
           }

            // GetRandomFileName gives a fresh name, so each call works in its own directory.
            string tempFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(tempFolder);
            string archName;
            try
            {
               //prepare the folder
                CourseUtil.CopyDirectory(new DirectoryInfo(sourceFolder), new DirectoryInfo(tempFolder));
               //copy the course
                CourseUtil.CopyDirectory(new DirectoryInfo(Globals.CourseFolderPath), new DirectoryInfo(tempFolder));

                // The manifest must come from one of the two copied folders; Load throws if
                // neither supplied imsmanifest.xml.
                XmlDocument xmlDocument = new XmlDocument();
                // With no resolver, external resources such as DTDs referenced by the manifest are
                // not fetched during Load.
                xmlDocument.XmlResolver = null;
                string manifestPath = Path.Combine(tempFolder, "imsmanifest.xml");
                xmlDocument.Load(manifestPath);
                var schemaVersion = xmlDocument.GetElementsByTagName("schemaversion");
                if (schemaVersion.Count > 0)
                {
                    schemaVersion[0].InnerText = packageInfo.SchemaVersion;
                }
                var title = xmlDocument.GetElementsByTagName("title");

                foreach (XmlNode node in title)
                {
                    node.InnerText = packageInfo.CourseTitle;
                }
                // GetElementsByTagName matches the qualified name, so prefixed elements need their
                // own lookup besides the unprefixed "title".
                var manifestTitles = xmlDocument.GetElementsByTagName("imsmd:title");
                foreach (XmlNode node in manifestTitles)
                {
                    node.InnerText = packageInfo.CourseTitle;
                }
                var description = xmlDocument.GetElementsByTagName("description");
                if (description.Count > 0)
                {
                    description[0].InnerText = packageInfo.CourseDescription;
                }
                var manifestDescription = xmlDocument.GetElementsByTagName("imsmd:description");
                if (manifestDescription.Count > 0)
                {
                    manifestDescription[0].InnerText = packageInfo.CourseDescription;
                }
               //set all courseFiles
           
                var resource = xmlDocument.GetElementsByTagName("resource");
                XmlNode resourceNode;
                if (resource.Count > 0)
                {
                    resourceNode = resource[0];
                }
                else
                {
                    // Without an existing resource element, a new one in the root's namespace is
                    // appended directly to the root.
                    resourceNode = xmlDocument.CreateElement("resource", xmlDocument.DocumentElement.NamespaceURI);
                    xmlDocument.DocumentElement.AppendChild(resourceNode);
                }

               // The list is taken after all copying, so it includes imsmanifest.xml itself.
               string [] files = Directory.GetFiles(tempFolder, "*.*", SearchOption.AllDirectories);

               Uri fileUri;
               // The trailing separator makes MakeRelativeUri treat the folder as a directory, so
               // ".../tmp/x/" and ".../tmp/x/a/b.js" yield "a/b.js".
               Uri folderUri = new Uri(tempFolder + Path.DirectorySeparatorChar);
               XmlElement elementFile;
               foreach (string file in files)
               {
                   fileUri = folderUri.MakeRelativeUri(new Uri(file));
                   elementFile = xmlDocument.CreateElement("file", resourceNode.NamespaceURI);
               
                   elementFile.SetAttribute("href", fileUri.OriginalString);
                   resourceNode.AppendChild(elementFile);
               }

               xmlDocument.Save(manifestPath);

                // GetTempFileName creates the file here; it lies outside tempFolder, so the
                // finally block leaves it in place.
                archName = Path.GetTempFileName();
                ZipArchive archive = new ZipArchive(archName, FileAccess.Write);
                archive.ZipDir(tempFolder);
            }
            finally
            {
                //remove temporary directory
                if (Directory.Exists(tempFolder))
                {
                    Directory.Delete(tempFolder, true);
                }
            }
            archivePath = archName;
       }
    }
}
