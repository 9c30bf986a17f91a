using System;
using System.Threading;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Security
{
  /// <summary>
  /// Contract for a component that supplies a sign-in token, reports whether the token is still
  /// usable, and can renew it.
  /// </summary>
  internal interface ITokenSource
  {
    /// <summary>
    /// Takes a CancellationToken, so a caller can give up waiting for the check to finish.
    /// </summary>
    Task EnsureTokenIsValidAsync(CancellationToken cancellationToken);
    string AccessToken { get; }
    string Username { get; }
    Uri Referer { get; }
    bool IsValid { get; }
    bool IsSslRequired { get; }
    /// <summary>
    /// Tells whether RefreshAsync applies to this source. Both are part of the contract, so every
    /// implementer must still supply RefreshAsync when this is false.
    /// </summary>
    bool CanRefresh { get; }

    /// <summary>
    /// Returns a plain Task with no result, like EnsureTokenIsValidAsync. Any renewed value is read
    /// afterwards through AccessToken.
    /// </summary>
    Task RefreshAsync(CancellationToken cancellationToken);
  }

  /// <summary>
  /// Specifies the method of authentication to generate an ArcGIS Server token.
  /// </summary>
  /// <remarks>
  /// <para>Choose the value of <c>TokenAuthenticationType</c> depending on your use case.
  /// Some options may not be appropriate in all cases, e.g. <see cref="OAuthAuthorizationCode"/> may 
  /// require user assistance to complete the sign-in flow.
  /// You can use <see cref="Esri.ArcGISRuntime.Security.TokenAuthenticationType.OAuthClientCredentials"/> with <see cref="Esri.ArcGISRuntime.Security.GenerateTokenOptions"/>
  /// and <see cref="Esri.ArcGISRuntime.Security.AuthenticationManager.GenerateCredentialAsync(System.Uri, Esri.ArcGISRuntime.Security.GenerateTokenOptions, System.Threading.CancellationToken, System.IProgress{double})"/> 
  /// to obtain a <see cref="Esri.ArcGISRuntime.Security.Credential"/> which can be added to the <see cref="Esri.ArcGISRuntime.Security.AuthenticationManager"/> and used to anonymously 
  /// access a secured resource such as a private/secured feature layer.
  /// </para>
  /// </remarks>
  [Obsolete("GenerateTokenOptions and related types are deprecated.")]
  public enum TokenAuthenticationType
  {
    /// <summary>Use a username and password to generate an ArcGIS token.</summary>
    /// <remarks>
    /// <para>Use this option if your application does not have a suitable browser available or may not use
    /// <see cref="Esri.ArcGISRuntime.Security.TokenAuthenticationType.OAuthAuthorizationCode"/> authentication flow.</para>
    /// <para>If this authentication type is selected, the <see cref="Esri.ArcGISRuntime.Security.GenerateTokenOptions"/> object
    /// used to generate the authenticationToken must also have the <see cref="Esri.ArcGISRuntime.Security.GenerateTokenOptions.ClientReferer"/> property set.
    /// </para>
    /// <para>Use of this authenticationType over HTTP protocol is not permitted except for apps targeting
    /// .NET Framework where it is also required that <see cref="Esri.ArcGISRuntime.Security.GenerateTokenOptions.ClientReferer"/> is
    /// set to localhost (either 127.0.0.1 or <see cref="System.Net.IPAddress.Loopback"/>).</para>
    /// <para>In all other cases, requests will fail with HTTP error 403.
    /// Refer to https://enterprise.arcgis.com/en/portal/latest/administer/windows/about-securing-your-portal.htm#ESRI_SECTION1_CA12D2CFB6B84E01916734B9ED3303EF
    /// </para>
    /// </remarks>
    ArcGISToken = 0,
    /// <summary>Use an ArcGIS identity with OAuth AuthorizationCode.</summary>
    /// <remarks>
    /// This authentication type makes use of OAuth AuthorizationCode with PKCE.
    /// This flow is useful when you want to access secured ArcGIS resources in the name of a particular user.
    /// This flow requires special configuration; see the steps involved in 
    ///<a href="https://community.esri.com/t5/arcgis-runtime-sdk-for-net-blog/oauth-2-0-with-pkce-browser-for-authentication-workflow-in/ba-p/1112047">Enhanced security in ArcGIS Runtime using OAuth 2.0 and Proof Key for Code Exchange workflow</a>
    /// for more information.
    /// </remarks>
    OAuthAuthorizationCode = 1,
    /// <summary>Use an ArcGIS identity with OAuth2 "implicit" grant ("Anonymous" token).</summary>
    /// <remarks>
    /// <para>Use this option if you don't have a suitable browser to complete a sign-in flow, e.g. <see cref="OAuthAuthorizationCode"/></para>
    /// </remarks>
    [Obsolete("Use of \"implicit\" grant is not recommended by OAuth 2.0 (RFC 6749) and support will be removed in a future release.")]
    OAuthImplicit = 2,
    /// <summary>Use an ArcGIS identity with OAuth ClientCredentials.</summary>
    /// <remarks>
    /// This authentication type generates a token with access granted to resources owned
    /// by the client (app). This flow is useful when you want to access secured ArcGIS resources that are owned by the app.
    /// This flow requires special configuration by the app owner.
    /// See <a href="https://enterprise.arcgis.com/en/portal/latest/administer/windows/about-arcgis-identity.htm#ESRI_SECTION2_D244EB88D84C445F99D91722FBA4CD81">About ArcGIS identity</a>
    /// for more information.
    /// <para>This authenticationType is not suitable for applications that access secured ArcGIS resources in the name of a 
    /// particular user.</para>
    /// </remarks>
    OAuthClientCredentials = 3
  }

  /// <summary>
  /// No member is 0, so default(TokenRequestQueryBuilderType), such as an unset field, matches none
  /// of the named values.
  /// </summary>
  internal enum TokenRequestQueryBuilderType
  {
    Federated = 1,
    /// <summary>
    /// The values after Federated are implicit: NonFederated is 2, FederatedNetworkSecured is 3 and
    /// NonFederatedNetworkSecured is 4. Inserting or reordering members shifts these numbers.
    /// </summary>
    NonFederated,
    FederatedNetworkSecured,
    NonFederatedNetworkSecured
  }


}
