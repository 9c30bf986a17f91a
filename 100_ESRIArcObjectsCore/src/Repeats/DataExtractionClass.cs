/*
 * Wraps a creatable COM class that extracts from a replica description in one of two ways. Extract
 * transfers data, with a flag for related objects, and ExtractSchema takes an output spatial
 * reference. The class raises COM events from two source interfaces named in ComSourceInterfaces,
 * separated by \0 and ended by a double \0. The IConnectionPointContainer methods let native
 * clients enumerate or look up the matching connection points.
 */
namespace ESRI.ArcObjects.Core
{
    using ESRI.ArcObjects.Core;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("8BA238F5-AA25-423B-9C59-4AB4988E8BC6")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ESRI.ArcObjects.Core.IFeatureProgress\0ESRI.ArcObjects.Core.IReplicaProgress\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DataExtractionClass : DataExtraction, IDataExtraction, IFeatureProgress_Event, IConnectionPointContainer, IReplicaProgress_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Extract([In, MarshalAs(UnmanagedType.Interface)] IReplicaDescription rDDescription, [In] bool transferRelObjects);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExtractSchema([In, MarshalAs(UnmanagedType.Interface)] IReplicaDescription rSDescription, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference OutputSpatialReference);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
        /// <summary>
        /// riid is the interface ID of the outgoing interface, and the connection point for it
        /// comes back through ppCP.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);
    }
}
