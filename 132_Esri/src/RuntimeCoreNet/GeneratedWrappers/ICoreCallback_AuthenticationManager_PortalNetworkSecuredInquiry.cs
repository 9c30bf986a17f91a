/*
 * Declares one callback method that receives a CorePortalNetworkSecuredInquiry.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal interface ICoreCallback_AuthenticationManager_PortalNetworkSecuredInquiry
    {
        void PortalNetworkSecuredInquiry(CorePortalNetworkSecuredInquiry portalNetworkSecuredInquiry);
    }
}
