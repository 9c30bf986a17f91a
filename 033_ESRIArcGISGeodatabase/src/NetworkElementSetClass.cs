/*
 * Wraps a creatable set of network element IDs; AddEID records one ID tagged with its element
 * type, and the ID is taken as a 64-bit long.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport, Guid("13311878-634B-430D-B6EC-A12B49A9C193")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NetworkElementSetClass : NetworkElementSet, INetworkElementSet
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddEID([In] esriElementType ElementType, [In] long EID);
    }
}
