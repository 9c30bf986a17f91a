/*
 * Declares two COM classes that .NET code can create and call: a cost-matrix solver, and a
 * symbolizer that creates and restyles layers for its results. Neither class has a managed body.
 * ComImport with the Guid attribute makes `new` create the COM object registered under that class
 * ID, and the runtime sends each extern member marked InternalCall to the matching slot of its
 * interface. The MarshalAs attributes set the wire format of each argument: strings as BSTR,
 * object references as interface pointers, and object values as VARIANT. The INAContext returned
 * by CreateContext is the value that the other solver methods take.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.esriSystem;


namespace ESRI.ArcGIS.NetworkAnalyst
{
	/// <summary>
	/// Because ClassInterfaceType.None exposes no class interface, callers reach the object through
	/// the interfaces listed below. Casting to one of them asks the COM object for that interface.
	/// Members declared in more than one interface are each bound separately.
	/// </summary>
	[Guid("865BE173-5D20-4F11-9016-FF27BCA167E2")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class NAODCostMatrixSolverClass : NAODCostMatrixSolver, INASolver, INASolverSettings, INASolverSettings2, INASolverSettings3, INAODCostMatrixSolver, INAODCostMatrixSolver2, INASolverOutputGeneralization, INATimeAwareSolverSettings, INATimeAwareSolverSettings2, INASolverOverrides, IPersist, IPersistStream, IClone, IXMLSerialize, ISupportErrorInfo, INASolverForwardStar
	{
		#region class members
		/// <summary>
		/// Nothing runs in managed code. A failing HRESULT from the COM method is raised as an
		/// exception, and a success returns the layer as an interface reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INALayer CreateLayer([In] [MarshalAs(UnmanagedType.Interface)] INAContext Context);
		#endregion

		#region class members
		/// <summary>
		/// The bool is the COM method's return value, converted from the COM boolean. It is not the
		/// HRESULT, so errors still arrive as exceptions and not as false.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool UpdateLayer([In] [MarshalAs(UnmanagedType.Interface)] INALayer layer);
		#endregion

		#region class members
		/// <summary>
		/// The context passed here is the one from CreateContext or bound by Bind. The messages
		/// object and the cancel tracker are handed to the COM object as interface pointers, and
		/// the bool result is its return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Solve([In] [MarshalAs(UnmanagedType.Interface)] INAContext NAContext, [In] [MarshalAs(UnmanagedType.Interface)] IGPMessages messages, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);
		#endregion

		#region class members
		/// <summary>
		/// Name crosses as a BSTR, so a managed null string is passed as a null BSTR. The returned
		/// context is the object that Solve, Bind, UpdateContext and CreateForwardStar take.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INAContext CreateContext([In] [MarshalAs(UnmanagedType.Interface)] IDENetworkDataset network, [In] [MarshalAs(UnmanagedType.BStr)] string Name);
		#endregion

		#region class members
		/// <summary>
		/// Takes the same three arguments as Bind below, in a different parameter order of names
		/// only. What each does to the context is decided by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpdateContext([In] [MarshalAs(UnmanagedType.Interface)] INAContext NAContext, [In] [MarshalAs(UnmanagedType.Interface)] IDENetworkDataset network, [In] [MarshalAs(UnmanagedType.Interface)] IGPMessages messages);
		#endregion

		#region class members
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Bind([In] [MarshalAs(UnmanagedType.Interface)] INAContext Context, [In] [MarshalAs(UnmanagedType.Interface)] IDENetworkDataset network, [In] [MarshalAs(UnmanagedType.Interface)] IGPMessages messages);
		#endregion

		#region class members
		/// <summary>
		/// The bool chooses forward or reverse traversal for the forward star that is built on the
		/// given context.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INetworkForwardStarEx CreateForwardStar([In] [MarshalAs(UnmanagedType.Interface)] INAContext Context, [In] bool IsForwardTraversal);
		#endregion

		#region INASolverSettings2 Members

		/// <summary>
		/// This is an explicit interface member, so it is reachable only through a reference typed
		/// as INASolverSettings2. Its same-named twin under INASolverSettings3 is a separate slot,
		/// and whether both reach one stored value is up to the COM object.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.IStringArray ESRI.ArcGIS.NetworkAnalyst.INASolverSettings2.AccumulateAttributeNames
		{
			// MethodImpl sits on each accessor because the property itself cannot carry it. The
			// getter and the setter are two separate COM calls.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// The getter returns a BSTR, which becomes a managed string. The setter sends the string
		/// as a BSTR.
		/// </summary>
		extern string ESRI.ArcGIS.NetworkAnalyst.INASolverSettings2.ImpedanceAttributeName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern bool ESRI.ArcGIS.NetworkAnalyst.INASolverSettings2.IgnoreInvalidLocations
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern ESRI.ArcGIS.esriSystem.IStringArray ESRI.ArcGIS.NetworkAnalyst.INASolverSettings2.RestrictionAttributeNames
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// The enum crosses as its underlying integer, so a value outside the declared members is
		/// passed on unchecked by the managed side.
		/// </summary>
		extern esriNetworkForwardStarBacktrack ESRI.ArcGIS.NetworkAnalyst.INASolverSettings2.RestrictUTurns
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern bool ESRI.ArcGIS.NetworkAnalyst.INASolverSettings2.UseHierarchy
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern string ESRI.ArcGIS.NetworkAnalyst.INASolverSettings2.HierarchyAttributeName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern int ESRI.ArcGIS.NetworkAnalyst.INASolverSettings2.HierarchyLevelCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// This indexer is reached as ((INASolverSettings2)solver)[level]. The int level goes to
		/// the COM getter or setter as given, with no range check here.
		/// </summary>
		extern int ESRI.ArcGIS.NetworkAnalyst.INASolverSettings2.this[[In] int level]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		#endregion

		#region INASolverSettings2 Methods

		/// <summary>
		/// SpecialName marks this as the getter of an indexed property that C# cannot declare by
		/// name, so callers call get_AttributeParameterValue directly. The VARIANT result arrives
		/// as object; for example, a VT_R8 value comes back as a boxed double.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[SpecialName]
		public virtual extern object get_AttributeParameterValue([In] [MarshalAs(UnmanagedType.BStr)] string AttributeName, [In] [MarshalAs(UnmanagedType.BStr)] string paramName);

		/// <summary>
		/// The pair is keyed by attribute name and parameter name. Value crosses as a VARIANT, so
		/// passing 5.0 sends a VT_R8, and passing null sends VT_EMPTY.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_AttributeParameterValue([In] [MarshalAs(UnmanagedType.BStr)] string AttributeName, [In] [MarshalAs(UnmanagedType.BStr)] string paramName, [In] [MarshalAs(UnmanagedType.Struct)] object Value);

		#endregion

		#region INASolverSettings3 Members

		/// <summary>
		/// INASolverSettings3 repeats the INASolverSettings2 members as its own explicit
		/// implementations, each with its own COM slot.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.IStringArray ESRI.ArcGIS.NetworkAnalyst.INASolverSettings3.AccumulateAttributeNames
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern string ESRI.ArcGIS.NetworkAnalyst.INASolverSettings3.ImpedanceAttributeName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern bool ESRI.ArcGIS.NetworkAnalyst.INASolverSettings3.IgnoreInvalidLocations
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern ESRI.ArcGIS.esriSystem.IStringArray ESRI.ArcGIS.NetworkAnalyst.INASolverSettings3.RestrictionAttributeNames
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern esriNetworkForwardStarBacktrack ESRI.ArcGIS.NetworkAnalyst.INASolverSettings3.RestrictUTurns
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern bool ESRI.ArcGIS.NetworkAnalyst.INASolverSettings3.UseHierarchy
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern string ESRI.ArcGIS.NetworkAnalyst.INASolverSettings3.HierarchyAttributeName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern int ESRI.ArcGIS.NetworkAnalyst.INASolverSettings3.HierarchyLevelCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern int ESRI.ArcGIS.NetworkAnalyst.INASolverSettings3.this[[In] int level]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is the only property in this region with no INASolverSettings2 counterpart.
		/// </summary>
		extern bool ESRI.ArcGIS.NetworkAnalyst.INASolverSettings3.ResetHierarchyRangesOnBind
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		#endregion

		#region INASolverSettings3 Methods

		/// <summary>
		/// Takes the same context type as Solve, with a travel-mode object passed as an interface
		/// pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ApplyTravelMode([In] [MarshalAs(UnmanagedType.Interface)] INAContext Context, [In] [MarshalAs(UnmanagedType.Interface)] INetworkTravelMode TravelMode);

		#endregion

		#region INAODCostMatrixSolver2 Members

		/// <summary>
		/// Typed object, so it crosses as a VARIANT. It can therefore carry a number, or null,
		/// which becomes VT_EMPTY.
		/// </summary>
		extern object ESRI.ArcGIS.NetworkAnalyst.INAODCostMatrixSolver2.DefaultTargetDestinationCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		/// <summary>
		/// Typed object like DefaultTargetDestinationCount above, so it is also marshaled as a
		/// VARIANT.
		/// </summary>
		extern object ESRI.ArcGIS.NetworkAnalyst.INAODCostMatrixSolver2.DefaultCutoff
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		extern esriNAOutputLineType ESRI.ArcGIS.NetworkAnalyst.INAODCostMatrixSolver2.OutputLines
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		#endregion

		#region INATimeAwareSolverSettings2 Members

		/// <summary>
		/// A DateTime crosses COM as an OLE Automation DATE, which is a double day count.
		/// </summary>
		extern DateTime ESRI.ArcGIS.NetworkAnalyst.INATimeAwareSolverSettings2.TimeOfDay
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern esriNATimeOfDayUsage ESRI.ArcGIS.NetworkAnalyst.INATimeAwareSolverSettings2.TimeOfDayUsage
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		#endregion

		#region IPersistStream Members
		/// <summary>
		/// The public GetClassID serves IPersist. The explicit one serves IPersistStream, and both
		/// are sent to the COM object to fill the out Guid.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
		/// <summary>
		/// Declared as void, so the caller gets nothing back. Only a failing HRESULT becomes
		/// visible, as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);
		/// <summary>
		/// The flag is a plain int and not a bool, so it is passed to the COM Save method
		/// unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		/// <summary>
		/// The size comes back in the out struct, and no managed code reads or checks it here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		#endregion

		#region IClone Members
		/// <summary>
		/// The clone is returned as IClone, so callers cast it to the solver interface they need.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
		#endregion

		#region IXMLSerialize Members
		/// <summary>
		/// Both methods take an IXMLSerializeData interface pointer that the COM object writes to
		/// or reads from.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
		#endregion

		#region ISupportErrorInfo Members

		/// <summary>
		/// riid is passed by reference, as the COM signature requires.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
		#endregion

		#region INASolverSettings Members

		/// <summary>
		/// This is an indexed-property setter keyed by toLevel, and get_NumTransitionToHierarchy
		/// below reads the same key.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_NumTransitionToHierarchy([In] int toLevel, [In] int Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_NumTransitionToHierarchy([In] int toLevel);

		#endregion
	}

	/// <summary>
	/// A second creatable COM class with its own class ID. It exposes its members through
	/// INASymbolizer and INASymbolizer2.
	/// </summary>
	[Guid("14D26165-2EBF-49E5-8164-7D435BE11323")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class NAODCostMatrixSymbolizerClass : NAODCostMatrixSymbolizer, INASymbolizer, INASymbolizer2
	{
		#region INASymbolizer Members
		/// <summary>
		/// The context crosses as an interface pointer, and the bool is the COM method's return
		/// value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Applies([In] [MarshalAs(UnmanagedType.Interface)] INAContext NAContext);
		/// <summary>
		/// A read-only property whose getter is sent to the COM object on every read. Nothing is
		/// cached on the managed side.
		/// </summary>
		public virtual extern int Priority { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INALayer CreateLayer([In] [MarshalAs(UnmanagedType.Interface)] INAContext NAContext);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool UpdateLayer([In] [MarshalAs(UnmanagedType.Interface)] INALayer NALayer);
		#endregion

		#region INASymbolizer2 Members
		/// <summary>
		/// These explicit INASymbolizer2 members are bound to the INASymbolizer2 slots. Calling
		/// through an INASymbolizer reference uses the public members above instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ESRI.ArcGIS.NetworkAnalyst.INASymbolizer2.Applies([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.NetworkAnalyst.INAContext NAContext);

		extern int ESRI.ArcGIS.NetworkAnalyst.INASymbolizer2.Priority { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.NetworkAnalyst.INALayer ESRI.ArcGIS.NetworkAnalyst.INASymbolizer2.CreateLayer([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.NetworkAnalyst.INAContext NAContext);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ESRI.ArcGIS.NetworkAnalyst.INASymbolizer2.UpdateLayer([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.NetworkAnalyst.INALayer NALayer);
		#endregion

		#region INASymbolizer2 Methods
		/// <summary>
		/// The color and the layer both cross as interface pointers to the COM method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ResetRenderers([In] [MarshalAs(UnmanagedType.Interface)] IColor solverColor, [In] [MarshalAs(UnmanagedType.Interface)] INALayer NALayer);
		#endregion
	}
}
