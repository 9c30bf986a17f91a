/*
 * Data source for ArcGIS Online that holds an access token, which it fetches lazily from the
 * content server's generateToken endpoint using the stored credentials. The first read of Token
 * triggers a blocking web request, and Clone copies the name, location, token and credentials into
 * a new instance.
 */
using System;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Windows;
using System.Threading;
using System.Net;
using System.IO;
using System.Runtime.Serialization.Json;
using ESRI.ArcGIS.Mobile.ClientManager.Controls;
using ESRI.ArcGIS.Mobile.ClientManager.Properties;


namespace ESRI.ArcGIS.Mobile.ClientManager.Model
{
    public class ArcGISOnlineDataSource : WebDataSource
    {
        public ArcGISOnlineDataSource()
        {
            
        }

        private string m_token;
        /// <summary>
        /// The getter is lazy: a null token makes it call GenerateArcGISOnlineToken, so the first
        /// read can block on the network for up to the 30-second timeout. It still returns null
        /// when no credentials are stored.
        /// </summary>
        public string Token
        {
            get
            {
                if (m_token == null)
                    GenerateArcGISOnlineToken();

                return m_token;
            }
            set
            {
                m_token = value;
            }
        }

        public void GenerateArcGISOnlineToken()
        {
            var tokenCredentials = GetTokenCredentials();
            if (tokenCredentials == null)
            {
                m_token = null;
                return;
            }

            // The user name and password are URL-escaped, with null treated as empty, and f=json
            // asks for a JSON response.
            HttpWebRequest httpWebRequest = (HttpWebRequest)HttpWebRequest.Create(Custom.Default.ArcGISOnlineContentServer + String.Format("generateToken?f=json&username={0}&password={1}&referer={2}", Uri.EscapeDataString(tokenCredentials.UserName ?? string.Empty), Uri.EscapeDataString(tokenCredentials.Password ?? string.Empty), "http://www.maker.example/portal"));

            httpWebRequest.Timeout = 30 * 1000;
            httpWebRequest.KeepAlive = true;
            using (WebResponse response = httpWebRequest.GetResponse())
            {
                if (response == null)
                {
                    m_token = null;
                }
                using (StreamReader streamReader = new StreamReader(response.GetResponseStream()))
                {
                    // The whole response body is read and deserialized into TokenInfo, and only
                    // its Token value is kept.
                    m_token = Utility.Deserialize<TokenInfo>(streamReader.ReadToEnd()).Token;
                }
            }
        }

        public override object Clone()
        {
            var ds = new ArcGISOnlineDataSource();
            ds.Name = this.Name;
            ds.ResourceLocation = this.ResourceLocation;
            // Reads Token rather than m_token, so cloning a source that has no token yet sends the
            // token request first.
            ds.m_token = this.Token;
            ds.SaveCredentials(GetTokenCredentials());

            return ds;
        }
    }
}
