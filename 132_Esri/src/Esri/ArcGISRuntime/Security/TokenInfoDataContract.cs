/*
 * Data contract mapping the JSON members token, expires and ssl onto properties, with expires held
 * as a 64-bit integer.
 */
using System;
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.Security
{
    [DataContract]
    internal class TokenInfoDataContract
    {
        [DataMember(Name = "token")]
        public string Token { get; set; }

        [DataMember(Name = "expires")]
        public Int64 Expires { get; set; }

        [DataMember(Name = "ssl")]
        public bool Ssl { get; set; }
    }
}
