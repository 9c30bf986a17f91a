/*
 * Declares a COM feedback interface for changing a dimension. GetHandles returns a collection of
 * points, Start takes one chosen handle point, and Stop returns the resulting IDimensionShape.
 * Unlike the move feedbacks shown, it does not derive from IDisplayFeedback.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// C# representataion of IModifyDimensionFeedback Interface
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("F278B3A2-0F2C-11D4-80D7-00C04F601565")]
    [TypeLibType(256)]
    [ComImport]
    public interface IModifyDimensionFeedback
    {
        /// <summary>
        /// The handles come back together as a single IPointCollection rather than as an array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPointCollection GetHandles();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Start([In, MarshalAs(UnmanagedType.Interface)] IPoint handle);
        /// <summary>
        /// Returns a dimension shape, not the point that Start received.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDimensionShape Stop();
    }
}
