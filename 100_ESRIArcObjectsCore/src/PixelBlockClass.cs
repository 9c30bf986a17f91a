/*
 * Declares a runtime-callable wrapper for a COM pixel-block object. Because the class is
 * ComImport, constructing it asks COM for the object registered under the given Guid, and the COM
 * object, not managed code, carries out every extern member. Per-plane data moves in and out as
 * VARIANTs through the SafeArray accessor pair and GetVal. The plane-indexed rstPixelType property
 * and the Planes, Width, Height and BytesPerPixel getters are reached only through the IPixelBlock
 * interface.
 */
namespace ESRI.ArcObjects.Core {
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("D1DF4991-55AD-49E2-A546-B3B50F87CCED")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class PixelBlockClass : ESRI.ArcGIS.DataSourcesRaster.PixelBlock, ESRI.ArcGIS.Geodatabase.IPixelBlock {
        /// <summary>
        /// SpecialName marks get_SafeArray and set_SafeArray as an accessor pair keyed by plane.
        /// The value travels as a VARIANT (UnmanagedType.Struct), so the caller must cast the
        /// returned object to whatever type the COM side put in it.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_SafeArray([System.Runtime.InteropServices.In()] int plane);
        
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_SafeArray(
                        [System.Runtime.InteropServices.In()] int plane, 
                        [System.Runtime.InteropServices.In()]
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                        object pVal);
        
        /// <summary>
        /// Arguments go plane first, then X, then Y; swapping X and Y still compiles because all
        /// three are int.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetVal(
                        [System.Runtime.InteropServices.In()] int plane, 
                        [System.Runtime.InteropServices.In()] int X, 
                        [System.Runtime.InteropServices.In()] int Y);
        // Members of interfaces the class lists, as their declaring library has them.
        extern global::ESRI.ArcGIS.Geodatabase.rstPixelType global::ESRI.ArcGIS.Geodatabase.IPixelBlock.this[[System.Runtime.InteropServices.In] int plane] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: System.Runtime.InteropServices.In]  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// As explicit implementations, Planes, Width, Height and BytesPerPixel can be read only
        /// through an IPixelBlock-typed reference, not on PixelBlockClass directly.
        /// </summary>
        extern int global::ESRI.ArcGIS.Geodatabase.IPixelBlock.Planes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int global::ESRI.ArcGIS.Geodatabase.IPixelBlock.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int global::ESRI.ArcGIS.Geodatabase.IPixelBlock.Height { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int global::ESRI.ArcGIS.Geodatabase.IPixelBlock.BytesPerPixel { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
