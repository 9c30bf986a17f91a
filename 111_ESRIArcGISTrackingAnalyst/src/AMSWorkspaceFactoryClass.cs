/*
 * Exposes a creatable COM object to .NET code as an ordinary class. The class is marked ComImport
 * with a class GUID, so constructing it asks COM to create that object. Every member is extern
 * with no managed body, so each call is forwarded to the COM object through the interface that
 * declares it. Public virtual members serve callers typed as the class, while the explicit
 * IWorkspaceFactory members serve callers typed as that interface, and both reach the same object.
 * The class holds no managed fields of its own.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst
{
	/// <summary>
	/// FCanCreate marks the coclass as creatable with new. ClassInterfaceType.None means no extra
	/// class interface is generated, so callers see only the listed interfaces.
	/// </summary>
	[ComImport, Guid("A677AB59-2FB8-11D5-B7E2-00010265ADC5"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class AMSWorkspaceFactoryClass : AMSWorkspaceFactory, IWorkspaceFactory2, IWorkspaceFactory, IRemoteDatabaseWorkspaceFactory, ITemporalWorkspaceStatistics, ISupportErrorInfo
	{
		/// <summary>
		/// The hWnd argument carries a window handle as a 32-bit int, aliased to OLE_HANDLE for the
		/// type library. The returned workspace arrives as a COM interface that the runtime wraps
		/// for managed use.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IWorkspace Open([In][MarshalAs(UnmanagedType.Interface)] IPropertySet ConnectionProperties, [In][ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);

		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IWorkspace OpenFromFile([In][MarshalAs(UnmanagedType.BStr)] string fileName, [In][ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);

		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IWorkspaceName Create([In][MarshalAs(UnmanagedType.BStr)] string parentDirectory, [In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Interface)] IPropertySet ConnectionProperties, [In][ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);

		public extern virtual bool ContainsWorkspace([In][MarshalAs(UnmanagedType.BStr)] string parentDirectory, [In][MarshalAs(UnmanagedType.Interface)] IFileNames fileNames);

		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IWorkspaceName GetWorkspaceName([In][MarshalAs(UnmanagedType.BStr)] string parentDirectory, [In][MarshalAs(UnmanagedType.Interface)] IFileNames fileNames);

		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual UID GetClassID();

		public extern virtual bool IsWorkspace([In][MarshalAs(UnmanagedType.BStr)] string fileName);

		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IPropertySet ReadConnectionPropertiesFromFile([In][MarshalAs(UnmanagedType.BStr)] string fileName);

		/// <summary>
		/// This stays a get_ method rather than a C# property because it takes the plural argument,
		/// and C# cannot declare a named property with a parameter; the result comes back as a
		/// BSTR.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string get_WorkspaceDescription([In] bool plural);

		/// <summary>
		/// The getter carries InternalCall, so the runtime supplies its implementation and routes
		/// the read to the COM property.
		/// </summary>
		public virtual extern esriWorkspaceType WorkspaceType { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// Callers receive the new workspace name only through the out parameter workspaceNameCopy,
		/// separately from the bool result.
		/// </summary>
		public extern virtual bool Copy([In][MarshalAs(UnmanagedType.Interface)] IWorkspaceName WorkspaceName, [In][MarshalAs(UnmanagedType.BStr)] string destinationFolder, [MarshalAs(UnmanagedType.Interface)] out IWorkspaceName workspaceNameCopy);

		public extern virtual bool Move([In][MarshalAs(UnmanagedType.Interface)] IWorkspaceName WorkspaceName, [In][MarshalAs(UnmanagedType.BStr)] string destinationFolder);

		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IWorkspace OpenFromString([In][MarshalAs(UnmanagedType.BStr)] string connectStr, [In][ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);

		/// <summary>
		/// The explicit IWorkspaceFactory members repeat the public ones to satisfy that
		/// interface's contract. A call made through an IWorkspaceFactory reference lands here and
		/// goes to the same COM object as the matching public method.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IWorkspace IWorkspaceFactory.Open([In][MarshalAs(UnmanagedType.Interface)] IPropertySet ConnectionProperties, [In][ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);

		[return: MarshalAs(UnmanagedType.Interface)]
		extern IWorkspace IWorkspaceFactory.OpenFromFile([In][MarshalAs(UnmanagedType.BStr)] string fileName, [In][ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);

		[return: MarshalAs(UnmanagedType.Interface)]
		extern IWorkspaceName IWorkspaceFactory.Create([In][MarshalAs(UnmanagedType.BStr)] string parentDirectory, [In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Interface)] IPropertySet ConnectionProperties, [In][ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);

		extern bool IWorkspaceFactory.ContainsWorkspace([In][MarshalAs(UnmanagedType.BStr)] string parentDirectory, [In][MarshalAs(UnmanagedType.Interface)] IFileNames fileNames);

		[return: MarshalAs(UnmanagedType.Interface)]
		extern IWorkspaceName IWorkspaceFactory.GetWorkspaceName([In][MarshalAs(UnmanagedType.BStr)] string parentDirectory, [In][MarshalAs(UnmanagedType.Interface)] IFileNames fileNames);

		[return: MarshalAs(UnmanagedType.Interface)]
		extern UID IWorkspaceFactory.GetClassID();

		extern bool IWorkspaceFactory.IsWorkspace([In][MarshalAs(UnmanagedType.BStr)] string fileName);

		[return: MarshalAs(UnmanagedType.Interface)]
		extern IPropertySet IWorkspaceFactory.ReadConnectionPropertiesFromFile([In][MarshalAs(UnmanagedType.BStr)] string fileName);

		[return: MarshalAs(UnmanagedType.BStr)]
		extern string IWorkspaceFactory.get_WorkspaceDescription([In] bool plural);

		/// <summary>
		/// This is the explicit counterpart of WorkspaceType, and it declares only a getter, so the
		/// value cannot be set through either path.
		/// </summary>
		extern esriWorkspaceType IWorkspaceFactory.WorkspaceType
		{
			get;
		}

		extern bool IWorkspaceFactory.Copy([In][MarshalAs(UnmanagedType.Interface)] IWorkspaceName WorkspaceName, [In][MarshalAs(UnmanagedType.BStr)] string destinationFolder, [MarshalAs(UnmanagedType.Interface)] out IWorkspaceName workspaceNameCopy);

		extern bool IWorkspaceFactory.Move([In][MarshalAs(UnmanagedType.Interface)] IWorkspaceName WorkspaceName, [In][MarshalAs(UnmanagedType.BStr)] string destinationFolder);

		/// <summary>
		/// The members from here on belong to the other listed interfaces but are still reached
		/// through the same COM object. These three take connection file paths as BSTR strings.
		/// </summary>
		public extern virtual void DeleteConnectionFile([In][MarshalAs(UnmanagedType.BStr)] string PathName);

		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IWorkspaceName RenameConnectionFile([In][MarshalAs(UnmanagedType.BStr)] string oldPathName, [In][MarshalAs(UnmanagedType.BStr)] string newName);

		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IWorkspaceName EditConnectionFile([In][MarshalAs(UnmanagedType.BStr)] string PathName, [In][ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);

		/// <summary>
		/// Each of these parameterless getters returns an IPropertySet, so callers inspect the
		/// returned set rather than a fixed managed type.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IPropertySet get_AllTrackCounts();

		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IPropertySet get_AllMessageRates();

		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IPropertySet get_AllSampleSizes();

		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IPropertySet get_AllTotalFeatureCounts();

		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IPropertySet get_ConnectionStatus();

		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IPropertySet get_ReceivedMessageCounts();

		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IPropertySet get_PulledMessageCounts();

		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IPropertySet get_DiscardedMessageCounts();

		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IPropertySet get_CurrentDiscardedMessageCounts();

		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IPropertySet get_QueuedMessageCounts();

		public extern virtual void ResetAllFeatureCounts();

		public extern virtual void ResetAllMessageRates();

		/// <summary>
		/// lSampleSize is a plain int passed by value. Because the method has no managed body,
		/// nothing checks its range on the managed side.
		/// </summary>
		public extern virtual void SetAllSampleSizes([In] int lSampleSize);

		/// <summary>
		/// riid is passed by ref, so the GUID travels to COM by address rather than as a copy of
		/// the value.
		/// </summary>
		public extern virtual void InterfaceSupportsErrorInfo([In] ref Guid riid);
	}
}
