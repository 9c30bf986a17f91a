/*
 * Managed face of a COM collection of font maps: Add, Insert, Remove and RemoveAll are extern and
 * forward to the native object created from the Guid's CLSID, so no state lives in the wrapper.
 */
namespace ESRI.ArcObjects.Core {
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(((short)(0)))]
    [System.Runtime.InteropServices.TypeLibType(((short)(2)))]
    [System.Runtime.InteropServices.Guid("EB0E7543-2D97-11D3-9FC6-00C04F6BC8DD")]
    public class FontMapCollectionClass : ESRI.ArcObjects.Core.FontMapCollection, ESRI.ArcObjects.Core.IFontMapCollection {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IFontMap FontMap);
        
        /// <summary>
        /// Takes a position plus the IFontMap to place there, passed as an interface pointer,
        /// whereas Add takes only the map.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Insert([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IFontMap FontMap);
        
        /// <summary>
        /// Removal is by int position, not by IFontMap reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Takes no argument; a failing HRESULT from the native call is raised as a managed
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();
    }
}
