/*
 * Declares a COM contract for an environment component. Initialize receives an
 * IProductEnvironment, and IProductComponent objects can be found by a class ID string or by name.
 * CreateTables, UpgradeTables and RemoveTables work on an IProductionWorkspace and write to
 * IGPMessages, and Managers exposes an IProductManagerCollection. The interface is IUnknown-based
 * and ComImport, so its vtable is built from the members below in written order. The properties
 * placed after the methods therefore occupy the slots after them and must stay there.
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
        [System.Runtime.InteropServices.ComImport()]
        [System.Runtime.InteropServices.GuidAttribute("6058310F-A574-459B-A08C-2DB0E8E61E19")]
        [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(384)))]
        [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
        public interface IEnvironment : IComponent {
                /// <summary>
                /// InternalCall marks a member with no managed body; the runtime dispatches it to
                /// the native object's vtable.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                void Store();

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                void Cancel();

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                void Initialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                void Shutdown();

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                void Refresh([System.Runtime.InteropServices.InAttribute()] bool bRecycle);

                /// <summary>
                /// sComponentCLSID is a class ID written as BSTR text, not a Guid;
                /// FindComponentByName takes its name in the same BSTR form.
                /// </summary>
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                IProductComponent FindComponentByCLSID([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sComponentCLSID);

                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
                [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                IProductComponent FindComponentByName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sComponentName);
            /// <summary>
            /// From here on the properties have getters only. Each getter is its own vtable slot,
            /// in the order written.
            /// </summary>
            string ID { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
            /// <summary>
            /// tagCDBVersionData is a value type, so Version returns a struct copy through the
            /// interop layer.
            /// </summary>
            tagCDBVersionData Version { [MethodImpl(MethodImplOptions.InternalCall)] get; }
            string Name { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
            /// <summary>
            /// CreateTables, UpgradeTables and RemoveTables all take the target
            /// IProductionWorkspace and an IGPMessages. RemoveTables is the only one without
            /// bstrConfigKeywords.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            void CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
            [MethodImpl(MethodImplOptions.InternalCall)]
            void UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
            [MethodImpl(MethodImplOptions.InternalCall)]
            void RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
            [MethodImpl(MethodImplOptions.InternalCall)]
            void Reinitialize();
            string SolutionName { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
            /// <summary>
            /// Managers comes back as a COM interface pointer, which the caller receives as a
            /// runtime callable wrapper.
            /// </summary>
            IProductManagerCollection Managers { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }
        }
}
