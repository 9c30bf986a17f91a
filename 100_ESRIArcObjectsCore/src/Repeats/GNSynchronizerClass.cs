/*
 * Wraps a COM class created from the GUID whose single metadata synchronizer method is forwarded
 * by the runtime into the COM object.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [ComImport()]
    [Guid("270C5887-97AF-4C2A-9AFF-C9E893BFF73A")]
    [TypeLibType(((short)(2)))]
    [ClassInterface(((short)(0)))]
    public class GNSynchronizerClass : GNSynchronizer, IMetadataSynchronizer {
        
        /// <summary>
        /// Passes in an XML property set, a BSTR item description and a VARIANT value, and returns
        /// nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Update([In()] [MarshalAs(UnmanagedType.Interface)] IXmlPropertySet pPropertySet, [In()] [MarshalAs(UnmanagedType.BStr)] string itemDesc, [In()] [MarshalAs(UnmanagedType.Struct)] object Value);
    }
}
