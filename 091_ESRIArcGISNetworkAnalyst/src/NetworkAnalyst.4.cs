/*
 * Declares two COM-created classes with no managed bodies: every member is extern with
 * InternalCall, so the runtime forwards each call made through a .NET reference to the native
 * object named by the class Guid. The first class groups stop-symbol settings, legend access,
 * feature drawing, selection and level drawing, property support and stream persistence. The
 * second groups network-agent lifecycle calls, street-directions settings, stream and XML
 * persistence, and error-info support. Neither class keeps managed state, so all values live in
 * the COM object, and new on either class creates that object because both carry FCanCreate.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.GISClient;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.Carto;


namespace ESRI.ArcGIS.NetworkAnalyst
{
	#pragma warning disable 1591
	
    /// <summary>
    /// ClassInterfaceType.None exposes no class interface, so callers cast an instance to
    /// INAStopRenderer, INAStopRenderer2, IFeatureRenderer, ILegendInfo or another listed interface
    /// to reach that group of members.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("7CF9F6E3-376A-49B2-BAEE-C8300798AECE")]
    public class NAStopRendererClass : NAStopRenderer, INAStopRenderer, INAStopRenderer2, ILegendInfo, IFeatureRenderer, IFeatureSelectionRenderer, ILevelRenderer, ESRI.ArcGIS.esriSystem.IPropertySupport, ESRI.ArcGIS.esriSystem.IPersistStream
    {
		/// <summary>
		/// The five symbol properties are explicit INAStopRenderer2 members, so they can be reached
		/// only through an INAStopRenderer2 reference, never on the class itself; each getter and
		/// setter marshals the symbol as a COM interface pointer.
		/// </summary>
		extern ESRI.ArcGIS.Display.IMarkerSymbol		 INAStopRenderer2.StopSymbol { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
		extern ESRI.ArcGIS.Display.IMarkerSymbol		 INAStopRenderer2.UnlocatedSymbol { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
		extern ESRI.ArcGIS.Display.IMarkerSymbol		 INAStopRenderer2.ErrorSymbol { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
		extern ESRI.ArcGIS.Display.IMarkerSymbol		 INAStopRenderer2.TimeViolationSymbol { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
		/// <summary>
		/// The label symbol is typed as a text symbol, unlike the four marker symbols above it.
		/// </summary>
		extern ESRI.ArcGIS.Display.ITextSymbol			 INAStopRenderer2.TextSymbol { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Both the symbol type and the new position go in by value; the managed side checks
        /// neither the position range nor the enum value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MoveStopSymbol([In] esriNAStopSymbolType symbolType, [In] int newPosition);

        /// <summary>
        /// SpecialName get_/set_ pairs that take an argument are how a COM property indexed by a
        /// parameter appears in .NET; here the index is the stop-symbol type, so visibility is held
        /// per symbol type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
		public virtual extern bool get_Visible([In] esriNAStopSymbolType symbolType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
		public virtual extern void set_Visible([In] esriNAStopSymbolType symbolType, [In] bool show);

        /// <summary>
        /// Returns the legend class held for one stop-symbol type, as a COM interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ILegendClass get_LegendClass([In] esriNAStopSymbolType symbolType);

        /// <summary>
        /// The group count and get_LegendGroup come from ILegendInfo; the int index passes straight
        /// through, so any range check happens in the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
		public virtual extern int get_LegendGroupCount();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ILegendGroup get_LegendGroup(int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ILegendItem get_LegendItem();

        /// <summary>
        /// Graduated-symbol flag from ILegendInfo, read and written through this get_/set_ pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
		public virtual extern bool get_SymbolsAreGraduated();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
		public virtual extern void set_SymbolsAreGraduated([In] bool SymbolsAreGraduated);

        /// <summary>
        /// These IFeatureRenderer members receive the feature class, query filter, cursor, display
        /// and cancel tracker from the caller; the class itself does no filtering or drawing in
        /// managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRender([In] [MarshalAs(UnmanagedType.Interface)] IFeatureClass featClass, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);

        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PrepareFilter([In] [MarshalAs(UnmanagedType.Interface)] IFeatureClass fc, [In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter queryFilter);

        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In] [MarshalAs(UnmanagedType.Interface)] IFeatureCursor Cursor, [In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);

        /// <summary>
        /// Looks up the symbol for one feature, returned through the general ISymbol interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Display.ISymbol get_SymbolByFeature([In] [MarshalAs(UnmanagedType.Interface)] IFeature Feature);

        /// <summary>
        /// Answers per draw phase, so a caller can ask separately for each esriDrawPhase value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
		public virtual extern bool get_RenderPhase([In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase);

        /// <summary>
        /// Write-only public setter for the exclusion set; the explicit
        /// IFeatureRenderer.ExclusionSet declared at the end of the class is also set-only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
		public virtual extern void set_ExclusionSet([In] [MarshalAs(UnmanagedType.Interface)] IFeatureIDSet A_1);

        /// <summary>
        /// Public accessor methods for the selection color; the explicit property below is what a
        /// caller holding an IFeatureSelectionRenderer reference sees.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
		public virtual extern void set_SelectionColor([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IColor Color);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Display.IColor get_SelectionColor();

        extern ESRI.ArcGIS.Display.IColor IFeatureSelectionRenderer.SelectionColor { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// ILevelRenderer members: the current draw level can only be set, and the level array can
        /// only be read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
		public virtual extern void set_CurrentDrawLevel([In] int A_1);

        /// <summary>
        /// UnmanagedType.Struct on an object return marshals a COM VARIANT, so the managed result
        /// is a boxed value or array whose type the caller must check before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_LevelArray();

        /// <summary>
        /// IPropertySupport members take and return plain IUnknown objects, so any COM object can
        /// be offered; Applies and CanApply answer true or false, while Apply returns an object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Applies([In] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);

        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanApply([In] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object get_Current([In] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object Apply([In] [MarshalAs(UnmanagedType.IUnknown)] object newObject);

        /// <summary>
        /// IPersistStream members; Load and Save work on the caller's IStream, and GetClassID
        /// reports the class identifier through an out Guid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// fClearDirty is a COM BOOL passed as int, following the IPersistStream convention that
        /// nonzero means clear the dirty state after saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// The maximum save size comes back as the 64-bit unsigned _ULARGE_INTEGER structure, not
        /// as a managed long.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		/// <summary>
		/// Explicit set-only implementation used when the renderer is reached through an
		/// IFeatureRenderer reference.
		/// </summary>
		extern ESRI.ArcGIS.Carto.IFeatureIDSet ESRI.ArcGIS.Carto.IFeatureRenderer.ExclusionSet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	}
	
    /// <summary>
    /// Exposes only the listed interfaces, so callers cast to INAAgent, one of the
    /// INAStreetDirectionsAgent versions, or a persistence interface to reach each member group.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("C21BC9A1-B784-48F1-8FE7-DF7F12F77D72")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NAStreetDirectionsAgentClass : NAStreetDirectionsAgent, INAAgent, INAStreetDirectionsAgent, INAStreetDirectionsAgent2, INAStreetDirectionsAgent3, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
    {
        /// <summary>
        /// INAAgent lifecycle members; Applies and Initialize both take the network dataset and
        /// context helper as COM interfaces, and the two On...Updated calls carry no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Applies([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDENetworkDataset network, [In] [MarshalAs(UnmanagedType.Interface)] INAContextHelper contextHelper);

        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDENetworkDataset network, [In] [MarshalAs(UnmanagedType.Interface)] INAContextHelper contextHelper);

        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnResultUpdated();

        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnContextUpdated();

        /// <summary>
        /// This public Execute answers for INAStreetDirectionsAgent, since versions 2 and 3 declare
        /// their own explicit Execute; the set and cancel tracker go to COM as interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Execute([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet @set, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);

		/// <summary>
		/// Version 2 settings are explicit members, reachable only through an
		/// INAStreetDirectionsAgent2 reference; TimeAttributeName crosses as a BSTR.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.esriNetworkAttributeUnits INAStreetDirectionsAgent2.LengthUnits{ [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		extern bool INAStreetDirectionsAgent2.DisplayTime{ [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		extern string INAStreetDirectionsAgent2.TimeAttributeName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
		extern bool INAStreetDirectionsAgent2.AutoShowDirections{ [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		/// <summary>
		/// The directions container is get-only, so callers read it from the agent and cannot
		/// replace it.
		/// </summary>
		extern INAStreetDirectionsContainer INAStreetDirectionsAgent2.DirectionsContainer { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;}
        /// <summary>
        /// Explicit Execute for INAStreetDirectionsAgent2, separate from the public Execute.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		extern void INAStreetDirectionsAgent2.Execute([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet @set, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);

		/// <summary>
		/// Version 3 declares the same settings again as its own explicit members, so a caller
		/// holding an INAStreetDirectionsAgent3 reference uses these declarations rather than the
		/// version 2 ones.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.esriNetworkAttributeUnits INAStreetDirectionsAgent3.LengthUnits{ [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		extern bool INAStreetDirectionsAgent3.DisplayTime{ [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		extern string INAStreetDirectionsAgent3.TimeAttributeName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
		extern bool INAStreetDirectionsAgent3.AutoShowDirections{ [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		extern INAStreetDirectionsContainer INAStreetDirectionsAgent3.DirectionsContainer { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;}
        [MethodImpl(MethodImplOptions.InternalCall)]
		extern void INAStreetDirectionsAgent3.Execute([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet @set, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
		/// <summary>
		/// Language exists only on INAStreetDirectionsAgent3 and is marshaled as a BSTR in both
		/// directions.
		/// </summary>
		extern string INAStreetDirectionsAgent3.Language{ [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Under C# interface mapping, this public GetClassID serves IPersist, while the explicit
        /// declaration below takes priority for IPersistStream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

        /// <summary>
        /// Stream persistence reads from and writes to the caller's IStream; fClearDirty in Save is
        /// a COM BOOL passed as int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// IXMLSerialize members; both directions go through the same IXMLSerializeData object
        /// given by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        /// <summary>
        /// The interface id is passed by reference, as the COM ISupportErrorInfo signature
        /// requires.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
	}
	
	#pragma warning restore 1591
}
