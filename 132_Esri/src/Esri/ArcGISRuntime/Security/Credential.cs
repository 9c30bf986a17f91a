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
        private static readonly JsonSerializerOptions s_jsonOptions = new JsonSerializerOptions { PropertyNamingPolicy = JsonNamingPolicy.CamelCase };

        private Uri? _serverContext;

        internal Credential(Uri serviceUri)
        {
            ServiceUri = serviceUri ?? throw new ArgumentNullException(nameof(serviceUri));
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
    }
}
