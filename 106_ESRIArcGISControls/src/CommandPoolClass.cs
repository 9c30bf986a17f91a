/*
 * Exposes a COM command pool object to .NET. Constructing CommandPoolClass creates the COM object
 * registered under the class GUID. Every member is an extern declaration whose call the runtime
 * forwards to that object's interfaces, so no logic runs in managed code. Command and UID
 * arguments cross as COM interface pointers, and the hook given to SetHook crosses as IDispatch.
 */
namespace ESRI.ArcGIS.Controls
{
	using System;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.SystemUI;
	using ESRI.ArcGIS.esriSystem;

    /// <summary>
    /// ComImport with Guid lets `new` create the COM object by that class ID.
    /// ClassInterfaceType.None means no class interface is generated, so COM clients reach the
    /// object only through the listed interfaces.
    /// </summary>
    [ComImport]
    [Guid("3AB8ADF3-5023-4A51-B916-895F0A9C0EF4")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class CommandPoolClass : ICommandPool, ICommandPool2, ICommandPoolEdit, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, CommandPool
    {
        public virtual extern int Count { get; }

        /// <summary>
        /// IndexerName makes this indexer appear as a property named UsageCount to reflection and
        /// other .NET languages; C# callers still write pool[command].
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("UsageCount")]
        public virtual extern int this[[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SystemUI.ICommand Command] { get; }

        public virtual extern bool Exists([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SystemUI.ICommand Command);

        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SystemUI.ICommand FindByUID([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID UID);

        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.UID get_UID([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SystemUI.ICommand Command);

        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.SystemUI.ICommand get_Command([In] int index);

        public virtual extern bool Created([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SystemUI.ICommand Command);

        /// <summary>
        /// These ICommandPool2 members are explicit, so they are reachable only through an
        /// ICommandPool2 reference. The public Count, UsageCount, Exists, FindByUID and Created
        /// members serve the other interfaces.
        /// </summary>
        extern int ICommandPool2.Count
        {
            get;
        }

        extern int ICommandPool2.this[[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SystemUI.ICommand Command]
        {
            get;
        }

        extern bool ICommandPool2.Exists([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SystemUI.ICommand Command);

        [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.SystemUI.ICommand ICommandPool2.FindByUID([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID UID);

        extern bool ICommandPool2.Created([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SystemUI.ICommand Command);

        public virtual extern bool TranslateAcceleratorKey([In] int keyCode);

        public virtual extern void AddCommand([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SystemUI.ICommand Command, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID pUID);

        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IArray AddUID([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID UID);

        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SystemUI.ICommand Command);

        public virtual extern void RemoveAll();

        public virtual extern void CallOnCreate([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SystemUI.ICommand pCommand);

        /// <summary>
        /// MarshalAs IDispatch means the hook object must be exposable through IDispatch when it is
        /// handed to the COM side.
        /// </summary>
        public virtual extern void SetHook([In, MarshalAs(UnmanagedType.IDispatch)] object pHook);

        /// <summary>
        /// riid is passed by reference because the COM signature takes a pointer to the interface
        /// GUID.
        /// </summary>
        public virtual extern void InterfaceSupportsErrorInfo([In] ref System.Guid riid);
    }
}
