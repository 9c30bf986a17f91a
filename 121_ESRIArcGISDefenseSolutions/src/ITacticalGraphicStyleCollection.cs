using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DefenseSolutions
{
    /// <summary>
    /// Manages a list of tactical graphic styles that
    /// affect the symbology of the displayed graphics.
    /// </summary>
    [ComImport]
    [Guid("488B5069-B9A0-472D-84D9-AC6C2AA84E90")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITacticalGraphicStyleCollection
    {
        //Add a style to the collection
        void AddTacticalGraphicStyle([In,MarshalAs(UnmanagedType.Interface)] ITacticalGraphicStyle Style, [In] int Index = -1);

        //Remove all styles from the collection
        void ClearTacticalGraphicStyleCollection();

        //Remove a style at a specific index in the collection
        void RemoveTacticalGraphicStyle([In]int Index);

        //Retrieves a style from the collection at a specific index
        [return: MarshalAs(UnmanagedType.Interface)]
        ITacticalGraphicStyle TacticalGraphicStyle([In]int Index);

    }
}
