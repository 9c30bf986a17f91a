/*
 * Declares a COM interface that accepts an IFieldInfoSet through SetFieldOrder and exposes an
 * IFieldInfoSet through the read-only FieldInfos property.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
    /// <summary> 
    /// Required interface ESRI.ArcGIS.Carto.IOrderedLayerFields
    /// </summary>
    [Guid("A95F6059-7909-4D31-A66B-2220ADC6615F")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IOrderedLayerFields
    {
        void SetFieldOrder([In, MarshalAs(UnmanagedType.Interface)] IFieldInfoSet FieldInfoSet);
        /// <summary>
        /// Because it is declared after SetFieldOrder, this getter occupies the next vtable slot.
        /// </summary>
        ESRI.ArcGIS.Carto.IFieldInfoSet FieldInfos { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
