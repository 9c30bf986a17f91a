/*
 * Imports the COM interface of a diagram type, which hands out INgDiagram objects by name, can
 * delete itself, and associates or dissociates element types. Late-bound callers find members by
 * the DispIds shown, and early-bound callers find them by declared order.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.Schematic
{
    [System.Runtime.InteropServices.TypeLibType(((short)(4288)))]
    [System.Runtime.InteropServices.Guid("9B334D68-D75F-11d4-8262-00500487CC1A")]
    [System.Runtime.InteropServices.ComImport()]
    public interface INgDiagramType
    {
        /// <summary>
        /// GetDiagram and OpenDiagram both take a diagram name as a BSTR and return INgDiagram.
        /// OpenDiagram(name) sends Restore as true unless the caller passes false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Schematic.INgDiagram GetDiagram([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string diagramName);

        [System.Runtime.InteropServices.DispId(11)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Schematic.INgDiagram OpenDiagram([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string diagramName, [System.Runtime.InteropServices.In()] bool Restore = true);

        /// <summary>
        /// Delete() sends deleteDescendants as true, so passing false explicitly is the only way to
        /// send the other value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        void Delete([System.Runtime.InteropServices.In()] bool deleteDescendants = true);

        /// <summary>
        /// AssociateElementType and DissociateElementType each take one INgElementType as a COM
        /// interface pointer and return nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        void AssociateElementType([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.INgElementType ElementType);

        [System.Runtime.InteropServices.DispId(24)]
        void DissociateElementType([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.INgElementType ElementType);
    }
}

#pragma warning restore 1591
