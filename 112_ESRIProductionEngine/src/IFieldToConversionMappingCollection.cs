/*
 * Wraps a COM collection of field-to-conversion mappings for managed callers. Add stores a
 * mapping, Item reads one back by integer position, and FindBySourceFieldName takes a source field
 * name and answers with another collection of the same type, whose members are again read through
 * Item. Each call passes straight to the COM object, with strings marshaled as BSTR and mappings
 * as interface pointers.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Production.Engine
{
        /// <summary>
        /// There is no InterfaceType attribute, so interop treats this interface as dual.
        /// Early-bound calls use vtable slots in declaration order, and late-bound calls use the
        /// DispIds, so reordering or renumbering members breaks one of the two paths.
        /// </summary>
        [System.Runtime.InteropServices.ComImport()]
        [System.Runtime.InteropServices.GuidAttribute("0777D800-9329-4078-9E1C-3636674DE6AF")]
        [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
        public interface IFieldToConversionMappingCollection {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                [System.Runtime.InteropServices.DispIdAttribute(2)]
                void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.Production.Engine.IFieldToConversionMapping ipFieldToConversionMapping);

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                [System.Runtime.InteropServices.DispIdAttribute(3)]
                [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                ESRI.Production.Engine.IFieldToConversionMapping Item([System.Runtime.InteropServices.InAttribute()] int lIndex);

                /// <summary>
                /// Returns a collection rather than a single mapping, so callers read the result's
                /// members through Item instead of using the result as a mapping.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                [System.Runtime.InteropServices.DispIdAttribute(4)]
                [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                ESRI.Production.Engine.IFieldToConversionMappingCollection FindBySourceFieldName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFieldName);
        }
}
