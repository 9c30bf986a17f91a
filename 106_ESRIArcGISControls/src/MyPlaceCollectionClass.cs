/*
 * Wraps a COM coclass that holds place objects, enumerates them, saves and loads them through
 * streams, and exposes connection points. Every member is extern with InternalCall, so each call
 * goes to the COM object made from the class GUID. Next and Reset share one enumeration position
 * on the object, while Add and the removal methods change the same contents that Save and Load
 * move through an IStream.
 */
namespace ESRI.ArcGIS.Controls
{
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("83307360-8BE1-4DF2-B301-1E619A965B5C"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MyPlaceCollectionClass : MyPlaceCollection, IPlaceCollection, IEnumPlace, IPersistStream, IPersist, IConnectionPointContainer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPlace Next();
        /// <summary>
        /// Rewinds the position that Next reads from. Because that position belongs to the
        /// instance, call this before starting a new pass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Add([In, MarshalAs(UnmanagedType.Interface)] IPlace pPlace, [In] bool allowChangeName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int RemoveByName([In, MarshalAs(UnmanagedType.BStr)] string Name, [In] bool RemoveMatching);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        /// <summary>
        /// fClearDirty is a COM BOOL carried as an int, so any nonzero value means true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// Explicit implementation of the same COM call as GetClassID above, needed because
        /// IPersist and IPersistStream each declare it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersist.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);
    }
}
