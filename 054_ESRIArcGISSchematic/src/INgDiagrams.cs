/*
 * Imports a COM collection of INgDiagram objects that also implements IEnumerable for foreach. Add
 * takes a diagram reference, Remove takes an int index, and Clear takes nothing.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.Schematic
{
    [System.Runtime.InteropServices.TypeLibType(((short)(4288)))]
    [System.Runtime.InteropServices.Guid("9B334D5E-D75F-11d4-8262-00500487CC1A")]
    [System.Runtime.InteropServices.ComImport()]
    public interface INgDiagrams : System.Collections.IEnumerable
    {
        /// <summary>
        /// Redeclared with new so the COM enumerator is marshaled through
        /// EnumeratorToEnumVariantMarshaler and reaches managed code as an IEnumerator.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a")]
        new System.Collections.IEnumerator GetEnumerator();

        [System.Runtime.InteropServices.DispId(2)]
        void Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.INgDiagram Item);

        /// <summary>
        /// Remove works by index, not by diagram, so a caller holding an INgDiagram must locate its
        /// position before removing it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        void Remove([System.Runtime.InteropServices.In()] int index);

        [System.Runtime.InteropServices.DispId(4)]
        void Clear();
    }
}

#pragma warning restore 1591
