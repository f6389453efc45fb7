using System;
using System.Text;

    namespace SELREVIO.util
    {
        public static class UserManagement
        {
            private const string userList = @"Software\Microsoft\Windows NT\CurrentVersion\Winlogon\SpecialAccounts\UserList";
            /// <summary>
            /// Maps 4 random bytes to 0..max-1; max must be positive.
            /// </summary>
            private static int NextIndex(System.Security.Cryptography.RandomNumberGenerator rng, int max)
            {
                var bytes = new byte[4];
                rng.GetBytes(bytes);
                return (int)(BitConverter.ToUInt32(bytes, 0) % (uint)max);
            }
            /// <summary>
            /// Each character first picks one of the four groups, then a character within it. With
            /// must_complex and a length of at least 4, drawing repeats until every group appears;
            /// shorter lengths skip that check. A length of 0 or less returns an empty string.
            /// </summary>
            public static string GeneratePassword(int length, bool must_complex)
            {
                var group = new string[] {
                    "0123456789",
                    "abcdefghijklmnopqrstuvwxyz",
                    "ABCDEFGHIJKLMNOPQRSTUVWXYZ",
                    "!@#$%^&*()_-+=[{]};:<>|./?",
                };
                var count = new int[ group.Length ];
                var password = new StringBuilder(length);
                var rand = new System.Security.Cryptography.RNGCryptoServiceProvider();
                for (; ; )
                {
                    password.Clear();
                    Array.Clear(count, 0, count.Length);
                    var i = length;
                    while (i-- > 0)
                    {
                        var g = NextIndex(rand, group.Length);
                        var c = NextIndex(rand, group[g].Length);
                        password.Append(group[g][c]);
                        count[g]++;
                    }
                    if (length >= group.Length && must_complex)
                    {
                        foreach (var c in count)
                            if (c <= 0)
                            {
                                password.Clear();
                                break;
                            }
                    }
                    // A cleared buffer is shorter than length, which forces another draw.
                    if ( password.Length >= length )
                        break;
                }
                return password.ToString();
            }
            public static void Create(string name, string password)
            {
                var context = new System.DirectoryServices.AccountManagement.PrincipalContext(System.DirectoryServices.AccountManagement.ContextType.Machine, Environment.MachineName);
                var principal = System.DirectoryServices.AccountManagement.UserPrincipal.FindByIdentity(context, name);
                // An existing account keeps its list entry as it is; only its password and flags
                // are updated below.
                if (principal == null)
                {
                    // Add this user to special user list (hidden in user selection field of logon dialog)
                    using (var userListKey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(userList))
                    {
                        // Value 0 under UserList hides the name. It is written before the account
                        // is saved, so the entry stays if Save throws.
                        userListKey.SetValue(name, 0, Microsoft.Win32.RegistryValueKind.DWord);
                    }
                    // Create user
                    principal = new System.DirectoryServices.AccountManagement.UserPrincipal(context);
                    principal.Name = name;
                }
                principal.SetPassword(password);
                principal.Enabled = true;                   // Enabled (not disabled)
                principal.UserCannotChangePassword = true;  // Password cannot change
                principal.Save();
            }
            public static void Delete(string name)
            {
                var context = new System.DirectoryServices.AccountManagement.PrincipalContext(System.DirectoryServices.AccountManagement.ContextType.Machine, Environment.MachineName);
                var principal = System.DirectoryServices.AccountManagement.UserPrincipal.FindByIdentity(context, name);
                // When no account is found, the list entry is left untouched as well.
                if (principal != null)
                {
                    // Delete this user from special user list (hidden in user selection field of logon dialog)
                    using (var userListKey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(userList))
                    {
                        // Passing false means no error is raised when the name is not on the list.
                        userListKey.DeleteValue(name, false);
                    }
                    // Delete user
                    principal.Delete();
                }
            }
            public static bool Exists(string name)
            {
                var context = new System.DirectoryServices.AccountManagement.PrincipalContext(System.DirectoryServices.AccountManagement.ContextType.Machine, Environment.MachineName);
                var principal = System.DirectoryServices.AccountManagement.UserPrincipal.FindByIdentity(context, name);
                return principal != null;
            }
        }
    }
