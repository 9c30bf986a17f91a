// Stand-in for the GIS server's token library: the token sent with the current web request. The server's
// shared key that signs real tokens is not here, so no token can be proved genuine: IsValid always refuses.
using System;
using System.Web;

namespace ESRI.ArcGIS.TokenService
{
    public class Token
    {
        /// <summary>The cookie a token is kept in between requests.</summary>
        public const string CookieKey = "agstoken";

        private readonly string m_value;

        /// <summary>Takes the token from the current request: the "token" parameter, else the token cookie.</summary>
        public Token()
        {
            HttpContext ctx = HttpContext.Current;
            if (ctx == null)
                return;
            m_value = ctx.Request.QueryString["token"];
            if (string.IsNullOrEmpty(m_value) && ctx.Request.Cookies[CookieKey] != null)
                m_value = ctx.Request.Cookies[CookieKey].Value;
        }

        public string Value
        {
            get { return m_value; }
        }

        /// <summary>Always false: without the server's key no token is accepted.</summary>
        public bool IsValid()
        {
            return false;
        }

        /// <summary>Null: no token is accepted, so none names a user.</summary>
        public string UserName
        {
            get { return null; }
        }

        public string Roles
        {
            get { return string.Empty; }
        }
    }
}
