/*
 * Exposes a COM class from the geodatabase library to .NET as an imported runtime class. Creating
 * it activates the COM object identified by the Guid attribute, and every member is an extern
 * declaration whose call the runtime forwards to that object. The class holds no managed state and
 * runs no managed logic, so behaviour, validation and error reporting all come from the COM side.
 * Callers reach members through the implemented interfaces. Where several interfaces declare a
 * member with the same name, an explicit implementation keeps each interface's slot separate, and
 * the public virtual member serves the rest. Arguments cross the boundary as VARIANTs, BSTRs or
 * interface pointers, as each MarshalAs attribute states.
 */
namespace ESRI.ArcGIS.Geodatabase {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// FCanCreate marks the class as creatable in the type library. ComImport makes the runtime
    /// build instances through COM from the Guid rather than through a managed constructor.
    /// ClassInterfaceType.None means no class interface is generated, so a caller reaches a member
    /// by casting to one of the listed interfaces or by calling a public virtual member directly.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("E7031C90-55FE-11D1-AE55-0000F80372B4")]
    [ComImport()]
    public class SimpleEdgeFeatureClass : SimpleEdgeFeature, IRow, IRowBuffer, IRowEvents, IRowSubtypes, IRowChanges, IRowCompare, IFeature, IFeatureBuffer, IFeatureEvents, IFeatureChanges, IFeatureDraw, INetworkFeature, INetworkFeatureEvents, ISimpleNetworkFeature, IEdgeFeature, ISimpleEdgeFeature, IRowEdit, IFeatureEdit, IFeatureEdit2, IFeatureSimplify, IFeatureSimplify2, IValidate, IRelatedObjectEvents, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, IFeatureProject {
        /// <summary>
        /// Explicitly implemented, so reading or writing the subtype code needs a reference typed
        /// as IRowSubtypes. Both accessors are internal calls into the COM object.
        /// </summary>
        extern int ESRI.ArcGIS.Geodatabase.IRowSubtypes.SubtypeCode { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// MarshalAs(Interface) on the returned envelope, and on the geometries and class below,
        /// means the caller receives a runtime callable wrapper around a COM interface pointer, not
        /// a managed object built in .NET.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.IEnvelope ESRI.ArcGIS.Geodatabase.IFeature.Extent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.Geodatabase.esriFeatureType ESRI.ArcGIS.Geodatabase.IFeature.FeatureType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Shape has both a getter and a setter. The setter's In attribute marshals the geometry
        /// into the COM object only, so nothing is written back to the caller's argument after the
        /// call.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.IGeometry ESRI.ArcGIS.Geodatabase.IFeature.Shape { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        extern ESRI.ArcGIS.Geometry.IGeometry ESRI.ArcGIS.Geodatabase.IFeature.ShapeCopy { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.Geodatabase.IObjectClass ESRI.ArcGIS.Geodatabase.IObject.Class { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// HasOID, OID and Table are declared here for IRow only. The same names appear again
        /// further down for IFeature and IObject, and each declaration binds only to its own
        /// interface.
        /// </summary>
        extern bool ESRI.ArcGIS.Geodatabase.IRow.HasOID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern long ESRI.ArcGIS.Geodatabase.IRow.OID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.Geodatabase.ITable ESRI.ArcGIS.Geodatabase.IRow.Table { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        
        /// <summary>
        /// IFeature's Store is implemented explicitly below. This public member therefore serves
        /// every other listed interface that declares a matching Store, while a call through an
        /// IFeature reference goes to the explicit one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Store();
        
        /// <summary>
        /// Delete follows the same split as Store: this public member is used unless the call goes
        /// through IFeature, which has its own explicit Delete below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        
        /// <summary>
        /// These parameterless event members have no managed body. Calling one from .NET forwards
        /// straight to the COM object, so any reaction to the event happens there.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnChanged();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnDelete();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnInitialize();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnNew();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnValidate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitDefaultValues();
        
        /// <summary>
        /// SpecialName with the get_ prefix exposes the getter of an indexed COM property as an
        /// ordinary method, because C# can't declare a named property that takes an argument. Index
        /// is a field position, and the result arrives as a VARIANT unpacked into object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_OriginalValue([In()] int Index);
        
        /// <summary>
        /// Explicit IFeature copies of Store and Delete. A call made through an IFeature reference
        /// lands here rather than on the public members above, although both end as internal calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IFeature.Store();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IFeature.Delete();
        
        /// <summary>
        /// This indexer is reachable only through IFeatureBuffer. Index picks a field position, and
        /// values travel in both directions as VARIANTs, so the marshaller converts a boxed int,
        /// double or string to the matching variant type.
        /// </summary>
        extern object IFeatureBuffer.this[[In()] int Index] {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// IFeatureBuffer gets its own read-only Fields, separate from the IRowBuffer, IFeature,
        /// IObject and IRow declarations of the same name later on.
        /// </summary>
        extern IFields IFeatureBuffer.Fields {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// IFeatureBuffer has its own Shape, separate from IFeature.Shape above, so the same object
        /// answers both interfaces through different declarations.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.IGeometry IFeatureBuffer.Shape {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitShape();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnSplit();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnMerge();
        
        /// <summary>
        /// All six arguments are marked In. The display, symbol and geometry go to the COM object
        /// as interface pointers, drawPhase, drawStyle and symbolInstalled go by value, and nothing
        /// comes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In()] ESRI.ArcGIS.esriSystem.esriDrawPhase drawPhase, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.ISymbol symbol, [In()] bool symbolInstalled, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [In()] esriDrawStyle drawStyle);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Connect();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Disconnect();
        
        /// <summary>
        /// This is the public OnDisconnect. INetworkFeatureEvents has its own explicit OnDisconnect
        /// below, so a caller holding that interface does not reach this member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnDisconnect();
        
        /// <summary>
        /// The returned enumerator is a wrapper around a COM IEnumNetEID pointer. The caller walks
        /// it through that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumNetEID CreateNetworkElements();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnConnect();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void INetworkFeatureEvents.OnDisconnect();
        
        /// <summary>
        /// FHidden hides this method from type library browsers, yet it stays public and callable
        /// from .NET. The element IDs are plain ints, and both bool flags are passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void DisconnectAtEndpoint([In()] int EID, [In()] int fromEID, [In()] int toEID, [In()] bool disconnectFrom, [In()] bool disconnectTo);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void DisconnectAtJunction([In()] int EID, [In()] int junctionEID);
        
        /// <summary>
        /// Every argument is an interface pointer marked In, and the method returns nothing. Any
        /// effect shows only in the COM object's state or in the objects passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void Update([In()] [MarshalAs(UnmanagedType.Interface)] INetworkFeature callingFeature, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint oldJunctionLocation, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint newJunctionLocation, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet rigidEdges, [In()] [MarshalAs(UnmanagedType.Interface)] ITransformGroup group);
        
        /// <summary>
        /// DeleteSet, BeginMoveSet, MoveSet, RotateSet, Split and SplitAttributes each appear once
        /// as a public virtual member and again as explicit IFeatureEdit2 declarations, and
        /// DeleteSet also for IFeatureEdit. The reference type used for the call decides which
        /// declaration runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteSet([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet Rows);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IFeatureEdit.DeleteSet([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet Rows);
        
        /// <summary>
        /// Returns a display feedback object as a COM interface wrapper. The features set and the
        /// start point are passed in only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Display.IDisplayFeedback BeginMoveSet([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet features, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Start);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveSet([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet features, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ILine moveVector);
        
        /// <summary>
        /// Angle is a double passed by value, and Origin is an interface pointer marked In.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RotateSet([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet features, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin, [In()] double Angle);
        
        /// <summary>
        /// The parameter is typed IGeometry, so any geometry kind marshals through it. The result
        /// is an ISet wrapper produced by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.ISet Split([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry point);
        
        /// <summary>
        /// baseFeature carries no In attribute, but a by-value parameter defaults to in, so it
        /// marshals the same way as the In-marked pointers elsewhere.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SplitAttributes([MarshalAs(UnmanagedType.Interface)] IFeature baseFeature);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IFeatureEdit2.DeleteSet([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet Rows);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Display.IDisplayFeedback IFeatureEdit2.BeginMoveSet([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet features, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Start);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IFeatureEdit2.MoveSet([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet features, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ILine moveVector);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IFeatureEdit2.RotateSet([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet features, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin, [In()] double Angle);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.esriSystem.ISet IFeatureEdit2.Split([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry point);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IFeatureEdit2.SplitAttributes([MarshalAs(UnmanagedType.Interface)] IFeature baseFeature);
        
        /// <summary>
        /// SplitWithUpdate has only this public declaration, so it is reached the same way through
        /// any reference that exposes it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.ISet SplitWithUpdate([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);
        
        /// <summary>
        /// IFeatureSimplify2 gets its own explicit SimplifyGeometry below. This public one serves
        /// the other listed interfaces that declare the same signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SimplifyGeometry([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IFeatureSimplify2.SimplifyGeometry([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);
        
        /// <summary>
        /// Returns the fields the COM object reports as invalid, wrapped as an IFields interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFields GetInvalidFields();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumRule GetInvalidRules();
        
        /// <summary>
        /// FieldName is marshalled as a BSTR, so a .NET string is converted for the call and not
        /// copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumRule GetInvalidRulesByField([In()] [MarshalAs(UnmanagedType.BStr)] string FieldName);
        
        /// <summary>
        /// Returns a bool and hands back a message through an out BSTR. With out, the string flows
        /// only from COM to the caller, and the caller's variable is overwritten.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Validate([MarshalAs(UnmanagedType.BStr)] out string ErrorMessage);
        
        /// <summary>
        /// Both arguments are interface pointers marked In, so the relationship class and the
        /// changed object are passed into the COM object and nothing is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RelatedObjectChanged([In()] [MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In()] [MarshalAs(UnmanagedType.Interface)] IObject objectThatChanged);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RelatedObjectMoved([In()] [MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In()] [MarshalAs(UnmanagedType.Interface)] IObject objectThatChanged, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ILine moveVector);
        
        /// <summary>
        /// objectsThatNeedToChange and objectsThatChanged are both ISet pointers. moveVector has no
        /// In attribute but defaults to in as a by-value parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RelatedObjectSetMoved([In()] [MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objectsThatNeedToChange, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objectsThatChanged, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ILine moveVector);
        
        /// <summary>
        /// Origin is an interface pointer and Angle a double, both passed by value. The set variant
        /// below takes the same pair after its two sets.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RelatedObjectRotated([In()] [MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In()] [MarshalAs(UnmanagedType.Interface)] IObject objectThatChanged, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin, double Angle);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RelatedObjectSetRotated([In()] [MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objectsThatNeedToChange, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objectsThatChanged, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin, double Angle);
        
        /// <summary>
        /// riid is passed by reference with In, so the Guid is sent as a pointer and not copied
        /// back. The method returns void, so a failing HRESULT from the COM object surfaces as a
        /// .NET exception rather than a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In()] ref System.Guid riid);
        
        /// <summary>
        /// outputSR is passed in as an interface pointer, and the method returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Project([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference outputSR);

        // IRowBuffer members, as callers in other parts implement them.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IRowBuffer.get_Value([In] int Index);
        /// <summary>
        /// Paired with get_Value above, these accessor-style methods are how the explicit
        /// implementation reaches IRowBuffer's indexed Value. Index is a field position, and Value
        /// is marshalled as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRowBuffer.set_Value([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// Read-only Fields for IRowBuffer, returned as an interface wrapper.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IFields IRowBuffer.Fields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        // IFeature members, as the interface declares them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        extern object IFeature.get_Value([System.Runtime.InteropServices.In] int Index);
        /// <summary>
        /// The IFeature counterpart of set_Value. Calls through an IFeature reference use this
        /// pair, not the IRowBuffer or IRow pairs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IFeature.set_Value([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        /// <summary>
        /// Fields, HasOID, OID, Table and Class are listed again here as explicit IFeature members,
        /// distinct from the IRow and IObject declarations of the same names. The cast used decides
        /// which one answers.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IFields IFeature.Fields { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern bool IFeature.HasOID { get; }
        extern long IFeature.OID { get; }
        extern ESRI.ArcGIS.Geodatabase.ITable IFeature.Table { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.Geodatabase.IObjectClass IFeature.Class { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        // IObject members, as the interface declares them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        extern object ESRI.ArcGIS.Geodatabase.IObject.get_Value([System.Runtime.InteropServices.In] int Index);
        /// <summary>
        /// The IObject counterpart of set_Value, with the same field-index and VARIANT marshalling
        /// as the other pairs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.IObject.set_Value([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        /// <summary>
        /// IObject's own Fields, HasOID, OID and Table. IObject.Class is declared near the top of
        /// the class.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IFields ESRI.ArcGIS.Geodatabase.IObject.Fields { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern bool ESRI.ArcGIS.Geodatabase.IObject.HasOID { get; }
        extern long ESRI.ArcGIS.Geodatabase.IObject.OID { get; }
        extern ESRI.ArcGIS.Geodatabase.ITable ESRI.ArcGIS.Geodatabase.IObject.Table { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        // IRow members, as the interface declares them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        extern object IRow.get_Value([System.Runtime.InteropServices.In] int Index);
        /// <summary>
        /// The IRow pair of Value accessors. IRow's HasOID, OID and Table are declared near the top
        /// of the class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IRow.set_Value([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        /// <summary>
        /// IRow's Fields, the last of the same-named Fields declarations. Each one binds only to
        /// the interface named in front of it.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IFields IRow.Fields { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
}
