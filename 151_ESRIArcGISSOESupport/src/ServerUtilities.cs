using System;
using System.Collections;
using System.Collections.Generic;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.GISClient;
using System.Web.Script.Serialization;
using System.Linq;

namespace ESRI.ArcGIS.SOESupport
{
    /// <summary>
    /// Common utility functions used in the server environment.
    /// </summary>
    public static class ServerUtilities
    {
        /// <summary>
        /// Gets the names of the groups the current user belongs to. For enterprise setups, the groups are requested
        /// from the owning portal. On-Premise, the user's roles from UserInfo are returned.
        /// </summary>
        /// <param name="serverEnvironment">Server environment.</param>
        public static HashSet<string> GetGroupInfo(IServerEnvironment2 serverEnvironment)
        {
            HashSet<string> groupNames = new HashSet<string>();


            // With no environment passed in, the current one is fetched from the environment
            // manager.
            if(serverEnvironment == null)
            {
                serverEnvironment = GetServerEnvironment();
            }

            IPropertySet properties = serverEnvironment.Properties;
            object arrayNames;
            object values;
            properties.GetAllProperties(out arrayNames, out values);
            string[] propertyNames = arrayNames as string[];

            // Null here means the request carried no identity data, which callers must tell apart
            // from an empty set meaning no groups.
            if (!propertyNames.Contains("requestProperties"))
            {
                // Map Service Calls Do not Contain this information
                return null;
            }

            string requestProperties = properties.GetProperty("requestProperties") as string;
            var serializer = new JavaScriptSerializer { MaxJsonLength = Int32.MaxValue };
            var results = serializer.Deserialize<Dictionary<string, object>>(requestProperties);

            // Both owning-system URLs must be present to treat the server as joined to a portal;
            // with either missing, the local roles are read instead.
            if (!(propertyNames.Contains("OwningSystemURL") && propertyNames.Contains("OwningSystemPrivateURL")))
            {
                IEnumBSTR roles = serverEnvironment.UserInfo.Roles;
                if(roles == null) return null;

                roles.Reset();
                string role = roles.Next();
                // Enumeration stops at the first null or empty role, so any roles after an empty
                // entry are not collected.
                while (role != null && role.Length > 0)
                {
                    groupNames.Add(role);
                    role = roles.Next();
                }
            }
            else
            {
                // ArcGIS Enterprise
                string owningSystemUrl = properties.GetProperty("OwningSystemPrivateURL") as string;

                string userName = serverEnvironment.UserInfo.Name;
                if (String.IsNullOrEmpty(userName)) return null;

                // Only the text after the first colon pair is kept, so "realm::name" becomes
                // "name" for the portal users URL.
                if (userName.Contains("::"))
                    userName = userName.Substring(userName.IndexOf(":") + 2);

                string groupAccessUrl = owningSystemUrl + "/sharing/rest/community/users/" +
                                        userName;
                // The portal call needs the token the client sent with this request; without one
                // there is no way to ask the portal for groups.
                if (!results.ContainsKey("token")) return null;
                string token = results["token"] as string;
                // The body is form-encoded as token and format fields, so the content length is
                // the byte count of this ASCII string.
                byte[] buffer =
                    System.Text.Encoding.ASCII.GetBytes("token=" + token + "&f=pjson");

                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                // Sets the process-wide protocol for all later outgoing HTTPS requests, not just
                // this one; it must be set before the request to the portal is created.
                var httpWebRequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(groupAccessUrl);
                httpWebRequest.Method = "POST";
                httpWebRequest.ContentType = "application/x-www-form-urlencoded";
                httpWebRequest.ContentLength = buffer.Length;
                using (var requestStream = httpWebRequest.GetRequestStream())
                {
                    requestStream.Write(buffer, 0, buffer.Length);                    
                }

                // Read Response
                var httpResponse = (System.Net.HttpWebResponse)httpWebRequest.GetResponse();
                
                string json;
                using (var reader = new System.IO.StreamReader(httpResponse.GetResponseStream()))
                    json = reader.ReadToEnd();

                var reply = serializer.Deserialize<Dictionary<string, object>>(json);

                // Error
                if (reply.ContainsKey("error"))
                {
                    return null;
                }

                var groups = reply["groups"] as ArrayList;
                if(groups == null)
                    return null;

                foreach (var group in groups)
                {
                    var groupInfo = group as Dictionary<string, object>;
                    // Titles are collected, not group ids, and the set collapses duplicate titles.
                    groupNames.Add(groupInfo["title"] as string);
                }

                // The response stream is already closed once the body is read; closing again is harmless.
                httpResponse.Close();

            }

            // Holds roles on a standalone server or portal group titles on an enterprise one, and
            // may be empty.
            return groupNames;
        }

        /// <summary>
        /// Retrieves server environment information.
        /// </summary>
        /// <returns>A reference to the IServerEnvironment2 interface.</returns>
        public static IServerEnvironment2 GetServerEnvironment()
        {
            // Returns the server environment
            Type type = Type.GetTypeFromProgID("esriSystem.EnvironmentManager");
            Object obj = Activator.CreateInstance(type);
            IEnvironmentManager environmentManager = obj as IEnvironmentManager;
            UIDClass uid = new UIDClass();
            uid.Value = "{32D4C328-E473-4615-922C-63C108F55E60}";
            return environmentManager.GetEnvironment(uid) as IServerEnvironment2;
        }

        /// <summary>
        /// Gets the server connection factory.
        /// </summary>
        /// <returns>A reference to the server connection factory.</returns>
        private static IAGSServerConnectionFactory3 GetAGSServerConnectionFactory()
        {
            UIDClass agsUid = new UIDClass();
            agsUid.Value = "{7932a86e-f371-4c64-ab84-9e83dda2581b}";
            Type agsConnFacType = Type.GetTypeFromProgID("esriGISClient.AGSServerConnectionFactory");
            object agsConnFacObj = Activator.CreateInstance(agsConnFacType);

            //An ArcGIS server connection factory exposes functionality for connecting to an ArcGIS server.
            IAGSServerConnectionFactory3 agsConFactory =
                agsConnFacObj as IAGSServerConnectionFactory3;
            return agsConFactory;
        }
    }
}
