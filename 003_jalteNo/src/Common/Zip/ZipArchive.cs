using System.IO;
using System.IO.Compression;

namespace Common.Zip
{
    /// <summary>
    /// A zip file written from a folder.
    /// </summary>
    public class ZipArchive
    {
        private readonly string path;
        private readonly FileAccess access;

        public ZipArchive(string path, FileAccess access)
        {
            this.path = path;
            this.access = access;
        }

        /// <summary>
        /// Writes every file under the folder into the zip, with paths relative to the folder, and closes it.
        /// </summary>
        public void ZipDir(string folder)
        {
            string root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            using (FileStream stream = new FileStream(path, FileMode.Create, access))
            using (System.IO.Compression.ZipArchive zip = new System.IO.Compression.ZipArchive(stream, ZipArchiveMode.Create))
            {
                foreach (string file in Directory.GetFiles(root, "*", SearchOption.AllDirectories))
                {
                    string entryName = file.Substring(root.Length).Replace(Path.DirectorySeparatorChar, '/');
                    zip.CreateEntryFromFile(file, entryName);
                }
            }
        }
    }
}
