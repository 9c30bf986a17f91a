/*
 * Binds .NET to a COM class identified by its GUID. Every member is an extern InternalCall stub,
 * so each call on an instance goes to the underlying COM object, with arguments converted as each
 * MarshalAs attribute says. The members are grouped by interface: editing session and operations,
 * sketch, snapping, layer targeting, error info and extension lifecycle. The IEngineEditor2 group
 * repeats several IEngineEditor members as explicit implementations. No fields are declared, so
 * all state lives in the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
	/// <summary>
	/// FCanCreate lets `new EngineEditorClass()` create the COM object from its CLSID.
	/// ClassInterfaceType.None generates no class interface, so callers work through the listed
	/// interfaces. ComSourceInterfaces names the event interface in a list that is null-separated
	/// and ends in a double null, which lets IEngineEditEvents_Event handlers be wired to the COM
	/// events.
	/// </summary>
	[ComImport, Guid("4AFAF64D-0CB2-4ADB-BC88-9FB07548D10D"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("ESRI.ArcGIS.Controls.IEngineEditEvents\0\0")]
	public class EngineEditorClass : EngineEditor, IEngineEditor, IEngineEditEvents_Event, IEngineEditor2, IEngineEditSketch, IEngineSnapEnvironment, IEngineEditProperties, IEngineEditProperties2, IEngineEditLayers, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, ESRI.ArcGIS.esriSystem.IExtension
	{
		#region IEngineEditor Members

		/// <summary>
		/// Both arguments cross as COM interface pointers; a failing HRESULT from the COM side is
		/// raised as an exception instead of being returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StartEditing([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace workspace, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMap Map);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StopEditing([In] bool saveChanges);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool HasEdits();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StartOperation();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AbortOperation();

		/// <summary>
		/// The operation name crosses as a BSTR, allocated for the call and freed after it returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StopOperation([In, MarshalAs(UnmanagedType.BStr)] string operationName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EnableUndoRedo([In] bool Enabled);

		/// <summary>
		/// Location goes as an interface pointer and hdc as a plain 32-bit int, so any handle the
		/// caller passes must fit in an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InvertAgent([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Location, [In] int hdc);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddTask([In, MarshalAs(UnmanagedType.Interface)] IEngineEditTask Task);

		/// <summary>
		/// The returned interface pointer is wrapped for managed use; a null pointer from COM comes
		/// back as null.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEngineEditTask GetTaskByUniqueName([In, MarshalAs(UnmanagedType.BStr)] string UniqueName);

		#endregion

		#region IEngineEditor2 Members

		/// <summary>
		/// Explicit implementations are reachable only through an IEngineEditor2 reference. Each
		/// accessor carries its own InternalCall attribute because the extern property has no body.
		/// </summary>
		extern esriEngineEditState IEngineEditor2.EditState
		{
            [MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern ESRI.ArcGIS.Geodatabase.IWorkspace IEngineEditor2.EditWorkspace
		{
            [MethodImpl(MethodImplOptions.InternalCall)]
		    [return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

        /// <summary>
        /// These repeat IEngineEditor methods because IEngineEditor2 has its own vtable slots; both
        /// routes reach the same COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		extern void IEngineEditor2.StartEditing([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace workspace, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMap Map);
        [MethodImpl(MethodImplOptions.InternalCall)]
		extern void IEngineEditor2.StopEditing([In] bool saveChanges);
        [MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IEngineEditor2.HasEdits();

        [MethodImpl(MethodImplOptions.InternalCall)]
		extern void IEngineEditor2.StartOperation();
        [MethodImpl(MethodImplOptions.InternalCall)]
		extern void IEngineEditor2.AbortOperation();
        [MethodImpl(MethodImplOptions.InternalCall)]
		extern void IEngineEditor2.StopOperation([In, MarshalAs(UnmanagedType.BStr)] string operationName);
        [MethodImpl(MethodImplOptions.InternalCall)]
		extern void IEngineEditor2.EnableUndoRedo([In] bool Enabled);

		extern ESRI.ArcGIS.Geodatabase.IEnumFeature IEngineEditor2.EditSelection
		{
            [MethodImpl(MethodImplOptions.InternalCall)]
		    [return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern int IEngineEditor2.SelectionCount
		{
            [MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern int IEngineEditor2.TaskCount
		{
            [MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// No bounds check is made in managed code; the index goes straight to the COM indexed
		/// getter as a 32-bit int.
		/// </summary>
		extern IEngineEditTask IEngineEditor2.this[[In] int index]
		{
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The setter's [param: In] passes the new task in one direction only, as an interface
		/// pointer.
		/// </summary>
		extern IEngineEditTask IEngineEditor2.CurrentTask
		{
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

		extern ESRI.ArcGIS.Carto.IMap IEngineEditor2.Map
		{
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

        [MethodImpl(MethodImplOptions.InternalCall)]
		extern void IEngineEditor2.InvertAgent([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Location, [In] int hdc);

        [MethodImpl(MethodImplOptions.InternalCall)]
		extern void IEngineEditor2.AddTask([In, MarshalAs(UnmanagedType.Interface)] IEngineEditTask Task);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
		extern IEngineEditTask IEngineEditor2.GetTaskByUniqueName([In, MarshalAs(UnmanagedType.BStr)] string UniqueName);

		/// <summary>
		/// The enum crosses as its underlying integer value in both directions.
		/// </summary>
		extern esriEngineEditSessionMode IEngineEditor2.EditSessionMode
		{
            [MethodImpl(MethodImplOptions.InternalCall)]
			get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
			set;
		}

		#endregion

		#region IEngineEditSketch Members

		/// <summary>
		/// Sketch members take points as interface pointers; only AddPoint adds the allowUndo flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddPoint([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point, [In] bool allowUndo);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RefreshSketch();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FinishSketch();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FinishSketchPart();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ModifySketch();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void VertexAdded([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void VertexDeleted([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void VertexMoved([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point);

		/// <summary>
		/// Unlike the other sketch members, this takes integer X and Y rather than an IPoint.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetEditLocation([In] int X, [In] int Y);

		#endregion

		#region IEngineSnapEnvironment Members

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool SnapPoint([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClearSnapAgents();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveSnapAgent([In] int index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddSnapAgent([In, MarshalAs(UnmanagedType.Interface)] IEngineSnapAgent SnapAgent);

		#endregion

		#region IEngineEditLayers Members

		/// <summary>
		/// SetTargetLayer is public, while the TargetLayer getter below is an explicit
		/// IEngineEditLayers member, so reading it needs an interface reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetTargetLayer([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IFeatureLayer Layer, [In] int SubType);

		extern ESRI.ArcGIS.Carto.IFeatureLayer IEngineEditLayers.TargetLayer
		{
            [MethodImpl(MethodImplOptions.InternalCall)]
		    [return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEditable([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IFeatureLayer Layer);

		#endregion

		#region ISupportErrorInfo Members

		/// <summary>
		/// riid goes by ref, so the COM side receives a pointer to the GUID; a failing HRESULT
		/// raises an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);

		#endregion

		#region IExtension Members

		/// <summary>
		/// initializationData crosses as a VARIANT by ref, so the COM side may change the value the
		/// caller sees afterwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Startup([In, MarshalAs(UnmanagedType.Struct)] ref object initializationData);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();

		/// <summary>
		/// This public method is marked SpecialName, so it is treated as an accessor. The explicit
		/// IExtension.Name on the next line satisfies the interface, and both return a BSTR
		/// converted to a string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name();
		extern string ESRI.ArcGIS.esriSystem.IExtension.Name { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] get; }

		#endregion
	}
}
