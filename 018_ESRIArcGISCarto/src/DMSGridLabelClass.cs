/*
 * Wraps a creatable COM grid-label object that has separate font, color and zero-display settings
 * for minutes and seconds. Because the class is marked ComImport with a Guid, constructing it
 * makes the runtime activate the registered native class with that CLSID. Every extern member
 * forwards to that native instance, and the managed class holds no fields or logic of its own.
 * ClassInterfaceType.None means no class interface is generated, so callers work through the
 * listed interfaces. The IGridLabel2, IDMSGridLabel2 and IDMSGridLabel3 members are implemented
 * explicitly and can only be reached after a cast to that interface.
 */
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using stdole;
namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// FCanCreate is what lets managed code write new DMSGridLabelClass(). The Guid below is the
	/// CLSID handed to COM activation, so editing it would bind the wrapper to a different native
	/// class or to none.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate))]
	[System.Runtime.InteropServices.Guid("CE41C506-9DF9-11D2-AADE-000000000000")]
	public class DMSGridLabelClass : ESRI.ArcGIS.Carto.DMSGridLabel, ESRI.ArcGIS.Carto.IGridLabel, ESRI.ArcGIS.Carto.IDMSGridLabel, ESRI.ArcGIS.Carto.IGridLabel2, ESRI.ArcGIS.Carto.IDMSGridLabel2, ESRI.ArcGIS.Carto.IDMSGridLabel3, ESRI.ArcGIS.Carto.IGridLabelExport, ESRI.ArcGIS.esriSystem.IPersistStream
	{
		#region Class Members

		/// <summary>
		/// The label alignment is keyed by axis, so it is declared as a get_/set_ method pair: C#
		/// cannot declare a property with a parameter except as an indexer. The Horizontal argument
		/// is the value stored for the given axis.
		/// </summary>
		public extern virtual bool get_LabelAlignment([System.Runtime.InteropServices.In] ESRI.ArcGIS.Carto.esriGridAxisEnum axis);
		public extern virtual void set_LabelAlignment([System.Runtime.InteropServices.In] ESRI.ArcGIS.Carto.esriGridAxisEnum axis, [System.Runtime.InteropServices.In] System.Boolean Horizontal);
		/// <summary>
		/// Returns void and has no out parameter, so the measured result can only come back through
		/// the caller-supplied Extent envelope. It takes the same value, location, axis and display
		/// arguments as Draw.
		/// </summary>
		public extern virtual void QueryTextExtent([System.Runtime.InteropServices.In] System.Double LabelValue, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Location, [System.Runtime.InteropServices.In] ESRI.ArcGIS.Carto.esriGridAxisEnum axis, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent);
		public extern virtual void Draw([System.Runtime.InteropServices.In] System.Double LabelValue, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Location, [System.Runtime.InteropServices.In] ESRI.ArcGIS.Carto.esriGridAxisEnum axis, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);
		/// <summary>
		/// hDC is a device-context handle carried as a 32-bit integer under the OLE_HANDLE alias.
		/// rectangle is passed by ref, so the native side gets the address of the caller's tagRECT.
		/// </summary>
		public extern virtual void Preview([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] System.Int32 hDC, [System.Runtime.InteropServices.In] ref ESRI.ArcGIS.esriSystem.tagRECT rectangle);

		/// <summary>
		/// Marshaled as a BSTR, which the interop layer turns into a managed string. It is
		/// read-only here.
		/// </summary>
		extern System.String ESRI.ArcGIS.Carto.IGridLabel2.DisplayName
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// Read-only boolean indexer keyed by an IMapGrid. It is reachable only through an
		/// IGridLabel2 reference, not on the class itself.
		/// </summary>
		extern System.Boolean ESRI.ArcGIS.Carto.IGridLabel2.this[[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMapGrid grid]
		{
			get;
		}
		/// <summary>
		/// Typed as object and marshaled as a raw IUnknown, so any COM object can be assigned.
		/// Readers must cast the result to whatever interface they need.
		/// </summary>
		extern object ESRI.ArcGIS.Carto.IGridLabel2.EditObject
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
			get;
			[param: System.Runtime.InteropServices.In]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
			set;
		}
		/// <summary>
		/// Font uses the OLE font dispatch interface from stdole rather than a managed font type.
		/// Values set here travel to the native object as interface pointers.
		/// </summary>
		[System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
		extern IFontDisp ESRI.ArcGIS.Carto.IGridLabel2.Font
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[return: System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
			get;
			[param: System.Runtime.InteropServices.In]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[param: System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
			set;
		}
		extern IColor ESRI.ArcGIS.Carto.IGridLabel2.Color
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
			[param: System.Runtime.InteropServices.In]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// A plain double with both accessors; units and range are left to the native object.
		/// </summary>
		extern System.Double ESRI.ArcGIS.Carto.IGridLabel2.LabelOffset
		{
			get;
			[param: System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// These three repeat the signatures of the public QueryTextExtent, Draw and Preview so
		/// that IGridLabel2 has its own dispatch slots. Calls through either route reach the same
		/// native instance.
		/// </summary>
		extern void ESRI.ArcGIS.Carto.IGridLabel2.QueryTextExtent([System.Runtime.InteropServices.In] System.Double LabelValue, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Location, [System.Runtime.InteropServices.In] ESRI.ArcGIS.Carto.esriGridAxisEnum axis, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent);
		extern void ESRI.ArcGIS.Carto.IGridLabel2.Draw([System.Runtime.InteropServices.In] System.Double LabelValue, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Location, [System.Runtime.InteropServices.In] ESRI.ArcGIS.Carto.esriGridAxisEnum axis, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);
		extern void ESRI.ArcGIS.Carto.IGridLabel2.Preview([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] System.Int32 hDC, [System.Runtime.InteropServices.In] ref ESRI.ArcGIS.esriSystem.tagRECT rectangle);
		/// <summary>
		/// The IDMSGridLabel2 block holds eight settings: label type, lat/lon format, the two
		/// zero-display flags, and a font and color each for minutes and seconds.
		/// </summary>
		extern ESRI.ArcGIS.Carto.esriDMSGridLabelType ESRI.ArcGIS.Carto.IDMSGridLabel2.LabelType
		{
			get;
			[param: System.Runtime.InteropServices.In]
			set;
		}
		extern ESRI.ArcGIS.esriSystem.ILatLonFormat ESRI.ArcGIS.Carto.IDMSGridLabel2.LatLonFormat
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
			[param: System.Runtime.InteropServices.In]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			set;
		}
		extern System.Boolean ESRI.ArcGIS.Carto.IDMSGridLabel2.ShowZeroMinutes
		{
			get;
			[param: System.Runtime.InteropServices.In]
			set;
		}
		extern System.Boolean ESRI.ArcGIS.Carto.IDMSGridLabel2.ShowZeroSeconds
		{
			get;
			[param: System.Runtime.InteropServices.In]
			set;
		}
		[System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
		extern IFontDisp ESRI.ArcGIS.Carto.IDMSGridLabel2.MinutesFont
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[return: System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
			get;
			[param: System.Runtime.InteropServices.In]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[param: System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
			set;
		}
		extern ESRI.ArcGIS.Display.IColor ESRI.ArcGIS.Carto.IDMSGridLabel2.MinutesColor
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
			[param: System.Runtime.InteropServices.In]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			set;
		}
		[System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
		extern IFontDisp ESRI.ArcGIS.Carto.IDMSGridLabel2.SecondsFont
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[return: System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
			get;
			[param: System.Runtime.InteropServices.In]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[param: System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
			set;
		}
		extern ESRI.ArcGIS.Display.IColor ESRI.ArcGIS.Carto.IDMSGridLabel2.SecondsColor
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
			[param: System.Runtime.InteropServices.In]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// IDMSGridLabel3 redeclares the same eight IDMSGridLabel2 members, because each interface
		/// needs its own explicit implementation. It then adds AbbreviateLabels, MinutesFontSize
		/// and SecondsFontSize.
		/// </summary>
		extern ESRI.ArcGIS.Carto.esriDMSGridLabelType ESRI.ArcGIS.Carto.IDMSGridLabel3.LabelType
		{
			get;
			[param: System.Runtime.InteropServices.In]
			set;
		}
		extern ESRI.ArcGIS.esriSystem.ILatLonFormat ESRI.ArcGIS.Carto.IDMSGridLabel3.LatLonFormat
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
			[param: System.Runtime.InteropServices.In]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			set;
		}
		extern System.Boolean ESRI.ArcGIS.Carto.IDMSGridLabel3.ShowZeroMinutes
		{
			get;
			[param: System.Runtime.InteropServices.In]
			set;
		}
		extern System.Boolean ESRI.ArcGIS.Carto.IDMSGridLabel3.ShowZeroSeconds
		{
			get;
			[param: System.Runtime.InteropServices.In]
			set;
		}
		[System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
		extern IFontDisp ESRI.ArcGIS.Carto.IDMSGridLabel3.MinutesFont
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[return: System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
			get;
			[param: System.Runtime.InteropServices.In]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[param: System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
			set;
		}
		extern ESRI.ArcGIS.Display.IColor ESRI.ArcGIS.Carto.IDMSGridLabel3.MinutesColor
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
			[param: System.Runtime.InteropServices.In]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			set;
		}
		[System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
		extern IFontDisp ESRI.ArcGIS.Carto.IDMSGridLabel3.SecondsFont
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[return: System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
			get;
			[param: System.Runtime.InteropServices.In]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[param: System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
			set;
		}
		extern ESRI.ArcGIS.Display.IColor ESRI.ArcGIS.Carto.IDMSGridLabel3.SecondsColor
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
			[param: System.Runtime.InteropServices.In]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			set;
		}
		extern System.Boolean ESRI.ArcGIS.Carto.IDMSGridLabel3.AbbreviateLabels
		{
			get;
			[param: System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// The size is a separate double next to the MinutesFont object. Any link between the two
		/// is held in the native object, not in this wrapper.
		/// </summary>
		extern System.Double ESRI.ArcGIS.Carto.IDMSGridLabel3.MinutesFontSize
		{
			get;
			[param: System.Runtime.InteropServices.In]
			set;
		}
		extern System.Double ESRI.ArcGIS.Carto.IDMSGridLabel3.SecondsFontSize
		{
			get;
			[param: System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// Takes the same arguments as Draw but returns an IElement marshaled as an interface
		/// pointer instead of drawing to the display.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public extern virtual ESRI.ArcGIS.Carto.IElement CreateElement([System.Runtime.InteropServices.In] System.Double LabelValue, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Location, [System.Runtime.InteropServices.In] ESRI.ArcGIS.Carto.esriGridAxisEnum axis, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);
		/// <summary>
		/// Standard IPersistStream member that reports the object's CLSID through the out
		/// parameter.
		/// </summary>
		public extern virtual void GetClassID(out System.Guid pClassID);
		public extern virtual void IsDirty();
		/// <summary>
		/// Following the IPersistStream convention, Load reads from the stream the state that Save
		/// wrote there.
		/// </summary>
		public extern virtual void Load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
		/// <summary>
		/// fClearDirty is a COM BOOL carried as Int32; a nonzero value asks the object to clear its
		/// dirty flag after writing.
		/// </summary>
		public extern virtual void Save([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In] System.Int32 fClearDirty);
		/// <summary>
		/// Reports through the out 64-bit unsigned structure the upper bound of bytes that Save may
		/// need.
		/// </summary>
		public extern virtual void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		#endregion

	}
}
