using System;
using System.IO;
using System.Web;
using System.Security.Principal;
using System.Net;

namespace ESRI.ArcGIS.WebServices
{
    /// <summary>
    /// HTTP module that validates each request and rewrites service and catalog URLs. It also
    /// applies role or token security during authentication.
    /// </summary>
    public abstract class BaseModuleRewriter : IHttpModule
    {
        bool m_isValidRequest;
        public bool IsValidRequest
        {
            get { return m_isValidRequest; }
            set { m_isValidRequest = value; }
        }

        bool m_isServiceCatalogRequest = false;
        public bool IsServiceCatalogRequest
        {
            get { return m_isServiceCatalogRequest; }
            set { m_isServiceCatalogRequest = value; }
        }

        public virtual void Init(HttpApplication app)
        {
            // Loads the catalog configuration once at startup, before any request events are wired
            // up.
            Utility.GetCatalogConfig(app.Context);

            app.BeginRequest += new EventHandler(BaseModuleRewriter_BeginRequest);
            app.AuthenticateRequest += new EventHandler(OnAuthenticateRequest);

        }

        public virtual void Dispose()
        {
        }

        protected abstract void Rewrite(string requestedPath, HttpApplication app);

        protected virtual void BaseModuleRewriter_BeginRequest(object sender, EventArgs e)
        {
            // The module instance is reused across requests, so both flags must be reset at the
            // start of each one.
            IsValidRequest = false;
            IsServiceCatalogRequest = false;
            
            HttpApplication app = (HttpApplication)sender;

            this.ValidateRequest(app.Context);

            if (!IsValidRequest)
                return;

            this.Rewrite(app.Context.Request.Path, app);
        }

        public void OnAuthenticateRequest(Object source, EventArgs eventArgs)
        {
            HttpApplication app = (HttpApplication)source;

            CatalogConfig catConfig = Utility.GetCatalogConfig(app.Context);

            if (!catConfig.SecurityEnabled)
                return;

            if (!catConfig.RequiresTokens)
            {
                // Security without tokens relies on the platform's authentication. Anonymous users
                // get 401 instead of 403.
                if (app.Context.User == null || !app.Context.User.Identity.IsAuthenticated)
                {
                    // convert query forbidden to NotAuthorized (401) -- this avoids the IIS
                    // status code scraper to skip it
                    app.Response.StatusCode = (int)HttpStatusCode.Unauthorized;
                    app.CompleteRequest();
                }

                return;
            }

            ESRI.ArcGIS.TokenService.Token token = new ESRI.ArcGIS.TokenService.Token();
            // An invalid token ends the request with status 498. CompleteRequest skips the
            // remaining pipeline stages, including the handler.
            if (!token.IsValid())
            {
                app.Response.StatusCode = 498;
                app.Response.StatusDescription = "Invalid Token";
                app.CompleteRequest();
            }
            else
            {
                // A valid token replaces the request's user with the token's user name and roles.
                this.SetIdentity(token, app.Context);
            }

        }

        protected void ValidateRequest(HttpContext ctx)
        {
            // the request could be for the directory or a service definition -- which is a static file (.agsx),
            // so we check that now:

            string path = ctx.Request.AppRelativeCurrentExecutionFilePath;

            // we only care about checking requests that could be LABEL illegal files.  For now we
            // do not check image files...:

            string[] partsPath = path.Split('/');

            // if endswith is not true, we're dealing with a file, which we currently allow only
            // to grant service requests only (and no frills)
            if (System.IO.Path.GetExtension(partsPath[partsPath.Length - 1]) != string.Empty)
                return;

            // Split always returns at least one element. "~/rest" gives two, so a bare "~" is left
            // alone.
            if (partsPath.Length < 2) 
                return;

            string requestedDir = partsPath[partsPath.Length - 1];

            string req = ctx.Request.QueryString["request"];
            if (!string.IsNullOrEmpty(req))
            {
                // catalog requests for info and html include the request parameter in the query string, so just do a string check
               if ( string.Compare(req, "catalogurl", true ) == 0)
                    this.IsServiceCatalogRequest = true;
            }
            else
            {
                // we don't know request by query string (e.g. pointing browser to .../rest), so check to see if the last part
                // of the URL is a folder or a service name.  If it's a folder, then we directly serve the catalog web page.
                if (Utility.GetServerObjectType(requestedDir, System.Web.HttpContext.Current) == ServerObectType.None)
                    this.IsServiceCatalogRequest = true;
            }

            this.IsValidRequest = true;
        }

        protected void SetIdentity(ESRI.ArcGIS.TokenService.Token token, HttpContext ctx)
        {
            string user = token.UserName;
            string roles = token.Roles;
            // Roles are comma-separated, and empty entries are dropped, so "a,,b" gives the roles
            // a and b.
            ctx.User = new GenericPrincipal(new GenericIdentity(user), roles.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries));
        }
    }
}
