using System;

namespace jalteNo.AuthoringTool.Common
{
    public static class UriUtil
    {
        /// <summary>
        /// Whether the uri names a file on this machine.
        /// </summary>
        public static bool IsLocal(Uri uri)
        {
            return uri.IsFile && !uri.IsUnc;
        }
    }
}
