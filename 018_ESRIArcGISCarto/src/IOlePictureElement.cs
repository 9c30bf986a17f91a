/*
 * Declares a single-member COM interface that hands a picture to an element as a stdole
 * IPictureDisp. The picture is marshaled as an interface pointer and aliased to
 * stdole.IPictureDisp in type-library terms.
 */
using System;
using System.Runtime.InteropServices;
using stdole;
using ESRI.ArcGIS.Display;
namespace ESRI.ArcGIS.Carto
{
    /// <summary> 
    /// Required interface ESRI.ArcGIS.Carto.IOlePictureElement
    /// </summary>
    [Guid("1A082F15-C06F-11D2-9F22-00C04F6BC8DD")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IOlePictureElement
    {
        void ImportPicture([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] IPictureDisp pictureDisp);
    }
}
