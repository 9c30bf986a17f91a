/*
 * Wraps a creatable COM class, named by its Guid, that describes one utility network rule and
 * returns all its fields in a single call.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("3A0BBDF4-C042-4014-8FF6-2278608861D4")]
    public class UtilityNetworkRuleClass : IUtilityNetworkRule, UtilityNetworkRule
    {
        /// <summary>
        /// Fills twelve out values in three groups of four (from, to, via), each giving a network
        /// source ID, asset group, asset type and terminal ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetRuleInfo(out int fromNetworkSourceID, out int fromAssetGroup, out int fromAssetType, out int FromTerminalID, out int toNetworkSourceID, out int toAssetGroup, out int toAssetType, out int ToTerminalID, out int viaNetworkSourceID, out int viaAssetGroup, out int viaAssetType, out int viaTerminalID);
    }
}
