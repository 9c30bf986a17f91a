/*
 * Holds portal sign-in state; Token, SSL and Expires map to the JSON keys token, ssl and expires,
 * while PortalUrl has no DataMember and is left out of serialization.
 */
namespace Esri.Maps.DynamicsCRM.Plugins
{
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public class SignIn
    {
        public string PortalUrl { get; set; }

        [DataMember( Name = "token" )]
        public string Token
        {
            get;
            set;
        }

        [DataMember( Name = "ssl" )]
        public bool SSL
        {
            get;
            set;
        }


        [DataMember( Name = "expires" )]
        public Int64 Expires
        {
            get;
            set;
        }
    }
}
