/*
 * Declares a COM contract with a single method, AddExtension, which passes an esriSystem
 * IExtension to the native object as an interface pointer.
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
    /// This interface defines an extension array.
    /// </summary>
        [System.Runtime.InteropServices.ComImport()]
        [System.Runtime.InteropServices.GuidAttribute("BD575850-A89C-4673-AE11-A83DFA4EFA17")]
        [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
        [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
        public interface IExtensionArray
        {
                /// <summary>
                /// As the only member, AddExtension takes the sole slot after the IUnknown methods;
                /// nothing here reads, counts or removes extensions.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                void AddExtension([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IExtension ipExtension);
        }
}
