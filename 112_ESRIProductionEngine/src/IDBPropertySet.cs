/*
 * Declares a COM contract that stores a named value together with an explicit geodatabase field
 * type through Add. ValueTypeByIndex reads a stored entry's field type back by position.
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
    /// Persist dynamic properties for an object.
    /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("9D7C32F1-B679-4B5D-913A-B70E93C4904E")]
        [System.Runtime.InteropServices.ComImport()]
        [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
        [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(384)))]
        public interface IDBPropertySet {

                /// <summary>
                /// varObject is marshaled as a VARIANT (UnmanagedType.Struct), so boxed primitives,
                /// strings and null travel as variant values. eType travels as its own argument
                /// alongside the value, and bstrName goes as a BSTR.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object varObject, [System.Runtime.InteropServices.InAttribute()] ESRI.ArcGIS.Geodatabase.esriFieldType eType);

                /// <summary>
                /// lngIndex is a plain int position; this member does no lookup by name.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                ESRI.ArcGIS.Geodatabase.esriFieldType ValueTypeByIndex([System.Runtime.InteropServices.InAttribute()]  int lngIndex);
            
        }
}
