/*
 * Carries one saved connection login as a data contract. Only members marked DataMember are
 * serialized, each under the short name in its attribute, so the host, user, encrypted password
 * and connection options round-trip while the plain Password stays in memory.
 */
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core.Properties;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core.Resources;
using System;
using System.Security.Cryptography;
using System.Windows;
using System.Web;
using System.Runtime.Serialization.Json;
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core
{
    #region CachedLogin Object
    [DataContract]
    public class CachedLoginSetting
    {
        #region Accessors

        [DataMember(Name = "host")]
        public string Host { get; set; }

        [DataMember(Name = "userName")]
        public string UserName { get; set; }

        /// <summary>
        /// Has no DataMember attribute, so serialization never writes or reads it, and after
        /// loading it keeps its default of null.
        /// </summary>
        public string Password { get; set; }

        [DataMember(Name = "token")]
        public byte[] EncryptedPassword { get; set; }

        [DataMember(Name = "rememberMe")]
        public bool RememberMe { get; set; }

        [DataMember(Name = "isProxy")]
        public bool IsProxy { get; set; }

        [DataMember(Name = "ssl")]
        public bool SSL { get; set; }

        [DataMember(Name = "port")]
        public int Port { get; set; }

        [DataMember(Name = "connectionType")]
        public string ConnectionType { get; set; }

        [DataMember(Name = "credentialType")]
        public string CredentialType { get; set; }

        #endregion
    }
    #endregion
}
