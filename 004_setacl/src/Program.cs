/*
 * Grants the local Users group full control over a directory named on the command line, but only
 * when a matching service type identifier is also passed. Main parses the /tid: and /p: switches
 * and resolves the Users group name from its well-known SID. SetAcl then builds two access rules
 * and writes them back to the directory in a single call. Access-denied errors are swallowed
 * silently.
 */
using System;
using System.Security.AccessControl;
using System.Security.Principal;
using System.IO;

namespace setacl
{
    public class Program
    {
        /// <summary>
        /// Returns false for an empty or null path, or when either rule change is not applied, and
        /// returns true only after the ACL has been written.
        /// </summary>
        public static bool SetAcl(string Pathname, string Username, string UserRights, bool InheritSubDirectories) {
            if((Pathname == null) || (Pathname == "")) {
                return (false);
            }
            // Trailing backslashes are trimmed, so "C:\data\\" becomes "C:\data".
            Pathname = Pathname.TrimEnd(new char[] { '\\' });
            FileSystemRights FileSystemRights = new FileSystemRights();
            FileSystemRights = FileSystemRights.FullControl;

            // This first rule covers the directory itself only. Set replaces any existing allow
            // entries for this user.
            FileSystemAccessRule objAccessRule = new FileSystemAccessRule(Username, FileSystemRights, InheritanceFlags.None, PropagationFlags.NoPropagateInherit, AccessControlType.Allow);
            DirectoryInfo objDirInfo = new DirectoryInfo(Pathname);
            DirectorySecurity objDirSecurity = objDirInfo.GetAccessControl(AccessControlSections.Access);
            bool modified = false;
            objDirSecurity.ModifyAccessRule(AccessControlModification.Set, objAccessRule, out modified);
            if(!modified) return (false);
            // The second rule is InheritOnly, so it does not apply to the directory itself but is
            // passed down to files. It also reaches subdirectories when InheritSubDirectories is
            // true. It is added rather than set so that the first rule stays.
            InheritanceFlags inheritance = InheritanceFlags.ObjectInherit;
            if(InheritSubDirectories) inheritance = InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit;
            objAccessRule = new FileSystemAccessRule(Username, FileSystemRights, inheritance, PropagationFlags.InheritOnly, AccessControlType.Allow);
            modified = false;
            objDirSecurity.ModifyAccessRule(AccessControlModification.Add, objAccessRule, out modified);
            if(!modified) return (false);
            // Nothing is persisted before this point, so an early false leaves the directory
            // unchanged.
            objDirInfo.SetAccessControl(objDirSecurity);
            return true;
        } // end SetAcl

        static void Main(string[] args)
        {
            string ServiceTypeId = string.Empty;
            string FilePath = string.Empty;
            foreach (string arg in args)
            {
                // A later copy of the same switch overrides an earlier one. The value is
                // everything after the first colon, so "/p:C:\x" yields "C:\x".
                if (arg.StartsWith("/tid:"))
                {
                    ServiceTypeId = arg.Substring(arg.IndexOf(":") + 1);
                }
                if (arg.StartsWith("/p:"))
                {
                    FilePath = arg.Substring(arg.IndexOf(":") + 1);
                }
            }
            // This is an exact, case-sensitive string comparison.
            if (ServiceTypeId == "1B3736B7-6F5A-4542-83A8-0D173B5B131B")
            {
                if (FilePath.Length > 0)
                {
                    try
                    {
                        //Get the local computer's users group regardless of culture
                        SecurityIdentifier authUsersSID = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                        NTAccount authUsersAccount = authUsersSID.Translate(typeof(NTAccount)) as NTAccount;
                        //Remove the domain or computer name portion from the string.  Apparently it is added automatically.
                        string authUsers = authUsersAccount.ToString();
                        // Only a literal "BUILTIN\" prefix is removed, and any other prefix stays.
                        string strippedAuthUsers = authUsers.Replace("BUILTIN\\", "");
                        SetAcl(FilePath, strippedAuthUsers, "F", true);
                    }
                    catch (UnauthorizedAccessException)
                    {
                    }
                }
            }

        }
    }
}
