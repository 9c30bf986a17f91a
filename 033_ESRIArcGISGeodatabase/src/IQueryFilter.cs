/*
 * Declares the COM query filter interface: AddField adds one subfield, SubFields and WhereClause
 * are read-write strings, and the output spatial reference is read and written per field name
 * through a get_ and set_ method pair. The filter binds by vtable slot, so AddField, the two
 * properties and the two methods must keep this order to reach the right native entries.
 */
namespace ESRI.ArcGIS.Geodatabase{using System;using System.Runtime.CompilerServices;using System.Runtime.InteropServices;[ComImport, Guid("FDFEBD93-ED75-11D0-9A95-080009EC734B"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IQueryFilter
{
/// <summary>
/// Takes one field name per call as a BSTR, next to the SubFields property, which reads or replaces
/// the whole string at once.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]
void AddField([In, MarshalAs(UnmanagedType.BStr)] string subField);

    // Members the Carto classes implement explicitly.
    string SubFields { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
    string WhereClause { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
    /// <summary>
    /// The output spatial reference is keyed by field name, and C# properties can't take that
    /// argument. It is therefore declared as a plain getter method that returns an
    /// ISpatialReference interface pointer for the given field.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    ESRI.ArcGIS.Geometry.ISpatialReference get_OutputSpatialReference([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FieldName);
    /// <summary>
    /// Pairs with the getter: it takes the same field name plus the spatial reference to store,
    /// both marshaled In, and returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void set_OutputSpatialReference([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FieldName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference OutputSpatialReference);
}
}
