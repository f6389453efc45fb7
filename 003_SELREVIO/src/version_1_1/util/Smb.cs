namespace SELREVIO.version_1_1.util
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// SMB share sessions through the Windows networking API (mpr.dll). Not available under Mono
    /// on Linux: there the calls throw DllNotFoundException.
    /// </summary>
    public static class Smb
    {
        private const int RESOURCETYPE_DISK = 1;

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private class NETRESOURCE
        {
            public int dwScope;
            public int dwType;
            public int dwDisplayType;
            public int dwUsage;
            public string lpLocalName;
            public string lpRemoteName;
            public string lpComment;
            public string lpProvider;
        }

        [DllImport("mpr.dll", CharSet = CharSet.Unicode)]
        private static extern int WNetAddConnection2(NETRESOURCE netResource, string password, string username, int flags);

        [DllImport("mpr.dll", CharSet = CharSet.Unicode)]
        private static extern int WNetCancelConnection2(string name, int flags, bool force);

        /// <summary>
        /// The share ("\\server\share") a UNC path lies on; null for a local path.
        /// </summary>
        public static string GetRemoteName(string path)
        {
            if (path == null || !path.StartsWith(@"\\")) { return null; }
            string[] parts = path.Substring(2).Split(new char[] { '\\', '/' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length < 2) { return null; }
            return @"\\" + parts[0] + @"\" + parts[1];
        }

        /// <summary>
        /// The share named share on host target: "\\target\share".
        /// </summary>
        public static string GetRemoteName(string target, string share)
        {
            return @"\\" + target + @"\" + share;
        }

        /// <summary>
        /// Connects to remotename with the given account. Returns 0 on success, else the Windows
        /// error code (e.g. 1219 when a session with other credentials is open).
        /// </summary>
        public static int Open(string remotename, string username, string password)
        {
            NETRESOURCE resource = new NETRESOURCE();
            resource.dwType = RESOURCETYPE_DISK;
            resource.lpRemoteName = remotename;
            return WNetAddConnection2(resource, password, username, 0);
        }

        /// <summary>
        /// Closes the session to name; force closes it even with files open. Returns 0 on success.
        /// </summary>
        public static int Close(string name, bool force)
        {
            return WNetCancelConnection2(name, 0, force);
        }
    }
}
