// Written from its callers.
using System.Collections.Generic;
using System.Linq;

namespace ESRI.ArcGIS.Mapping.ArcGISOnline
{
    /// <summary>
    /// The signed-in portal user (community/self).
    /// </summary>
    public class User
    {
        /// <summary>
        /// Holds a portal user read from the community/self reply. The JSON constructor fills every
        /// property through JsonValues, so missing keys leave null strings and an empty privilege
        /// array. The parameterless constructor gives an empty user whose privilege array is empty
        /// but not null.
        /// </summary>
        public User()
        {
            Privileges = new string[0];
        }

        public User(IDictionary<string, object> json)
        {
            Username = JsonValues.GetString(json, "username");
            FullName = JsonValues.GetString(json, "fullName");
            Email = JsonValues.GetString(json, "email");
            AccountId = JsonValues.GetString(json, "orgId");
            Role = JsonValues.GetString(json, "role");
            Privileges = JsonValues.GetArray(json, "privileges").Select(p => System.Convert.ToString(p)).ToArray();
            string access = JsonValues.GetString(json, "access");
            // A user with no orgId counts as able to search public content. An organization member
            // can when access is public or canSearchPublic is true.
            CanSearchPublic = string.IsNullOrEmpty(AccountId) || access == "public" || JsonValues.GetBool(json, "canSearchPublic");
        }

        public string Username { get; set; }

        public string FullName { get; set; }

        public string Email { get; set; }

        public string AccountId { get; set; }

        public string Role { get; set; }

        public bool CanSearchPublic { get; set; }

        public string[] Privileges { get; set; }
    }
}
