namespace SELREVIO.version_1_1.util
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Security.Principal;

    /// <summary>
    /// Runs the enclosed code as another Windows account (domain "." is the local machine) until
    /// Dispose. Not available under Mono on Linux: the constructor throws there.
    /// </summary>
    public class ImpersonateScope : IDisposable
    {
        private const int LOGON32_LOGON_INTERACTIVE = 2;
        private const int LOGON32_PROVIDER_DEFAULT = 0;

        /// <summary>
        /// SetLastError lets Marshal.GetLastWin32Error report why the logon failed.
        /// </summary>
        [DllImport("advapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool LogonUser(string username, string domain, string password, int logonType, int logonProvider, out IntPtr token);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool CloseHandle(IntPtr handle);

        private IntPtr token = IntPtr.Zero;
        private WindowsImpersonationContext context;

        public ImpersonateScope(string username, string domain, string password)
        {
            if (!LogonUser(username, domain, password, LOGON32_LOGON_INTERACTIVE, LOGON32_PROVIDER_DEFAULT, out token))
            {
                throw new Win32Exception(Marshal.GetLastWin32Error());
            }
            // A constructor that throws gives the caller no object to dispose. The token must
            // therefore be closed here when impersonation fails.
            try
            {
                context = WindowsIdentity.Impersonate(token);
            }
            catch
            {
                CloseHandle(token);
                throw;
            }
        }

        /// <summary>
        /// Undoes the impersonation before closing its token. The fields are reset, so a second
        /// Dispose does nothing.
        /// </summary>
        public void Dispose()
        {
            if (context != null)
            {
                context.Undo();
                context = null;
            }
            if (token != IntPtr.Zero)
            {
                CloseHandle(token);
                token = IntPtr.Zero;
            }
        }
    }
}
