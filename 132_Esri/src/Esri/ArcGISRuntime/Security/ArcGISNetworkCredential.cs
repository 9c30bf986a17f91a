using System;
using System.Diagnostics.CodeAnalysis;
using System.Net;
using System.Runtime.Serialization;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Security
{
    /// <summary>Provides credential information for one or more ArcGIS REST services using network level authentication.</summary>
    [Serializable]
    [KnownType(typeof(PreAuthenticateBehavior))]
    public sealed class ArcGISNetworkCredential : Credential
    {
        #region Serialization and JSON support

        internal const int JsonTypeId = -101;

        #endregion Serialization and JSON support

        /// <summary>Initializes a new instance of the ArcGISNetworkCredential class using the security context information in serviceUri and using the supplied credentials.</summary>
        /// <param name="serviceUri">The full URI of the ArcGIS REST service. E.g. http://sampleserver6.arcgisonline.com/arcgis/rest/services/SampleWorldCities/MapServer.</param>
        /// <param name="credentials">The ICredentials containing the credential information.</param>
        /// <exception cref="ArgumentException">Parameter serviceUri must be an absolute path to an ArcGIS resource. - serviceUri</exception>
        /// <exception cref="ArgumentException">Parameter serviceUri cannot have query parameters. - serviceUri</exception>
        /// <exception cref="ArgumentNullException">Parameter credentials cannot be null. - credentials</exception>
        public ArcGISNetworkCredential(Uri serviceUri, ICredentials credentials) : base(serviceUri)
        {
            // The realm root starts as the whole server context and is only ever shortened by
            // CheckRealmRoot. A null credentials argument throws only after the base constructor
            // has validated the URI.
            RealmRoot = ServerContext.OriginalString;
            _credentials = credentials ?? throw new ArgumentNullException(nameof(credentials));
        }

        /// <summary>Initializes a new instance of the ArcGISNetworkCredential class using the security context information in serviceUrl and using the supplied credentials.</summary>
        /// <param name="serviceUrl">The URI of the ArcGIS REST service, e.g. http://sampleserver6.arcgisonline.com/arcgis/rest/services/SampleWorldCities/MapServer.</param>
        /// <param name="credentials">The ICredentials containing the credential information.</param>
        /// <exception cref="ArgumentException">Parameter serviceUrl must be an absolute path to an ArcGIS resource. - serviceUrl</exception>
        /// <exception cref="ArgumentException">Parameter serviceUrl cannot have query parameters. - serviceUrl</exception>
        /// <exception cref="ArgumentNullException">Parameter credentials cannot be null. - credentials</exception>
        public ArcGISNetworkCredential(string? serviceUrl, ICredentials credentials) : base(serviceUrl)
        {
            RealmRoot = ServerContext.OriginalString;
            _credentials = credentials ?? throw new ArgumentNullException(nameof(credentials));
        }

        /// <summary>Initializes a new instance of the ArcGISNetworkCredential class using the security context information in serviceUri and using the supplied username and password.</summary>
        /// <param name="serviceUri">The full URI of the ArcGIS REST service. E.g. http://sampleserver6.arcgisonline.com/arcgis/rest/services/SampleWorldCities/MapServer.</param>
        /// <param name="username">The username for authentication.</param>
        /// <param name="password">The passwordfor authentication.</param>
        /// <exception cref="ArgumentException">Parameter serviceUri must be an absolute path to an ArcGIS resource. - serviceUri</exception>
        /// <exception cref="ArgumentException">Parameter serviceUri cannot have query parameters. - serviceUri</exception>
        /// <exception cref="ArgumentNullException">Parameter username cannot be null. - username</exception>
        /// <exception cref="ArgumentNullException">Parameter password cannot be null. - password</exception>
        public ArcGISNetworkCredential(Uri serviceUri, string username, string password) : this(serviceUri, new NetworkCredential(username, password))
        { }

        /// <summary>Initializes a new instance of the ArcGISNetworkCredential class using the security context information in serviceUrl and using the supplied username and password.</summary>
        /// <param name="serviceUrl">The URI of the ArcGIS REST service, e.g. http://sampleserver6.arcgisonline.com/arcgis/rest/services/SampleWorldCities/MapServer.</param>
        /// <param name="username">The username for authentication.</param>
        /// <param name="password">The passwordfor authentication.</param>
        /// <exception cref="ArgumentException">Parameter serviceUrl must be an absolute path to an ArcGIS resource. - serviceUrl</exception>
        /// <exception cref="ArgumentException">Parameter serviceUrl cannot have query parameters. - serviceUrl</exception>
        /// <exception cref="ArgumentNullException">Parameter username cannot be null. - username</exception>
        /// <exception cref="ArgumentNullException">Parameter password cannot be null. - password</exception>
        public ArcGISNetworkCredential(string? serviceUrl, string username, string password) : this(serviceUrl, new NetworkCredential(username, password))
        { }

        /// <summary>Initializes a new instance of the ArcGISNetworkCredential class using the security context information in serviceUri and using the supplied username, password, and domain.</summary>
        /// <param name="serviceUri">The full URI of the ArcGIS REST service. E.g. http://sampleserver6.arcgisonline.com/arcgis/rest/services/SampleWorldCities/MapServer.</param>
        /// <param name="username">The username for authentication.</param>
        /// <param name="password">The passwordfor authentication.</param>
        /// <param name="domain">The domain for authentication.</param>
        /// <exception cref="ArgumentException">Parameter serviceUri must be an absolute path to an ArcGIS resource. - serviceUri</exception>
        /// <exception cref="ArgumentException">Parameter serviceUri cannot have query parameters. - serviceUri</exception>
        /// <exception cref="ArgumentNullException">Parameter username cannot be null. - username</exception>
        /// <exception cref="ArgumentNullException">Parameter password cannot be null. - password</exception>
        /// <exception cref="ArgumentNullException">Parameter domain cannot be null. - domain</exception>
        public ArcGISNetworkCredential(Uri serviceUri, string username, string password, string domain) : this(serviceUri, new NetworkCredential(username, password, domain))
        { }

        /// <summary>Initializes a new instance of the ArcGISNetworkCredential class using the security context information in serviceUrl and using the supplied username, password, and domain.</summary>
        /// <param name="serviceUrl">The URI of the ArcGIS REST service, e.g. http://sampleserver6.arcgisonline.com/arcgis/rest/services/SampleWorldCities/MapServer.</param>
        /// <param name="username">The username for authentication.</param>
        /// <param name="password">The passwordfor authentication.</param>
        /// <param name="domain">The domain for authentication.</param>
        /// <exception cref="ArgumentException">Parameter serviceUrl must be an absolute path to an ArcGIS resource. - serviceUrl</exception>
        /// <exception cref="ArgumentException">Parameter serviceUrl cannot have query parameters. - serviceUrl</exception>
        /// <exception cref="ArgumentNullException">Parameter username cannot be null. - username</exception>
        /// <exception cref="ArgumentNullException">Parameter password cannot be null. - password</exception>
        /// <exception cref="ArgumentNullException">Parameter domain cannot be null. - domain</exception>
        public ArcGISNetworkCredential(string? serviceUrl, string username, string password, string domain) : this(serviceUrl, new NetworkCredential(username, password, domain))
        { }

        private protected override Uri GetServerContext(Uri serviceUri) => serviceUri.TrimAndNormalize(true);

        /// <summary>Gets or sets the network credential information for this instance.</summary>
        /// <exception cref="System.ArgumentNullException">Parameter value is null. - value</exception>
        public ICredentials Credentials
        {
            get { return _credentials; }
            [param: DisallowNull]
            set { _credentials = value ?? throw new ArgumentNullException(nameof(value), "Cannot set Credentials to null."); }
        }
        private ICredentials _credentials;

        /// <summary>Gets or sets the authentication type for the HTTP requests sent.</summary>
        public PreAuthenticateBehavior PreAuthenticateBehavior { get; set; }

        internal override AuthenticationType SupportedAuthenticationType => AuthenticationType.NetworkCredential;

        /// <summary>
        /// The lock and Realm are not persisted. A lock object is per instance and only guards
        /// RealmRoot updates.
        /// </summary>
        [NonSerialized]
        private readonly object _realmLock = new object();

        [field: NonSerialized]
        internal string? Realm { get; set; }

        /// <summary>
        /// Gets the realm's root URL.
        /// </summary>
        /// <remarks>
        /// <para>
        /// The realm root URL is the shortest URL up to the last '/' that is accessed with using this credential.
        /// It is computed when the first authentication challenge is received from some URL (see the ChecRealmRoot method).
        /// It is reduced each time an authentication challenge is received from a shorter URL and still matches the realm root.
        /// </para>
        /// <para>
        /// For each <see cref="WebResource"/> to be authenticated, a matching <see cref="ArcGISNetworkCredential"/> is found
        /// using the <see cref="AuthenticationManager"/>. That match is based on the <see cref="ArcGISNetworkCredential.ServerContext"/>
        /// which is the URI of the server without path segments, fragments, or queries. For example, the ServerContext for
        /// https://www.arcgis.com/sharing/rest/generateToken would be https://www.arcgis.com/sharing/rest. When a request is made for a WebResource,
        /// Esri.ArcGISRuntime will set the Credentials and PreAuthenticate properties on the WebResource's HttpWebRequest when the
        /// WebResource's URI starts with the server context of a registered ArcGISNetworkCredential.
        /// </para>
        /// </remarks>
        [field: NonSerialized]
        public string RealmRoot { get; private set; } = default!; // initialized in constructor, but serializer bypasses that, so we default initialize above to avoid warning

        // Note: This runs on background threads.
        internal bool CheckRealmRoot(Uri uri, string? challengeRealm)
        {
            // The request URI goes through the same TrimAndNormalize(true) form used for the
            // server context, so StartsWith compares strings built the same way.
            string currentUri = uri.TrimAndNormalize(true).OriginalString;
            // CheckRealmRoot runs on background threads. The lock keeps the read, compare and
            // shorten of RealmRoot as one step, so two challenges cannot each cut the root from a
            // stale value.
            lock (_realmLock)
            {
                // Without both realms there is nothing to compare. Only URIs under the current
                // root match, and the root is never shortened on this path.
                if (string.IsNullOrEmpty(challengeRealm) || string.IsNullOrEmpty(Realm))
                {
                    // If we don't get an explicit realm, we just follow the basic pattern
                    // of "longest matching path".
                    return currentUri.StartsWith(RealmRoot);
                }
                else if (challengeRealm != Realm)
                {
                    // A different realm never matches, even when the URI lies under RealmRoot.
                    return false;
                }
                else
                {
                    // The realm matches, so this always returns true. A URI outside the current
                    // root widens the match by cutting the root back, so later URIs under the
                    // shorter root pass even without a realm.
                    if (!currentUri.StartsWith(RealmRoot))
                    {
                        // Shorten the realm root to the common prefix
                        int i;
                        for (i = 0; i < Math.Min(currentUri.Length, RealmRoot.Length); i++)
                        {
                            if (currentUri[i] != RealmRoot[i])
                                break;
                        }
                        RealmRoot = RealmRoot.Substring(0, i);
                    }
                    return true;
                }
            }
        }

        #region Serialization

        internal ArcGISNetworkCredential(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            // This value is the discriminator Serialize writes: either "ISerializable" or the
            // NetworkCredential type name. Any other value cannot be rebuilt and throws.
            string credentialSerialization = info.GetString("Type")!;
            if (credentialSerialization == "ISerializable")
            {
                _credentials = info.GetValue("Credentials", typeof(ICredentials)) as ICredentials;
            }
            else if (credentialSerialization == typeof(NetworkCredential).ToString())
            {
                string username = info.GetString("UserName")!;
                byte[]? passwordBytes = info.GetValue("Password", typeof(byte[])) as byte[];
                // This reverses the encoding written in Serialize: UTF-8 bytes of the Base64 of
                // the UTF-8 password. For example, "ab" is stored as the bytes of "YWI=". A null
                // entry stays a null password.
                string? password = passwordBytes == null ? null : Encoding.UTF8.GetString(Convert.FromBase64String(Encoding.UTF8.GetString(passwordBytes)));
                string? domain = info.GetString("Domain");
                _credentials = new NetworkCredential(username, password, domain);
            }
            else
            {
                throw new System.Runtime.Serialization.SerializationException("Type " + credentialSerialization + " is not marked as serializable.");
            }
            // Payloads without this entry make GetValue throw SerializationException. That is
            // caught below so they still load with the default behavior. The key name must match
            // the one used in Serialize.
            try
            {
                PreAuthenticateBehavior = (PreAuthenticateBehavior)info.GetValue("PreAuthenticationBehavior", typeof(PreAuthenticateBehavior))!;
            }
            catch (System.Runtime.Serialization.SerializationException)
            {
                PreAuthenticateBehavior = PreAuthenticateBehavior.AfterFirstChallenge; // Default if not serialized
            }
            // RealmRoot is not persisted, so a restored credential starts again from the full
            // server context. Realm is also not persisted, so matching falls back to plain prefix
            // checks until a new challenge sets it.
            RealmRoot = ServerContext.OriginalString; // RealmRoot never serialized because it persists beyond the lifetime of the credential.
        }

        /// <summary>Serializes the ArcGISNetworkCredential.</summary>
        /// <param name="info">The output SerializationInfo.</param>
        /// <param name="context">The context of the serialization (ignored).</param>
        /// <exception cref="System.Runtime.Serialization.SerializationException">The type of Credentials is not serializable.</exception>
        internal override void Serialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.Serialize(info, context);
            // NetworkCredential is checked first, so it always takes the field-by-field form
            // rather than the "ISerializable" form.
            if (Credentials is NetworkCredential nc)
            {
                info.AddValue("Type", typeof(NetworkCredential).ToString(), typeof(string));
                info.AddValue("UserName", nc.UserName);
                // This encoding must stay the exact mirror of the decoding in the deserialization
                // constructor.
                info.AddValue("Password", nc.Password == null ? null : Encoding.UTF8.GetBytes(Convert.ToBase64String(Encoding.UTF8.GetBytes(nc.Password))), typeof(byte[]));
                info.AddValue("Domain", nc.Domain);
            }
            else if (Credentials?.GetType().IsSerializable ?? false)
            {
                info.AddValue("Type", "ISerializable", typeof(string));
                info.AddValue("Credentials", Credentials, typeof(ICredentials));
            }
            else
            {
                throw new System.Runtime.Serialization.SerializationException("Type " + Credentials?.GetType().Name + " is not marked as serializable.");
            }
            info.AddValue("PreAuthenticationBehavior", PreAuthenticateBehavior, typeof(PreAuthenticateBehavior));
            // realmRoot intentionally not serialized.
        }
        #endregion Serialization

        /// <summary>
        /// Serializes this credential to JSON.
        /// </summary>
        public override string ToJson()
        {
            var dataContract = new ArcGISNetworkCredentialDataContract
            {
                Type = JsonTypeId,
                ServiceUri = ServiceUri.OriginalString,
                PreAuthenticationBehavior = PreAuthenticateBehavior.ToString()
            };

            // This is a reference comparison with the process default credentials. Only a flag is
            // written for them, and FromJson restores CredentialCache.DefaultCredentials rather
            // than any user fields.
            if (Credentials == CredentialCache.DefaultCredentials)
            {
                dataContract.UsesDefaultCredential = true;
            }
            else if (Credentials is NetworkCredential networkCredential)
            {
                dataContract.UserName = networkCredential.UserName;
                // FromJson passes this value through Unobscure, so Obscure and Unobscure must stay
                // inverse for the round trip to work.
                dataContract.Password = Obscure(networkCredential.Password);
                dataContract.Domain = networkCredential.Domain;
            }
            else
            {
                // Only NetworkCredential is assignable to ICredentials that are not the default.
                throw new SerializationException($"ArcGISNetworkCredential: Only ICredentials of type NetworkCredential can be serialized to JSON");
            }

            return SerializeToJson(dataContract);
        }

        internal static ArcGISNetworkCredential FromJson(string json)
        {
            var dataContract = DeserializeFromJson<ArcGISNetworkCredentialDataContract>(json);
            // The type id -101 separates network-credential JSON from token-credential JSON, so a
            // payload for the other kind throws instead of building the wrong type.
            if (dataContract.Type != JsonTypeId)
                throw new SerializationException($"Expected type ID {JsonTypeId}, but got {dataContract.Type}.");
            if (string.IsNullOrEmpty(dataContract.ServiceUri))
                throw new SerializationException("ServiceUri is required for Credential, but missing from JSON.");

            var credential = dataContract.UsesDefaultCredential
                ? new ArcGISNetworkCredential(new Uri(dataContract.ServiceUri!), CredentialCache.DefaultCredentials)
                : new ArcGISNetworkCredential(new Uri(dataContract.ServiceUri!), dataContract.UserName!, Unobscure(dataContract.Password)!, dataContract.Domain!);
            // A missing or unknown name falls back to AfterFirstChallenge, the same default the
            // binary path uses. ToJson writes the enum name, which TryParse reads back.
            credential.PreAuthenticateBehavior = Enum.TryParse<PreAuthenticateBehavior>(dataContract.PreAuthenticationBehavior, out var beh) ? beh : PreAuthenticateBehavior.AfterFirstChallenge;

            return credential;
        }
    }
}
