namespace Esri.ArcGISRuntime.Portal
{
    /// <summary>
    /// A privilege a portal grants a user or an app, in its wire form "realm:role:name"
    /// (for instance "portal:user:createItem").
    /// </summary>
    /// <remarks>Written from its callers (PortalAppInfo and PortalUser build one from each string of a "privileges" array).</remarks>
    public sealed class PortalPrivilege
    {
        private readonly string _privilege;

        internal PortalPrivilege(string privilege)
        {
            _privilege = privilege;
        }

        /// <summary>
        /// Returns the privilege as the portal writes it.
        /// </summary>
        public override string ToString() => _privilege;
    }
}
