/*
 * Holds four settable text values describing a course package; each stays null until assigned,
 * since the constructor sets nothing.
 */
namespace jalteNo.AuthoringTool.Packaging
{
    class PackageInfo
    {
        public PackageInfo()
        {
            
        }
        public string CourseTitle { get; set; }
        public string CourseDescription { get; set; }
        public string SchemaVersion { get; set; }
        public string ScormFolderName { get; set; }
    }
}
