/*
 * Declares managed wrappers for five creatable COM classes that hold Belvatro labeling settings:
 * layer label engine properties, label stacking separators, label style, offset-along-line
 * properties and overposter layer properties. Every member is extern, so no logic runs in managed
 * code and every read, write or call is forwarded to the underlying COM object. All five classes
 * share the same persistence members (IPersistStream) and copy members (IClone). Members that
 * belong to only one interface are implemented explicitly, so a caller reaches them only through a
 * reference of that interface type. Attributes on the parameters say how values cross the
 * boundary: objects as COM interface pointers, strings as BSTR, and arguments as in-only.
 */
namespace ESRI.ArcGIS.Carto {


	/// <summary>
	/// Creating this class with new makes the runtime instantiate the COM object whose class ID is
	/// given in the Guid attribute. The managed type holds no state of its own.
	/// ClassInterfaceType.None means no class interface is generated, so callers work through the
	/// interfaces listed on the declaration.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("20664808-0D1C-11D2-A26F-080009B6F22B")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	public class BelvatroLabelEngineLayerPropertiesClass : BelvatroLabelEngineLayerProperties, IAnnotateProperties, IAnnotateLayerProperties, ILabelEngineLayerProperties, ILabelEngineLayerProperties2, IAnnotateLayerTransformationProperties, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IClone {
		/// <summary>
		/// GetClassID, IsDirty, Load, Save and GetSizeMax form the IPersistStream contract, which
		/// writes these settings to an IStream and reads them back. GetClassID reports the class ID
		/// through its out parameter.
		/// </summary>
		extern public virtual void GetClassID(out System.Guid pClassID);
		extern public virtual void IsDirty();
		extern public virtual void Load([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.IStream pstm);
		/// <summary>
		/// Under the IPersistStream contract, a nonzero fClearDirty asks the object to reset its
		/// dirty flag after writing, while zero leaves the flag as it was, for example when saving
		/// a copy.
		/// </summary>
		extern public virtual void Save([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In()] int fClearDirty);
		/// <summary>
		/// Returns through the out parameter an upper bound, in bytes, on what Save will write, so
		/// a caller can size a stream beforehand.
		/// </summary>
		extern public virtual void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
				/// <summary>
				/// This Symbol is reachable only through an ILabelEngineLayerProperties2 reference.
				/// The text symbol crosses the boundary as a COM interface pointer in both
				/// directions, and the InternalCall accessors have no managed body.
				/// </summary>
				extern ESRI.ArcGIS.Display.ITextSymbol ILabelEngineLayerProperties2.Symbol {
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// SymbolID and Offset are plain int and double values, so their setters carry only the
		/// [In] marker and need no MarshalAs.
		/// </summary>
		extern int ILabelEngineLayerProperties2.SymbolID {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
		extern double ILabelEngineLayerProperties2.Offset {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
		extern IBasicOverposterLayerProperties ILabelEngineLayerProperties2.BasicOverposterLayerProperties {
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
        /// <summary>
        /// Two Expression properties coexist, one for each interface. The static type of the
        /// reference decides which accessor runs, and the class itself exposes no public
        /// Expression.
        /// </summary>
        extern string ESRI.ArcGIS.Carto.ILabelEngineLayerProperties.Expression { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// This version declares BSTR marshaling explicitly for both the returned string and the
		/// assigned string.
		/// </summary>
		extern string ILabelEngineLayerProperties2.Expression {
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
		extern bool ILabelEngineLayerProperties2.IsExpressionSimple {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
		extern IAnnotationExpressionEngine ILabelEngineLayerProperties2.ExpressionParser {
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		/// <summary>
		/// Clone returns its result typed as IClone, so a caller must cast it to one of this
		/// class's interfaces to reach the label settings.
		/// </summary>
		extern public virtual ESRI.ArcGIS.esriSystem.IClone Clone();
		/// <summary>
		/// Assign, IsEqual and IsIdentical take the other object as an IClone interface pointer, so
		/// the compiler accepts any IClone implementation as the argument.
		/// </summary>
		extern public virtual void Assign([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.IClone src);
		extern public virtual bool IsEqual([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.IClone other);
		extern public virtual bool IsIdentical([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.IClone other);
	    /// <summary>
	    /// FeatureLayer and DisplayAnnotation are public virtual, unlike the explicit properties
	    /// above. They can therefore be read and set directly on a
	    /// BelvatroLabelEngineLayerPropertiesClass reference without a cast.
	    /// </summary>
	    public virtual extern ESRI.ArcGIS.Carto.IFeatureLayer FeatureLayer { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	    public virtual extern bool DisplayAnnotation { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	}


	/// <summary>
	/// Wraps the COM object that keeps an indexed list of stacking separators. It also has the same
	/// persistence and cloning members as the other classes here.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("20664808-41C9-11D1-840A-08ABC9ED731A")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	public class BelvatroLabelStackingPropertiesClass : BelvatroLabelStackingProperties, IBelvatroLabelStackingProperties, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IClone {
		/// <summary>
		/// Sends one separator string as a BSTR together with three flags. QuerySeparator hands
		/// back the same four values for a given index, so the two methods match each other
		/// parameter for parameter.
		/// </summary>
		extern public virtual void AddSeparator([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string Separator, [System.Runtime.InteropServices.In()] bool Visible, [System.Runtime.InteropServices.In()] bool splitForced, [System.Runtime.InteropServices.In()] bool splitAfter);
		/// <summary>
		/// Index selects the entry, and the four results come back through out parameters. What an
		/// index outside the stored range does is decided by the COM object, not by this wrapper.
		/// </summary>
		extern public virtual void QuerySeparator([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Separator, out bool Visible, out bool splitForced, out bool splitAfter);
		/// <summary>
		/// Takes no index, so it acts on the separator list as a whole.
		/// </summary>
		extern public virtual void ClearSeparators();
		extern public virtual void GetClassID(out System.Guid pClassID);
		extern public virtual void IsDirty();
		extern public virtual void Load([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.IStream pstm);
		/// <summary>
		/// Load expects a stream positioned where an earlier Save of this class wrote its data, per
		/// the IPersistStream contract.
		/// </summary>
		extern public virtual void Save([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In()] int fClearDirty);
		extern public virtual void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		extern public virtual ESRI.ArcGIS.esriSystem.IClone Clone();
		extern public virtual void Assign([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.IClone src);
		extern public virtual bool IsEqual([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.IClone other);
		extern public virtual bool IsIdentical([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.IClone other);
	}


	/// <summary>
	/// Wraps a creatable COM label style object. Besides IPersistStream, it lists IPersist on its
	/// own, which is why GetClassID appears twice below.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.Guid("20664808-CBA7-11DA-9F3A-00C34F6B26A5")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	public class BelvatroLabelStyleClass : BelvatroLabelStyle, ILabelStyle, ILabelStyle2, IBelvatroLabelStyle, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IClone {
		/// <summary>
		/// This public GetClassID serves IPersistStream. Calls made through an IPersist reference
		/// map to the explicit IPersist.GetClassID further down instead.
		/// </summary>
		extern public virtual void GetClassID(out System.Guid pClassID);
		extern public virtual void IsDirty();
		extern public virtual void Load([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.IStream pstm);
		extern public virtual void Save([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In()] int fClearDirty);
		extern public virtual void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
				/// <summary>
				/// Symbol and BasicOverposterLayerProperties belong only to ILabelStyle2 and are
				/// implemented explicitly, so they need a cast to that interface. Both pass their
				/// object across as a COM interface pointer.
				/// </summary>
				extern ESRI.ArcGIS.Display.ITextSymbol ILabelStyle2.Symbol {
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
		extern IBasicOverposterLayerProperties ILabelStyle2.BasicOverposterLayerProperties {
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		/// <summary>
		/// Because this is an explicit implementation, each of the two GetClassID declarations
		/// forwards to the COM object separately, and which one runs depends on the reference type
		/// the caller holds.
		/// </summary>
		extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out System.Guid pClassID);
		extern public virtual ESRI.ArcGIS.esriSystem.IClone Clone();
		extern public virtual void Assign([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.IClone src);
		extern public virtual bool IsEqual([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.IClone other);
		extern public virtual bool IsIdentical([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.IClone other);
	}


	/// <summary>
	/// Wraps the COM object for offset-along-line settings. The members declared here are only the
	/// persistence and cloning ones, so its settings are reached through
	/// IBelvatroOffsetAlongLineProperties.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("20664808-4FA1-C1D1-8C0A-08A2C9ED531A")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	public class BelvatroOffsetAlongLinePropertiesClass : BelvatroOffsetAlongLineProperties, IBelvatroOffsetAlongLineProperties, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IClone {
		extern public virtual void GetClassID(out System.Guid pClassID);
		extern public virtual void IsDirty();
		extern public virtual void Load([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.IStream pstm);
		extern public virtual void Save([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In()] int fClearDirty);
		extern public virtual void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		extern public virtual ESRI.ArcGIS.esriSystem.IClone Clone();
		extern public virtual void Assign([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.IClone src);
		extern public virtual bool IsEqual([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.IClone other);
		extern public virtual bool IsIdentical([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.IClone other);
	}
	
	
	/// <summary>
	/// The class implements several versions of the Belvatro overposter interfaces. A caller must
	/// cast to the version that declares the member it needs.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("20664808-41C9-11D1-880A-080009EC732A")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	public class BelvatroOverposterLayerPropertiesClass : BelvatroOverposterLayerProperties, IBelvatroOverposterLayerProperties, IBelvatroOverposterLayerProperties2, IBelvatroOverposterLayerProperties3, IBelvatroOverposterLayerProperties4, IOverposterLayerProperties, IOverposterLayerProperties2, ILicensedComponent, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IClone {
		/// <summary>
		/// PolygonExternalZones is an indexed COM property. C# cannot declare a property that takes
		/// an argument, so it appears as a get_ and set_ pair that takes an
		/// esriBelvatroZoneIdentifier and reads or writes an int priority for that zone.
		/// </summary>
		extern public virtual int get_PolygonExternalZones([System.Runtime.InteropServices.In()] esriBelvatroZoneIdentifier zone);
		extern public virtual void set_PolygonExternalZones([System.Runtime.InteropServices.In()] esriBelvatroZoneIdentifier zone, [System.Runtime.InteropServices.In()] int Priority);
		/// <summary>
		/// StrategyPriority follows the same pattern, keyed by esriBelvatroStrategyIdentifier. A
		/// priority written with set_StrategyPriority for a strategy is read back with
		/// get_StrategyPriority using the same identifier.
		/// </summary>
		extern public virtual int get_StrategyPriority([System.Runtime.InteropServices.In()] esriBelvatroStrategyIdentifier strategy);
		extern public virtual void set_StrategyPriority([System.Runtime.InteropServices.In()] esriBelvatroStrategyIdentifier strategy, [System.Runtime.InteropServices.In()] int Priority);
		
		/// <summary>
		/// PlaceLabels, PlaceSymbols and IsBarrier are explicit members of
		/// IOverposterLayerProperties2, so they are reached by casting to that interface. Each
		/// setter takes a plain bool with [In] and no marshaling override.
		/// </summary>
		extern bool IOverposterLayerProperties2.PlaceLabels {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
		extern bool IOverposterLayerProperties2.PlaceSymbols {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
		extern bool IOverposterLayerProperties2.IsBarrier {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		/// <summary>
		/// These persistence members are public, so unlike the three flags above they need no cast.
		/// </summary>
		extern public virtual void GetClassID(out System.Guid pClassID);
		extern public virtual void IsDirty();
		extern public virtual void Load([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.IStream pstm);
		extern public virtual void Save([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In()] int fClearDirty);
		extern public virtual void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		/// <summary>
		/// Clone returns IClone, as in the other classes, so its result must be cast to an
		/// overposter interface before reading priorities or placement flags.
		/// </summary>
		extern public virtual ESRI.ArcGIS.esriSystem.IClone Clone();
		extern public virtual void Assign([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.IClone src);
		extern public virtual bool IsEqual([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.IClone other);
		extern public virtual bool IsIdentical([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.IClone other);
	}
}
