/*
 * Declares a COM interface that looks up a native IFeatureClass either by Int32 ID or by name,
 * with the name passed as a BSTR.
 */
namespace ESRI.ArcObjects.Core
{

    /// <summary>IFeatureClassContainer Interface</summary>
    [System.Runtime.InteropServices.GuidAttribute("3B439634-CFC3-11D1-AEAD-0000F80372B4")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.TypeLibType((System.Int16)(256))]
    public interface IFeatureClassContainer {
        
        /// <summary>
        /// These are COM property getters written as ordinary get_ methods, because C# allows only
        /// one indexer per interface; callers invoke get_ClassByID(id) directly.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IFeatureClass get_ClassByID([System.Runtime.InteropServices.In()] System.Int32 ID);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IFeatureClass get_ClassByName([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String Name);
    }
}
