using System;
using System.Runtime.Serialization;
using System.Text.Json;

namespace Esri.ArcGISRuntime.Security
{
    /// <summary>
    /// Base class of the credentials that give access to secured resources. A credential belongs to
    /// the service it was created for, and to the server context (the server root) of that service.
    /// </summary>
    [Serializable]
    public abstract class Credential : ISerializable
    {
        private static readonly JsonSerializerOptions s_jsonOptions = CredentialSerializationContext.Default.Options;

        private Uri? _serverContext;

        internal Credential(Uri serviceUri)
        {
            ServiceUri = serviceUri ?? throw new ArgumentNullException(nameof(serviceUri));
        }

        /// <summary>
        /// From a service URL: it must be an absolute URL without query parameters.
        /// </summary>
        internal Credential(string? serviceUrl) : this(ToServiceUri(serviceUrl))
        {
        }

        /// <summary>
        /// For the credentials that belong to no service URL of their own.
        /// </summary>
        internal Credential()
        {
            ServiceUri = null!;
        }

        private static Uri ToServiceUri(string? serviceUrl)
        {
            if (string.IsNullOrEmpty(serviceUrl))
            {
                throw new ArgumentNullException(nameof(serviceUrl));
            }

            if (!Uri.TryCreate(serviceUrl, UriKind.Absolute, out var uri))
            {
                throw new ArgumentException("Parameter serviceUrl must be an absolute path to an ArcGIS resource.", nameof(serviceUrl));
            }

            if (!string.IsNullOrEmpty(uri.Query))
            {
                throw new ArgumentException("Parameter serviceUrl cannot have query parameters.", nameof(serviceUrl));
            }

            return uri;
        }

        /// <summary>
        /// Called when deserializing; reads back what <see cref="Serialize"/> wrote.
        /// </summary>
        internal Credential(SerializationInfo info, StreamingContext context)
        {
            ServiceUri = (Uri)info.GetValue(nameof(ServiceUri), typeof(Uri))!;
        }

        /// <summary>
        /// Gets the URL of the service the credential was created for.
        /// </summary>
        public Uri ServiceUri { get; }

        /// <summary>
        /// Gets the server context of the service: the root that every service sharing this credential lives under.
        /// </summary>
        public Uri ServerContext => _serverContext ??= GetServerContext(ServiceUri);

        /// <summary>
        /// Gets the referer sent with token requests, if any.
        /// </summary>
        public virtual Uri? Referer => null;

        /// <summary>
        /// By default the service URL is its own server context; token credentials derive it from the URL.
        /// </summary>
        private protected virtual Uri GetServerContext(Uri serviceUri) => serviceUri;

        internal abstract AuthenticationType SupportedAuthenticationType { get; }

        /// <summary>
        /// Returns the credential as JSON, the form in which credentials are persisted. Credential
        /// types without a JSON form do not override it.
        /// </summary>
        public virtual string ToJson() => throw new NotSupportedException($"{GetType().Name} has no JSON form.");

        internal virtual void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue(nameof(ServiceUri), ServiceUri, typeof(Uri));
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context) => Serialize(info, context);

        private protected static string SerializeToJson<T>(T dataContract) => JsonSerializer.Serialize(dataContract, s_jsonOptions);

        private protected static T DeserializeFromJson<T>(string json) =>
            JsonSerializer.Deserialize<T>(json, s_jsonOptions) ?? throw new SerializationException($"No {typeof(T).Name} in the JSON.");

        /// <summary>
        /// The form a secret is written in the JSON: Base64 of its UTF-8 bytes, the same encoding
        /// the binary serialization uses.
        /// </summary>
        private protected static string? Obscure(string? value) =>
            value == null ? null : Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(value));

        /// <summary>
        /// Reads back a secret written by <see cref="Obscure"/>.
        /// </summary>
        private protected static string? Unobscure(string? value) =>
            value == null ? null : System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(value));
    }
}
