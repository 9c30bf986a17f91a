// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// The native object created from this CLSID does all the work. Every member is extern with
    /// InternalCall, so the runtime forwards each call to COM and no managed body runs.
    /// ClassInterface None means no class interface is generated. Every member here is an explicit
    /// interface implementation, so a variable typed as ObjectStreamClass cannot call any of them:
    /// cast it to ObjectStream, IObjectStream or IStream first.
    /// </summary>
    [ComImport, Guid("CC9C829A-B6E5-42DD-875B-006709C569EB"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ObjectStreamClass : ObjectStream, IObjectStream
    {
        /// <summary>
        /// The class reaches IStream only through the interfaces it inherits. IObjectStream
        /// declares the same stream methods again, so each one is implemented twice, once for each
        /// interface, and both copies go to the native object. pv is the first byte of the caller's
        /// buffer, so pass the first array element by reference and keep cb no larger than the
        /// array's length. pcbRead reports how many bytes were actually read, which can be fewer
        /// than cb.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IStream.RemoteRead(out byte pv, uint cb, out uint pcbRead);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IStream.RemoteWrite( ref byte pv, uint cb, out uint pcbWritten);
        /// <summary>
        /// dlibMove is signed, so a seek can move backward from the origin that dwOrigin selects.
        /// plibNewPosition comes back as the resulting unsigned offset.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IStream.RemoteSeek( _LARGE_INTEGER dlibMove, uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IStream.SetSize( _ULARGE_INTEGER libNewSize);
        /// <summary>
        /// Copies up to cb bytes into pstm and reports the bytes read and the bytes written as two
        /// separate counts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IStream.RemoteCopyTo( IStream pstm, _ULARGE_INTEGER cb, out _ULARGE_INTEGER pcbRead, out _ULARGE_INTEGER pcbWritten);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IStream.Commit( uint grfCommitFlags);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IStream.Revert();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IStream.LockRegion( _ULARGE_INTEGER libOffset, _ULARGE_INTEGER cb, uint dwLockType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IStream.UnlockRegion( _ULARGE_INTEGER libOffset, _ULARGE_INTEGER cb, uint dwLockType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IStream.Stat(out tagSTATSTG pstatstg, uint grfStatFlag);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IStream.Clone( out IStream ppstm);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IObjectStream.RemoteRead(out byte pv, uint cb, out uint pcbRead);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IObjectStream.RemoteWrite( ref byte pv, uint cb, out uint pcbWritten);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IObjectStream.RemoteSeek( _LARGE_INTEGER dlibMove, uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IObjectStream.SetSize( _ULARGE_INTEGER libNewSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IObjectStream.RemoteCopyTo( IStream pstm, _ULARGE_INTEGER cb, out _ULARGE_INTEGER pcbRead, out _ULARGE_INTEGER pcbWritten);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IObjectStream.Commit( uint grfCommitFlags);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IObjectStream.Revert();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IObjectStream.LockRegion( _ULARGE_INTEGER libOffset, _ULARGE_INTEGER cb, uint dwLockType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IObjectStream.UnlockRegion( _ULARGE_INTEGER libOffset, _ULARGE_INTEGER cb, uint dwLockType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IObjectStream.Stat(out tagSTATSTG pstatstg, uint grfStatFlag);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IObjectStream.Clone( out IStream ppstm);
        /// <summary>
        /// Stream can be read and assigned only through an IObjectStream reference. The
        /// InternalCall attribute sits on each accessor rather than on the property.
        /// </summary>
        extern IStream ESRI.ArcGIS.esriSystem.IObjectStream.Stream { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IObjectStream.SaveObject( object pUnk);
        /// <summary>
        /// riid is passed by reference and names the interface to return. pUnkOuter is the COM
        /// aggregation outer unknown, and null means no aggregation. The result arrives as object
        /// and must be cast by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern object ESRI.ArcGIS.esriSystem.IObjectStream.LoadObject( ref Guid riid, object pUnkOuter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IObjectStream.ReplaceObject( object unknown);
        extern string ESRI.ArcGIS.esriSystem.IObjectStream.Version { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
