/*
 * Checks that signing in through the organization service's GetToken yields a token for a portal
 * connection record. It also checks that the token is reused for the same connection while it is
 * valid and replaced once it has expired, that a wrong password fails, and that a connection that
 * doesn't exist falls back to the portal of a user record. Each test builds its own organization,
 * owner and connection pointing at the shared fixture's server. Tests count sign-ins by reading
 * the server's TokensIssued counter before and after.
 */
namespace EsriMapsDynamicsCRMPlugins.Tests
{
    using System;
    using Esri.Maps.DynamicsCRM.Plugins;
    using Microsoft.Xrm.Sdk;
    using Xunit;

    /// <summary>
    /// xUnit runs classes in the same collection one after another and gives them one fixture
    /// instance, so a server setting changed by one test is seen by the next unless it is restored.
    /// </summary>
    [Collection("GeoServices")]
    public class SignInTests
    {
        private readonly GeoServicesFixture services;

        public SignInTests(GeoServicesFixture services)
        {
            this.services = services;
        }

        /// <summary>
        /// GetToken reports its answer through a callback; the helper keeps the last value passed
        /// to it. It returns null when the callback is never called or is called with null, which
        /// the last test relies on.
        /// </summary>
        private static SignIn GetToken(IOrganizationService service, Guid user, params EntityReference[] sources)
        {
            SignIn result = null;
            service.GetToken(s => result = s, user, sources);
            return result;
        }

        [Fact]
        public void Job6_SignInOverHttps_CachesTheTokenPerConnection()
        {
            var crm = Organization.WithPortalConnectionSteps();
            var owner = Guid.NewGuid();
            var service = crm.ServiceFor(owner);
            var connection = new EntityReference("esrimaps_portalconnection",
                Organization.CreateConnection(service, services.PortalUrl, GeoServicesFixture.User, GeoServicesFixture.Password));
            // Read after the connection is created, so only this test's sign-ins count.
            var issuedBefore = services.Server.TokensIssued;

            var first = GetToken(service, owner, connection);
            var second = GetToken(service, owner, connection);

            Assert.False(string.IsNullOrEmpty(first.Token));
            // Same instance, not merely an equal token: the second call must come from the cache.
            Assert.Same(first, second);
            // Two calls, exactly one token issued.
            Assert.Equal(issuedBefore + 1, services.Server.TokensIssued);
            Assert.Equal("https://127.0.0.1/sharing/", first.PortalUrl);
        }

        [Fact]
        public void ExpiredCachedToken_SignsInAgain()
        {
            var crm = Organization.WithPortalConnectionSteps();
            var owner = Guid.NewGuid();
            var service = crm.ServiceFor(owner);
            var connection = new EntityReference("esrimaps_portalconnection",
                Organization.CreateConnection(service, services.PortalUrl, GeoServicesFixture.User, GeoServicesFixture.Password));
            var issuedBefore = services.Server.TokensIssued;

            // A zero lifetime leaves the first token expired by the time the second call checks
            // the cache, so a second sign-in must happen.
            services.Server.MaxTokenMinutes = 0;
            try
            {
                var first = GetToken(service, owner, connection);
                var second = GetToken(service, owner, connection);
                Assert.NotEqual(first.Token, second.Token);
            }
            finally
            {
                // Restored in finally so that a failed assertion still leaves the shared server
                // with the lifetime the other tests expect.
                services.Server.MaxTokenMinutes = 20160;
            }

            // Two calls, two tokens.
            Assert.Equal(issuedBefore + 2, services.Server.TokensIssued);
        }

        [Fact]
        public void WrongPassword_FailsTheSignIn()
        {
            var crm = Organization.WithPortalConnectionSteps();
            var owner = Guid.NewGuid();
            var service = crm.ServiceFor(owner);
            var connection = new EntityReference("esrimaps_portalconnection",
                Organization.CreateConnection(service, services.PortalUrl, GeoServicesFixture.User, "wrong"));

            // Assert.Throws matches the exact type, so a subclass of Exception would fail this
            // test.
            var error = Assert.Throws<Exception>(() => GetToken(service, owner, connection));

            Assert.Equal("Sign in failed.", error.Message);
        }

        [Fact]
        public void MissingConnection_FallsBackToTheUsersPortal_AndAUserWithoutOneGetsNoSignIn()
        {
            var crm = Organization.WithPortalConnectionSteps();
            var owner = Guid.NewGuid();
            var service = crm.ServiceFor(owner);
            var connectionId = Organization.CreateConnection(service, services.PortalUrl, GeoServicesFixture.User, GeoServicesFixture.Password);
            var withPortal = new Entity("systemuser");
            withPortal["esrimaps_portal"] = new EntityReference("esrimaps_portalconnection", connectionId);
            var userWithPortal = service.Create(withPortal);
            var userWithout = service.Create(new Entity("systemuser"));
            // An id that was never created, so this reference resolves to nothing.
            var missing = new EntityReference("esrimaps_portalconnection", Guid.NewGuid());

            // The connection is missing; the user reference supplies the portal, whose connection
            // signs in.
            var viaUser = GetToken(service, owner, missing, new EntityReference("systemuser", userWithPortal));
            var none = GetToken(service, owner, missing, new EntityReference("systemuser", userWithout));

            Assert.False(string.IsNullOrEmpty(viaUser.Token));
            // Neither source leads to a portal, so no sign-in is reported.
            Assert.Null(none);
        }
    }
}
