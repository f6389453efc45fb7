using System;
using SELREVIO.version_1_1.util;

    namespace SELREVIO.util
    {
        public class SmbScope : IDisposable
        {
            private string name;
            public SmbScope(string remotename, string username, string password)
            {
                if (remotename == null) return;
                // The share is remembered only when Open returns 0, so Dispose closes only a
                // session this scope opened.
                if (Smb.Open(remotename, username, password) == 0)
                    name = remotename;
            }
            public void Dispose()
            {
                if (name == null) return;
                Smb.Close(name, false);
            }
        }
    }
