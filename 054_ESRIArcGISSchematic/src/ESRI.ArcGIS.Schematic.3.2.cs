/*
 * Declares managed wrappers for COM classes of the Schematic library. Each class carries ComImport
 * and a Guid, so creating one with new makes the runtime create the COM object registered under
 * that class id. Each extern InternalCall method runs no managed code: the runtime forwards the
 * call to that COM object. The classes declare no managed fields, ClassInterfaceType.None leaves
 * callers to reach members through the implemented Ng interfaces, and because no method uses
 * PreserveSig, a failing HRESULT from any call surfaces as a managed exception.
 */
namespace ESRI.ArcGIS.Schematic
{
    
    
    /// <summary>
    /// Represents the ArcGIS Schematic NgAttributeGeometryClass coclass
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("9B334DA3-D75F-11D4-8262-00500487CC1A")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class NgAttributeGeometryClass : NgAttributeGeometry, INgAttributeGeometry, INgAttribute {
        
        /// <summary>
        /// The geometry attribute also implements INgAttribute, so an instance can be passed to
        /// NgAttributesClass.Add below. Delete is carried out by the COM object. The call does not
        /// release the managed wrapper itself; that still happens through Marshal.ReleaseComObject
        /// or garbage collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void Delete();
    }
    
    /// <summary>
    /// Represents the ArcGIS Schematic NgAttributePropertySetClass coclass
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("BC481229-FA42-4FA2-A27B-43777067031E")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class NgAttributePropertySetClass : NgAttributePropertySet, INgAttributePropertySet, INgAttribute {
        
        /// <summary>
        /// Like the geometry attribute, this property-set attribute implements INgAttribute, so the
        /// attributes collection below accepts it. Delete does no managed work before or after the
        /// COM call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void Delete();
    }
    
    /// <summary>
    /// Represents the ArcGIS Schematic NgAttributeQueryClass coclass
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("9B334DA1-D75F-11D4-8262-00500487CC1A")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class NgAttributeQueryClass : NgAttributeQuery, INgAttributeQuery, INgAttribute {
        
        /// <summary>
        /// The query attribute is the third class here that implements INgAttribute. Its Delete
        /// goes straight to the COM object, exactly as in the two classes above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void Delete();
    }
    
    /// <summary>
    /// Represents the ArcGIS Schematic NgAttributeScriptClass coclass
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("CBE83681-9F00-4F46-AA7E-351FBED8A220")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class NgAttributeScriptClass : NgAttributeScript, INgAttributeScript, INgAttribute {
        
        /// <summary>
        /// The script attribute is the last of the four INgAttribute implementations. Delete, like
        /// the others, is a pure pass-through whose effect is defined by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void Delete();
    }
    
    /// <summary>
    /// Represents the ArcGIS Schematic NgAttributesClass coclass
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("9B334D97-D75F-11D4-8262-00500487CC1A")]
    public class NgAttributesClass : NgAttributes, INgAttributes, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, System.Collections.IEnumerable {
        
        /// <summary>
        /// NgAttributesClass has TypeLibTypeAttribute 2, which is TypeLibTypeFlags.FCanCreate, so
        /// it can be created with new. Dispatch id -4 marks the standard _NewEnum member. The
        /// custom marshaler wraps the IEnumVARIANT that COM returns in a managed IEnumerator, which
        /// is what lets foreach work through System.Collections.IEnumerable. Items arrive as
        /// object, so cast them to the interface you expect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "")]
        public virtual extern  System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Item travels as a COM interface pointer, so any INgAttribute works, such as the four
        /// attribute classes above. Whether a duplicate is accepted is decided by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern  void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] INgAttribute Item);
        
        /// <summary>
        /// Removal is by position, not by item reference. The valid index range comes from the COM
        /// object, and an index it rejects comes back as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern  void Remove([System.Runtime.InteropServices.InAttribute()] int index);
        
        /// <summary>
        /// Empties the collection in a single COM call rather than one Remove per position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern  void Clear();
        
        /// <summary>
        /// Part of the COM error-information protocol: riid names an interface, and the object
        /// reports whether it supplies rich error details for calls made through it. The GUID is
        /// passed by ref because the COM signature takes a pointer to it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.InAttribute()] ref System.Guid riid);
    }
    
    /// <summary>
    /// Represents the ArcGIS Schematic NgBehaviorClass coclass
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("9B334DB3-D75F-11D4-8262-00500487CC1A")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class NgBehaviorClass : NgBehavior, INgBehavior {
        
        /// <summary>
        /// NgBehaviorClass implements only INgBehavior, so its instances fit NgBehaviorsClass.Add.
        /// Set defines the behavior in one call: evtName and ObjectTypeName go over as BSTR
        /// strings, and MetaType as an esriNgMetaType enum value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern  void Set([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string evtName, [System.Runtime.InteropServices.InAttribute()] esriNgMetaType MetaType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ObjectTypeName);
        
        /// <summary>
        /// Dispatch id 6 lets late-bound callers reach Delete by id. The deletion itself happens in
        /// the COM object, and the managed wrapper stays referenced until it is released.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern  void Delete();
    }
    
    /// <summary>
    /// Represents the ArcGIS Schematic NgBehaviorsClass coclass
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("9B334DB5-D75F-11D4-8262-00500487CC1A")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class NgBehaviorsClass : NgBehaviors, INgBehaviors, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, System.Collections.IEnumerable {
        
        /// <summary>
        /// Same enumerator pattern as in NgAttributesClass: _NewEnum at dispatch id -4, wrapped as
        /// an IEnumerator so that foreach can walk the behaviors.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "")]
        public virtual extern  System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Accepts any INgBehavior as an interface pointer, for example an NgBehaviorClass after
        /// its Set call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern  void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] INgBehavior Item);
        
        /// <summary>
        /// Removes the behavior at a position. The range check and the error for a bad index belong
        /// to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern  void Remove([System.Runtime.InteropServices.InAttribute()] int index);
        
        /// <summary>
        /// Clears every behavior in one COM call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern  void Clear();
        
        /// <summary>
        /// The same error-information query as on the attributes collection, here asked about the
        /// behaviors collection's interfaces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.InAttribute()] ref System.Guid riid);
    }
    
    /// <summary>
    /// Represents the ArcGIS Schematic NgBoundedFilterClass coclass
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("9B334D31-D75F-11D4-8262-00500487CC1A")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class NgBoundedFilterClass : NgBoundedFilter, INgBoundedFilter, INgPropertyFilter {
        
        /// <summary>
        /// Bounded-filter effects are keyed by an esriNgBoundedFilterEffect value, and their values
        /// travel as VARIANT (UnmanagedType.Struct), so the result is a boxed object whose type
        /// depends on the effect. Call IsEffectSet first when that matters, because what an unset
        /// effect returns is up to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern  object GetEffect([System.Runtime.InteropServices.InAttribute()] esriNgBoundedFilterEffect effect);
        
        /// <summary>
        /// Stores effValue under the given effect key. The value is marshaled to a VARIANT: a boxed
        /// int becomes VT_I4, and null becomes an empty VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern  void SetEffect([System.Runtime.InteropServices.InAttribute()] esriNgBoundedFilterEffect effect, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object effValue);
        
        /// <summary>
        /// The counterpart of SetEffect for the same enum key. Afterwards, IsEffectSet is how to
        /// confirm that the effect is gone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern  void RemoveEffect([System.Runtime.InteropServices.InAttribute()] esriNgBoundedFilterEffect effect);
        
        /// <summary>
        /// Reports whether a value is currently stored for the key. It pairs with GetEffect, whose
        /// result alone cannot distinguish an unset effect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern  bool IsEffectSet([System.Runtime.InteropServices.InAttribute()] esriNgBoundedFilterEffect effect);
        
        /// <summary>
        /// Sub-symbol effects take a two-part key: the name subName sent as a BSTR, plus an
        /// esriNgSubSymbolEffect value. Every sub-symbol call below takes both parts, and effValue
        /// is sent as a VARIANT just as in SetEffect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern  void SetSubSymbolEffect([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string subName, [System.Runtime.InteropServices.InAttribute()] esriNgSubSymbolEffect effect, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object effValue);
        
        /// <summary>
        /// Removes the entry addressed by the same subName and effect pair that SetSubSymbolEffect
        /// used. A mismatched name addresses a different entry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern  void RemoveSubSymbolEffect([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string subName, [System.Runtime.InteropServices.InAttribute()] esriNgSubSymbolEffect effect);
        
        /// <summary>
        /// Reads the stored value for a subName and effect pair back as a boxed VARIANT object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern  object GetSubSymbolEffect([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string subName, [System.Runtime.InteropServices.InAttribute()] esriNgSubSymbolEffect effect);
        
        /// <summary>
        /// The sub-symbol counterpart of IsEffectSet. Use it to test a subName and effect pair
        /// before reading it with GetSubSymbolEffect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern  bool IsSubSymbolEffectSet([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string subName, [System.Runtime.InteropServices.InAttribute()] esriNgSubSymbolEffect effect);
        
        /// <summary>
        /// Takes no argument, unlike RemovePatternModel below, which names a single INgPatternModel
        /// to drop.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern  void RemovePatternModels();
        
        /// <summary>
        /// Removes the one pattern model passed in as an interface pointer. Which entry matches is
        /// decided by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern  void RemovePatternModel([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] INgPatternModel PatternModel);
        
        /// <summary>
        /// Attaches a pattern model to this filter. It is paired with the two removal methods
        /// above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern  void AddPatternModel([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] INgPatternModel PatternModel);
    }
    
    /// <summary>
    /// Represents the ArcGIS Schematic NgBoundedFiltersClass coclass
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("9B334D33-D75F-11D4-8262-00500487CC1A")]
    public class NgBoundedFiltersClass : NgBoundedFilters, INgBoundedFilters, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, System.Collections.IEnumerable {
        
        /// <summary>
        /// Enumerates the filters through the same _NewEnum marshaling as the other collections
        /// here, so foreach works over NgBoundedFiltersClass.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "")]
        public virtual extern  System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Accepts an INgBoundedFilter, the interface that NgBoundedFilterClass implements and that
        /// NgBoundedPropertyClass.AddFilter returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern  void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] INgBoundedFilter Item);
        
        /// <summary>
        /// Positional removal. The COM object defines the index base and what happens outside the
        /// valid range.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern  void Remove([System.Runtime.InteropServices.InAttribute()] int index);
        
        /// <summary>
        /// Clears all filters in one call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern  void Clear();
        
        /// <summary>
        /// Error-information query for this collection's interfaces. A failure surfaces as an
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.InAttribute()] ref System.Guid riid);
    }
    
    /// <summary>
    /// Represents the ArcGIS Schematic NgBoundedPropertyClass coclass
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("9B334D3D-D75F-11D4-8262-00500487CC1A")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class NgBoundedPropertyClass : NgBoundedProperty, INgBoundedProperty, INgProperty {
        
        /// <summary>
        /// NgBoundedPropertyClass implements INgBoundedProperty and INgProperty. This method
        /// selects elements of the given INgDiagram using the filter numbered filterNum, with
        /// esriNgFilterSelectionMode choosing how. The result is a COM INgElements, not a managed
        /// list. filterNum is the same number that AddFilter and DeleteFilter take.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern  INgElements GetElementsByFilter([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] INgDiagram Diagram, [System.Runtime.InteropServices.InAttribute()] int filterNum, [System.Runtime.InteropServices.InAttribute()] esriNgFilterSelectionMode mode);
        
        /// <summary>
        /// Creates filter number filterNum, with Name sent as a BSTR and both bounds as VARIANTs.
        /// For example, AddFilter(1, "range", 0, 10) sends the bounds as two VT_I4 values. The
        /// returned INgBoundedFilter can then take effects as described on NgBoundedFilterClass.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern  INgBoundedFilter AddFilter([System.Runtime.InteropServices.InAttribute()] int filterNum, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object lowerBound, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object upperBound);
        
        /// <summary>
        /// Deletes the filter with this number. It is the number given to AddFilter and used by
        /// GetElementsByFilter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern  void DeleteFilter([System.Runtime.InteropServices.InAttribute()] int filterNum);
        
        /// <summary>
        /// Property-level effects use esriNgPropertyEffect keys, a separate enum from the
        /// per-filter esriNgBoundedFilterEffect keys. The value comes back as a boxed VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern  object GetEffect([System.Runtime.InteropServices.InAttribute()] esriNgPropertyEffect effect);
        
        /// <summary>
        /// Stores a VARIANT value for a property effect key. It mirrors SetEffect on the filter
        /// class, but acts on the whole property rather than on one filter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void SetEffect([System.Runtime.InteropServices.InAttribute()] esriNgPropertyEffect effect, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object effValue);
        
        /// <summary>
        /// Drops the stored value for this property effect key.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void RemoveEffect([System.Runtime.InteropServices.InAttribute()] esriNgPropertyEffect effect);
        
        /// <summary>
        /// Reports whether this property effect key has a value. Check it before reading with
        /// GetEffect when an unset result must be told apart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  bool IsEffectSet([System.Runtime.InteropServices.InAttribute()] esriNgPropertyEffect effect);
        
        /// <summary>
        /// Delete is carried out by the COM object. Filters added with AddFilter have no managed
        /// bookkeeping here to clean up.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void Delete();
    }
    
    /// <summary>
    /// Represents the ArcGIS Schematic NgCommandClass coclass
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("9B334D6D-D75F-11D4-8262-00500487CC1A")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class NgCommandClass : NgCommand, INgCommand, ESRI.ArcGIS.esriSystem.ISupportErrorInfo {
        
        /// <summary>
        /// NgCommandClass has FCanCreate (2) in its TypeLibTypeAttribute and also offers
        /// ISupportErrorInfo. Execute runs the command inside the COM object. This wrapper does not
        /// call IsEnabled first, so a caller that wants that guard must make the check itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern  void Execute();
        
        /// <summary>
        /// Returns the checked state as reported by the COM object. It is a method call rather than
        /// a property, so each call goes across to COM.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern  bool IsChecked();
        
        /// <summary>
        /// Returns whether the command is enabled. Callers typically check it before Execute, since
        /// Execute does no such check on its own.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern  bool IsEnabled();
        
        /// <summary>
        /// Error-information query for INgCommand and the other interfaces, as on the collection
        /// classes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.InAttribute()] ref System.Guid riid);
    }
    
    /// <summary>
    /// Represents the ArcGIS Schematic NgDAOJetEngineDataSourceClass coclass
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("459A62FA-E9B0-4400-8C47-18B6609CFB32")]
    public class NgDAOJetEngineDataSourceClass : NgDAOJetEngineDataSource, INgDataSource, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, INgDataSourceDesign, ESRI.ArcGIS.esriSystem.ISupportErrorInfo {
        
        /// <summary>
        /// NgDAOJetEngineDataSourceClass combines INgDataSource and INgDataSourceDesign with
        /// IPersist and IPersistStream persistence. Open and CreateRecordset have the same dispatch
        /// ids here as in the ODBC data source class, so late-bound callers reach them the same way
        /// on either class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        public virtual extern  void Open();
        
        /// <summary>
        /// Sends request as a BSTR and receives an INgRecordset interface, the interface
        /// NgDAORecordsetClass implements.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern  INgRecordset CreateRecordset([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string request);
        
        /// <summary>
        /// Serves IPersist: it writes the object's class id into pClassID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// The explicit IPersistStream.GetClassID gives that interface its own binding, so a call
        /// through IPersistStream reaches the COM object as well as a call through IPersist does.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// Belongs, with Load, Save and GetSizeMax, to the IPersistStream contract through which a
        /// host writes this data source's state to an IStream and reads it back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void IsDirty();
        
        /// <summary>
        /// Reads the object's state from pstm. The stream is passed as an interface pointer, and
        /// its read position is managed by the stream object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
        /// <summary>
        /// Writes the state to pstm. fClearDirty is a COM BOOL: a nonzero value asks the object to
        /// clear its changed flag after a successful save, and 0 leaves the flag as it was.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.InAttribute()] int fClearDirty);
        
        /// <summary>
        /// Reports through pcbSize an upper bound, in bytes, on what Save will write. A host can
        /// use it to size a stream before saving.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// SpecialName marks this as the getter of the indexed Table property. It takes a table
        /// Name and returns that table as an INgRecordset, whereas CreateRecordset takes a request
        /// string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern  INgRecordset get_Table([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Error-information query for the Jet data source's interfaces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.InAttribute()] ref System.Guid riid);
    }
    
    /// <summary>
    /// Represents the ArcGIS Schematic NgDAOOdbcDirectDataSourceClass coclass
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("5A48E08E-2831-4572-8716-F01A28D62B98")]
    public class NgDAOOdbcDirectDataSourceClass : NgDAOOdbcDirectDataSource, INgDataSource, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, INgDataSourceDesign, ESRI.ArcGIS.esriSystem.ISupportErrorInfo {
        
        /// <summary>
        /// NgDAOOdbcDirectDataSourceClass implements the same six interfaces as the Jet data source
        /// class. Open has the same dispatch id as there, so code written against INgDataSource
        /// works with either class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        public virtual extern  void Open();
        
        /// <summary>
        /// Same signature and dispatch id as the Jet CreateRecordset: request goes as a BSTR and an
        /// INgRecordset comes back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern  INgRecordset CreateRecordset([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string request);
        
        /// <summary>
        /// Answers IPersist.GetClassID with this class's own id, the one that differs from the Jet
        /// data source's.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// The separate IPersistStream binding of GetClassID, declared for the same reason as on
        /// the Jet class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// The first of the four IPersistStream members. They follow the same contract as on the
        /// Jet data source.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void IsDirty();
        
        /// <summary>
        /// Restores the ODBC data source's state from pstm.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
        /// <summary>
        /// Saves the state to pstm. fClearDirty follows the same nonzero-means-clear rule as on the
        /// Jet class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.InAttribute()] int fClearDirty);
        
        /// <summary>
        /// Gives the maximum size, in bytes, of the data that Save produces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// Indexed Table getter: the Name goes as a BSTR and the matching table returns as an
        /// INgRecordset.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern  INgRecordset get_Table([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Error-information query for the ODBC data source's interfaces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.InAttribute()] ref System.Guid riid);
    }
    
    /// <summary>
    /// Represents the ArcGIS Schematic NgDAORecordsetClass coclass
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("B3F91AD8-C82B-4605-B909-024247F85176")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class NgDAORecordsetClass : NgDAORecordset, INgRecordset {
        
        /// <summary>
        /// NgDAORecordsetClass implements only INgRecordset, and none of its members has a DispId.
        /// It declares no managed fields, so any open state or current position lives in the COM
        /// object. Open is the first of the lifecycle calls, with Close, Refresh and Update below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void Open();
        
        /// <summary>
        /// Closes the recordset in the COM object. The managed wrapper stays alive until it is
        /// released.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void Close();
        
        /// <summary>
        /// Asks the COM object to reload its data.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void Refresh();
        
        /// <summary>
        /// Sends pending changes through the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void Update();
        
        /// <summary>
        /// Passes parameter values as an INgValues interface pointer rather than as managed values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void SetParameterValues([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] INgValues values);
        
        /// <summary>
        /// Passes identifier field names as an INgNames interface. FindRecord below looks records
        /// up by an identifier string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void SetIdentifierFieldNames([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] INgNames names);
        
        /// <summary>
        /// Moves to the first record. Together with MoveNext it steps through the recordset's
        /// records.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void MoveFirst();
        
        /// <summary>
        /// Advances one record. Detecting the end of the records relies on members of INgRecordset
        /// that this class does not redeclare.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void MoveNext();
        
        /// <summary>
        /// Takes an identifier string, sent as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void FindRecord([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Identifier);
    }
    
    /// <summary>
    /// Represents the ArcGIS Schematic NgDataSourcesClass coclass
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("9B334D8B-D75F-11D4-8262-00500487CC1A")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    public class NgDataSourcesClass : NgDataSources, INgDataSources, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, System.Collections.IEnumerable {
        
        /// <summary>
        /// NgDataSourcesClass is the collection for INgDataSource objects such as the two DAO data
        /// source classes above. Its enumerator uses the same _NewEnum marshaling as the other
        /// collections.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "")]
        public virtual extern  System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Accepts any INgDataSource as an interface pointer, for example a DAO data source after
        /// its settings are loaded.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern  void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] INgDataSource Item);
        
        /// <summary>
        /// Removes the data source at a position. Bad indexes surface as exceptions from the COM
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern  void Remove([System.Runtime.InteropServices.InAttribute()] int index);
        
        /// <summary>
        /// Clears all data sources in one call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern  void Clear();
        
        /// <summary>
        /// Error-information query for the data sources collection's interfaces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.InAttribute()] ref System.Guid riid);
    }
}
