/*
 * Declares a runtime-callable wrapper for a COM class that keeps an animation's play interval and
 * can persist it to a stream. The ComImport and Guid attributes mean that constructing the class
 * creates the registered COM object. No extern method has a managed body: the runtime forwards
 * each call to the COM object's implementation of the interface that declares it. The interval can
 * be read or written either as a pair of double times or as a pair of int frame numbers.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Animation
{
    /// <summary>
    /// AGAnimationEnvironmentClass 
    /// </summary>
    [
        ComImport,
        Guid("204EB00F-BEBE-435E-BC6C-390EC5D0B60C"),
        ClassInterface(ClassInterfaceType.None),
        TypeLibType(TypeLibTypeFlags.FCanCreate)
    ]
    public class AGAnimationEnvironmentClass : IAGAnimationEnvironment, AGAnimationEnvironment, ESRI.ArcGIS.esriSystem.IPersistStream
    {
        /// <summary>
        /// Both ends come back through out parameters in begin, end order, the same order
        /// PutPlayInterval takes them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void GetPlayInterval(out double pBeginTime, out double pEndTime);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void PutPlayInterval([In] double BeginTime, [In] double EndTime);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void GetPlayIntervalFrames(out int pBeginFrame, out int pEndFrame);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void PutPlayIntervalFrames([In] int beginFrame, [In] int EndFrame);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void GetClassID(out System.Guid pClassID);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void IsDirty();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        /// <summary>
        /// fClearDirty is a COM BOOL passed as an int; under the IPersistStream contract, a nonzero
        /// value asks the object to clear its dirty state once the save succeeds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
    }
}
