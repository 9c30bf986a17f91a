/*
 * Acts as one shared proxy whose proxy choice and bypass decisions are taken from
 * WebRequest.DefaultWebProxy at each call, so a later change to that default takes effect without
 * a new instance. It also keeps its own credential store. Credentials added through AddCredential
 * are looked up first, and only when none matches does the lookup fall back to the default proxy's
 * credentials. An empty authentication type is stored as "Basic" on both add and remove, so the
 * two calls address the same entry.
 */
using Esri.ArcGISRuntime.Security;
using System;
using System.Net;

namespace Esri.ArcGISRuntime.Http
{
    internal sealed class ArcGISWebProxy : IWebProxy
    {
        /// <summary>
        /// The constructor is private, so this instance is the only one and every caller shares its
        /// credential store.
        /// </summary>
        public static ArcGISWebProxy Current { get; } = new ArcGISWebProxy();

        private readonly ArcGISCredentialCache _credentials;

        private ArcGISWebProxy()
        {
            _credentials = new ArcGISCredentialCache();
        }

        public Uri GetProxy(Uri destination)
        {
            var defaultProxy = WebRequest.DefaultWebProxy;
            if (defaultProxy == null)
            {
                // A null default proxy means proxying is off, so no proxy address is returned here
                // and every host counts as bypassed below.
                return null;
            }

            return defaultProxy.GetProxy(destination);
        }

        public bool IsBypassed(Uri host)
        {
            var defaultProxy = WebRequest.DefaultWebProxy;
            if (defaultProxy == null)
            {
                return true;
            }

            return defaultProxy.IsBypassed(host);
        }

        internal void AddCredential(ProxyCredential credential)
        {
            string authenticationType = credential.HttpAuthenticationType;
            // This must match the normalization in RemoveCredential; otherwise a credential added
            // with no type could not be removed by passing the same credential.
            if (string.IsNullOrEmpty(authenticationType))
            {
                authenticationType = "Basic";
            }
            _credentials.Add(credential.ServerContext, authenticationType, credential.Credentials);
        }

        internal void RemoveCredential(ProxyCredential credential)
        {
            string authenticationType = credential.HttpAuthenticationType;
            if (string.IsNullOrEmpty(authenticationType))
            {
                authenticationType = "Basic";
            }
            _credentials.Remove(credential.ServerContext, authenticationType);
        }

        internal static bool IsDefaultProxyDisabled => WebRequest.DefaultWebProxy == null;

        internal static bool IsDefaultProxyCustom => WebRequest.DefaultWebProxy != WebRequest.GetSystemWebProxy();

        public ICredentials Credentials
        {
            get => _credentials;
            // The store can only change through AddCredential and RemoveCredential; assigning a
            // whole new ICredentials throws.
            set => throw new NotSupportedException();
        }

        // Resolve credentials from either AddCredential or DefaultWebProxy.Credentials
        private class ArcGISCredentialCache : ICredentials
        {
            private readonly CredentialCache _credentialCache;

            public ArcGISCredentialCache()
            {
                _credentialCache = new CredentialCache();
            }

            public NetworkCredential GetCredential(Uri uri, string authType)
            {
                // An explicit entry wins. For example, a credential added for a proxy with type
                // "Basic" is returned even when the default proxy also has credentials, which are
                // consulted only on a miss.
                var credential = _credentialCache.GetCredential(uri, authType);
                if (credential == null)
                {
                    var defaultProxy = WebRequest.DefaultWebProxy;
                    if (defaultProxy != null)
                    {
                        credential = defaultProxy.Credentials?.GetCredential(uri, authType);
                    }
                }
                return credential;
            }

            public void Add(Uri uri, string authType, NetworkCredential credentials)
            {
                _credentialCache.Add(uri, authType, credentials);
            }

            public void Remove(Uri uri, string authType)
            {
                _credentialCache.Remove(uri, authType);
            }
        }
    }
}
