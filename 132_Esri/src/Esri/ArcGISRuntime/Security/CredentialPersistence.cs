using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using System.Text.Json;

namespace Esri.ArcGISRuntime.Security
{
    /// <summary>
    /// A store the <see cref="AuthenticationManager"/> keeps its credentials in between sessions: each credential
    /// added to the manager is added to the store, each removed is removed, and the credentials in the store are
    /// handed to the manager when the store is set.
    /// </summary>
    /// <remarks>
    /// Written from its callers (AuthenticationManager.Persistence, AuthenticationExtensions.UseCredentialPersistence and
    /// the platform store that derives from it, KeyStoreCredentialPersistence, whose overrides give the members): a
    /// credential is stored as the bytes of its JSON form (Credential.ToJson), and read back by the credential class its
    /// "type" id names.
    /// </remarks>
    public abstract class CredentialPersistence
    {
        /// <summary>
        /// Creates a persistence.
        /// </summary>
        protected CredentialPersistence()
        {
        }

        /// <summary>
        /// Returns the platform's own store, or null where the platform has none this build holds.
        /// </summary>
        public static CredentialPersistence? CreateDefault() => null;

        /// <summary>
        /// Stores a credential added to the manager.
        /// </summary>
        protected internal abstract void Add(Credential credential);

        /// <summary>
        /// Stores a credential the manager renewed.
        /// </summary>
        protected internal abstract void Update(Credential credential);

        /// <summary>
        /// Removes a credential removed from the manager.
        /// </summary>
        protected internal abstract void Remove(Credential credential);

        /// <summary>
        /// Removes every stored credential.
        /// </summary>
        protected internal abstract void Clear();

        /// <summary>
        /// Returns the stored credentials.
        /// </summary>
        protected internal abstract IEnumerable<Credential> GetCredentials();

        /// <summary>
        /// The stored form of a credential: the UTF-8 bytes of its JSON form.
        /// </summary>
        protected static byte[] Serialize(Credential credential)
        {
            if (credential == null) throw new ArgumentNullException(nameof(credential));
            return Encoding.UTF8.GetBytes(credential.ToJson());
        }

        /// <summary>
        /// Reads a credential back from its stored form; null for a kind of credential this build does not read.
        /// </summary>
        protected static Credential? Deserialize(byte[] data)
        {
            if (data == null) throw new ArgumentNullException(nameof(data));
            var json = Encoding.UTF8.GetString(data);
            var holder = JsonSerializer.Deserialize(json, CredentialSerializationContext.Default.CredentialTypeHolder)
                ?? throw new SerializationException("No credential in the data.");
            return holder.Type switch
            {
                ArcGISNetworkCredential.JsonTypeId => ArcGISNetworkCredential.FromJson(json),
                ArcGISTokenCredential.JsonTypeId => ArcGISTokenCredential.FromJson(json),
                PregeneratedTokenCredential.JsonTypeId => PregeneratedTokenCredential.FromJson(json),
                OAuthUserCredential.JsonTypeId => OAuthUserCredential.FromJson(json),
                OAuthApplicationCredential.JsonTypeId => OAuthApplicationCredential.FromJson(json),
                _ => null,
            };
        }
    }
}
