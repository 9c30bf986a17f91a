/*
 * COM bookmark that acts on a map or a display: it can zoom a map to itself, and pan, flash or
 * draw on a display. Its four methods take their target as an argument, and their dual vtable
 * order follows the declaration.
 */
namespace ESRI.ArcObjects.Core
{

    /// <summary>IFeatureBookmark Interface</summary>
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("3036D35F-EDE5-11D0-87FE-080009EC732A")]
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(256))]
    public interface IFeatureBookmark : ESRI.ArcObjects.Core.ISpatialBookmark {
        
        /// <summary>
        /// Only ZoomTo takes an IMap; the other three methods take an IDisplay.
        /// </summary>
        void ZoomTo([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMap Map);
        
        void PanTo([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDisplay Display);
        
        void Flash([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDisplay Display);
        
        void Draw([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDisplay Display);
    }
}
