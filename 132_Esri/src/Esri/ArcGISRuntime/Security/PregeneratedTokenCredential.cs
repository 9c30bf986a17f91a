/*
 * Wraps a token obtained outside this library for one server URL, so it can be attached to
 * requests. It never refreshes: validity depends only on the token's expiration date, and
 * RefreshAsync throws. ToJson/FromJson and the SerializationInfo constructor/Serialize pair store
 * the server context, the token, its expiration in Unix milliseconds, the SSL flag and the
 * optional referer.
 */
using System;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Http;

namespace Esri.ArcGISRuntime.Security
{
    [Serializable]
    public sealed class PregeneratedTokenCredential : ArcGISCredential, ITokenSource
    {
        /// <summary>
        /// Written by ToJson and required by FromJson, which rejects any other type ID.
        /// </summary>
        internal const int JsonTypeId = 2;

        /// <summary>
        /// A null tokenInfo throws ArgumentNullException; the referer is optional.
        /// </summary>
        public PregeneratedTokenCredential(Uri url, TokenInfo tokenInfo, Uri? referer = null)
            : base(url)
        {
            TokenInfo = tokenInfo ?? throw new ArgumentNullException(nameof(tokenInfo));
            Referer = referer;
        }

        public override Uri? Referer { get; }

        /// <summary>
        /// Excluded from default serialization; Serialize writes its token, expiration and SSL flag
        /// as separate entries instead.
        /// </summary>
        [field: NonSerialized]
        public TokenInfo TokenInfo { get; }

        internal override AuthenticationType SupportedAuthenticationType
        {
            get { return AuthenticationType.Token; }
        }

        #region ITokenSource implementation

        /// <summary>
        /// Nothing to do, because the token cannot be renewed; an expired token stays expired and
        /// IsValid reports false.
        /// </summary>
        Task ITokenSource.EnsureTokenIsValidAsync(CancellationToken cancellationToken)
        {
            return Task.CompletedTask;
        }

        string ITokenSource.AccessToken
        {
            get { return TokenInfo!.AccessToken; }
        }

        bool ITokenSource.IsValid
        {
            get { return !TokenInfo!.IsExpired; }
        }

        bool ITokenSource.IsSslRequired
        {
            get { return TokenInfo!.IsSslRequired; }
        }

        /// <summary>
        /// Always false, so callers should not call RefreshAsync, which throws
        /// NotSupportedException.
        /// </summary>
        bool ITokenSource.CanRefresh
        {
            get { return false; }
        }

        Task ITokenSource.RefreshAsync(CancellationToken cancellationToken)
        {
            throw new NotSupportedException();
        }

        Uri? ITokenSource.Referer => Referer;

        string? ITokenSource.Username => Username;

        #endregion ITokenSource implementation

        public override string ToJson()
        {
            var dataContract = new PregeneratedTokenCredentialDataContract
            {
                Type = JsonTypeId,
                ServerContext = ServerContext.OriginalString,
                TokenInfo = new TokenInfoDataContract
                {
                    Token = TokenInfo.AccessToken,
                    Expires = TokenInfo.ExpirationDate.ToUnixTimeMilliseconds(),
                    Ssl = TokenInfo.IsSslRequired
                },
                Referer = Referer?.OriginalString
            };

            return SerializeToJson(dataContract);
        }

        /// <summary>
        /// Checks the type ID, the server context and the token info before building anything. An
        /// empty token then fails in the TokenInfo constructor with ArgumentNullException.
        /// </summary>
        internal static PregeneratedTokenCredential FromJson(string json)
        {
            var dataContract = DeserializeFromJson<PregeneratedTokenCredentialDataContract>(json);
            if (dataContract.Type != JsonTypeId)
            {
                throw new SerializationException($"Expected type ID {JsonTypeId}, but got {dataContract.Type}.");
            }

            if (string.IsNullOrEmpty(dataContract.ServerContext))
            {
                throw new SerializationException($"{nameof(ServerContext)} is required for {nameof(Credential)}, but missing from JSON.");
            }

            if (dataContract.TokenInfo == null)
            {
                throw new SerializationException($"{nameof(TokenInfo)} is required for {nameof(PregeneratedTokenCredential)}, but missing from JSON.");
            }

            var tokenInfo = new TokenInfo(
                dataContract.TokenInfo.Token!,
                DateTimeOffset.FromUnixTimeMilliseconds(dataContract.TokenInfo.Expires),
                dataContract.TokenInfo.Ssl);

            return new PregeneratedTokenCredential(
                new Uri(dataContract.ServerContext),
                tokenInfo,
                dataContract.Referer != null ? new Uri(dataContract.Referer) : null);
        }

        #region Serialization

        /// <summary>
        /// Reads the entries written by Serialize: "Expires" is Unix milliseconds, and a missing
        /// referer leaves Referer null.
        /// </summary>
        internal PregeneratedTokenCredential(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            TokenInfo = new TokenInfo(
                info.GetString("Token")!,
                DateTimeOffset.FromUnixTimeMilliseconds(info.GetInt64("Expires")),
                info.GetBoolean("Ssl"));

            string? referer = info.GetString(nameof(Referer));

            if (referer != null)
            {
                Referer = new Uri(referer);
            }
        }

        /// <summary>
        /// The referer is written even when null, which the constructor above reads back as no
        /// referer.
        /// </summary>
        internal override void Serialize(SerializationInfo info, StreamingContext context)
        {
            base.Serialize(info, context);

            info.AddValue(nameof(Referer), Referer?.OriginalString);
            info.AddValue("Token", TokenInfo.AccessToken);
            info.AddValue("Expires", TokenInfo.ExpirationDate.ToUnixTimeMilliseconds());
            info.AddValue("Ssl", TokenInfo.IsSslRequired);
        }

        #endregion Serialization
    }

    /// <summary>
    /// JSON shape for this credential; the DataMember names are the JSON keys.
    /// </summary>
    [DataContract]
    internal class PregeneratedTokenCredentialDataContract
    {
        [DataMember(Name = "type")]
        public int Type { get; set; }

        [DataMember(Name = "serverContext")]
        public string? ServerContext { get; set; }

        [DataMember(Name = "tokenInfo")]
        public TokenInfoDataContract? TokenInfo { get; set; }

        [DataMember(Name = "referer")]
        public string? Referer { get; set; }
    }
}
