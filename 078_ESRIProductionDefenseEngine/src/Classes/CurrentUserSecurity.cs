/*
 * Decides whether the current Windows user holds a given file system right on a file or directory
 * by reading its access rules as security identifiers and weighing them. Both public HasAccess
 * overloads fetch the rule collection and pass it to one shared evaluator. That evaluator uses the
 * identity and principal captured once at construction. Any failure while reading the rules yields
 * false rather than an exception.
 */
using System;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;

namespace ESRI.Production.Defense.Engine.Classes
{
    internal class CurrentUserSecurity
    {
        private WindowsIdentity _currentUser;
        private WindowsPrincipal _currentPrincipal;

        public CurrentUserSecurity()
        {
            // The user SID is compared directly against each rule, while the principal answers
            // group membership through IsInRole.
            _currentUser = WindowsIdentity.GetCurrent();
            _currentPrincipal = new WindowsPrincipal(WindowsIdentity.GetCurrent());
        }

        public bool HasAccess(DirectoryInfo directory, FileSystemRights right)
        {
            var hasAccess = false;
            // Reading the access control list can throw, for example when permissions cannot be
            // read or the directory is gone, and every such failure is reported as no access.
            try
            { 
                
                // Get the collection of authorization rules that apply to the directory.
                AuthorizationRuleCollection acl = directory.GetAccessControl()
                    .GetAccessRules(true, true, typeof(SecurityIdentifier));
                hasAccess = HasFileOrDirectoryAccess(right, acl);
            }
            catch
            {
                hasAccess = false;
            }
            return hasAccess;
        }

        public bool HasAccess(FileInfo file, FileSystemRights right)
        {
            var hasAccess = false;
            try
            {

                // Get the collection of authorization rules that apply to the file.
                AuthorizationRuleCollection acl = file.GetAccessControl()
                    .GetAccessRules(true, true, typeof(SecurityIdentifier));
                hasAccess = HasFileOrDirectoryAccess(right, acl);
            }
            catch
            {
                hasAccess = false;
            }
            return hasAccess;
        }

        private bool HasFileOrDirectoryAccess(System.Security.AccessControl.FileSystemRights right,
            System.Security.AccessControl.AuthorizationRuleCollection acl)
        {
            bool allow = false;
            bool inheritedAllow = false;
            bool inheritedDeny = false;

            // A rule counts only when it names the user's own SID or a group the principal belongs
            // to. It must also cover every bit of the requested right: a rule granting only part
            // of Write does not match a request for Write. The cast to SecurityIdentifier holds
            // because the rules were requested with that identity type.
            for (int i = 0; i < acl.Count; i++)
            {
                var currentRule = acl[i] as FileSystemAccessRule;
                //If the current rule applies to the current user.
                if (_currentUser.User.Equals(currentRule.IdentityReference) ||
                    _currentPrincipal.IsInRole((SecurityIdentifier)currentRule.IdentityReference))
                {
                    if (currentRule.AccessControlType.Equals(AccessControlType.Deny))
                    {
                        if ((currentRule.FileSystemRights & right) == right)
                        {
                            if (currentRule.IsInherited)
                            {
                                inheritedDeny = true;
                            }
                            else
                            { // Non inherited "deny" takes overall precedence.
                                // A direct deny ends the scan at once, so it wins even over a
                                // direct allow found earlier in the list.
                                return false;
                            }
                        }
                    }
                    else if (currentRule.AccessControlType
                                  .Equals(AccessControlType.Allow))
                    {
                        if ((currentRule.FileSystemRights & right) == right)
                        {
                            if (currentRule.IsInherited)
                            {
                                inheritedAllow = true;
                            }
                            else
                            {
                                allow = true;
                            }
                        }
                    }
                }
            }

            // Resolution runs direct deny, then direct allow, then an inherited allow only if no
            // inherited deny matched. For example, an inherited allow plus an inherited deny gives
            // false, and no matching rule at all also gives false.
            if (allow)
            { // Non inherited "allow" takes precedence over inherited rules.
                return true;
            }
            return inheritedAllow && !inheritedDeny;
        }
        
    }
}
