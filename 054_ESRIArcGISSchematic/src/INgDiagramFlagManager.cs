/*
 * Imports a COM interface that manages flags on diagram elements by a flag type name passed as a
 * BSTR. Its calls add a flag, remove one, remove all flags of a type, test an element, and list
 * the flagged elements. Unlike the neighbouring interfaces, it has no DispId values, so its
 * members are told apart only by their declared order, which must stay as it is.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.Schematic
{
    [System.Runtime.InteropServices.InterfaceType(((short)(1)))]
    [System.Runtime.InteropServices.TypeLibType(((short)(384)))]
    [System.Runtime.InteropServices.Guid("E2D6FBA7-87DC-4893-A7FA-0DEBBDD000D6")]
    [System.Runtime.InteropServices.ComImport()]
    public interface INgDiagramFlagManager
    {
        /// <summary>
        /// AddFlag and RemoveFlag take the flag type name first and the element second, while
        /// RemoveAllFlags needs only the name.
        /// </summary>
        void AddFlag([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FlagTypeName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.INgElement Element);

        void RemoveFlag([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FlagTypeName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.INgElement Element);

        void RemoveAllFlags([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FlagTypeName);

        bool IsFlagged([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FlagTypeName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.INgElement Element);

        /// <summary>
        /// get_FlaggedElements is declared as a plain method with a name argument, so C# calls it
        /// directly. For example, get_FlaggedElements("F") returns the INgElements wrapper for flag
        /// type F.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Schematic.INgElements get_FlaggedElements([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FlagTypeName);
    }
}

#pragma warning restore 1591
