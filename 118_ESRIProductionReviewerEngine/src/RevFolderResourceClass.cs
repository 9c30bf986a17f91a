/*
 * Wraps a COM folder resource that can act as a reviewer resource, a container of items, a named
 * resource and a persistable, cloneable object. Filters are managed through GetDefaultFilter,
 * RemoveAllFilters, AddFilterSet and CurrentFilterSet, and the contents are walked with Reset and
 * Next. Persistence goes through a binary stream (Load, Save, GetSizeMax) or XML (Serialize,
 * Deserialize), and IClone supports copying and comparison. Every member is extern, so the COM
 * object holds the state and does the work.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace ESRI.Production.Reviewer.Engine
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("5B123104-234F-4A70-8D20-9CC7F3158F4E")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class RevFolderResourceClass : RevFolderResource, ESRI.Production.Engine.IRevResource, ESRI.Production.Engine.IRevResourceContainer, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IClone, ESRI.Production.Engine.IRevResourceName
	{
		public virtual extern ESRI.Production.Engine.reviewerResourceType ResourceType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// The setter and getter both marshal as raw IUnknown, so callers get an untyped COM object
		/// and must cast it to the interface they need.
		/// </summary>
		public virtual extern object Resource
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IUnknown)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.IUnknown)]
			set;
		}
		/// <summary>
		/// Returns a filter that can be built up and then handed to the resource's filter handling.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ESRI.Production.Engine.IConstructableResourceFilter GetDefaultFilter();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAllFilters();
		/// <summary>
		/// Adds a filter set to the resource; RemoveAllFilters clears them and CurrentFilterSet
		/// reads back the active one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddFilterSet([In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevResourceFilterSet ipFilterSet);
		public virtual extern ESRI.Production.Engine.IRevResourceFilterSet CurrentFilterSet
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Reset and Next work together as a cursor over the container, and each Next hands back
		/// one item as an IUnknown-marshaled object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reset();
		[return: MarshalAs(UnmanagedType.IUnknown)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object Next();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		/// <summary>
		/// IPersist and IPersistStream both declare GetClassID, so this explicit implementation
		/// serves calls made through IPersistStream, while the public one serves IPersist and
		/// direct calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);
		/// <summary>
		/// Declared void, so it gives no dirty flag; only a failed COM result, turned into an
		/// exception by default marshaling, reaches the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
		/// <summary>
		/// fClearDirty is an int used as a COM BOOL: nonzero asks the object to reset its dirty
		/// state after writing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
		/// <summary>
		/// Reports the stream size through an out _ULARGE_INTEGER structure rather than a managed
		/// long.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		/// <summary>
		/// Clone returns a new IClone. Assign copies from src into this object, while IsEqual and
		/// IsIdentical compare it with another object, and their exact rules are set by the COM
		/// object.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
		public virtual extern string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		public virtual extern string Location
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		public virtual extern string FullName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// Exposes the folder's workspace as an IWorkspaceName2, next to the string Name, Location
		/// and FullName properties above.
		/// </summary>
		public virtual extern ESRI.ArcGIS.Geodatabase.IWorkspaceName2 WorkspaceName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
}
