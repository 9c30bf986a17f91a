/*
 * Wraps a creatable COM solver class, identified by the Guid on the class, as a .NET type whose
 * extern InternalCall members have no managed body and are forwarded by the runtime to the COM
 * object. Data flows around the INAContext: CreateContext builds one from a network dataset
 * element and a name, and CreateLayer, UpdateContext, Bind, Solve, ApplyTravelMode and
 * CreateForwardStar each take a context as input. INASolverSettings3 and
 * INATimeAwareSolverSettings3 repeat the properties of their version-2 interfaces as separate
 * explicit members, and each adds one property. The remaining members cover stream and XML
 * persistence, cloning and COM error-info support.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.NetworkAnalyst {
    /// <summary>
    /// No class interface is generated, so callers reach these members through the listed
    /// interfaces or the public virtual methods, and FCanCreate marks the class as creatable.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("52B62278-735F-4DA1-8A4E-2E6F4E3BCD60")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NAVRPSolverClass : NAVRPSolver, INASolver, INASolverSettings, INASolverSettings2, INASolverSettings3, INAVRPSolver, INASolverOutputGeneralization, INATimeAwareSolverSettings, INATimeAwareSolverSettings2, INATimeAwareSolverSettings3, INASolverOverrides, IPersist, IPersistStream, IClone, IXMLSerialize, ISupportErrorInfo, INASolverForwardStar {
        /// <summary>
        /// Takes an INAContext, such as one returned by CreateContext, and returns the new layer as
        /// a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern INALayer CreateLayer([In, MarshalAs(UnmanagedType.Interface)] INAContext Context);
        /// <summary>
        /// Takes an existing INALayer rather than a context and reports its outcome as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool UpdateLayer([In, MarshalAs(UnmanagedType.Interface)] INALayer layer);
        /// <summary>
        /// Besides the context, Solve takes an IGPMessages collection and an ITrackCancel, both
        /// passed as COM interface pointers, and returns its outcome as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Solve([In, MarshalAs(UnmanagedType.Interface)] INAContext NAContext, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages messages, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);
        /// <summary>
        /// Produces the INAContext that the layer, solve, bind and forward-star members take; the
        /// name is marshalled as a COM BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern INAContext CreateContext([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDENetworkDataset network, [In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// UpdateContext and Bind below take the same three arguments: an existing context, a
        /// network dataset element and a message collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateContext([In, MarshalAs(UnmanagedType.Interface)] INAContext NAContext, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDENetworkDataset network, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages messages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Bind([In, MarshalAs(UnmanagedType.Interface)] INAContext Context, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDENetworkDataset network, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages messages);
        /// <summary>
        /// With SpecialName, this pair forms the setter and getter of an indexed property keyed by
        /// toLevel. The setter takes the index first and the new value last, so
        /// set_NumTransitionToHierarchy(2, 5) passes 5 as the value for level 2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_NumTransitionToHierarchy([In] int toLevel, [In] int Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern int get_NumTransitionToHierarchy([In] int toLevel);
        /// <summary>
        /// These INASolverSettings2 members are explicit implementations reachable only through an
        /// INASolverSettings2 reference. Strings are marshalled as BSTR, and string lists are
        /// passed as IStringArray interface pointers.
        /// </summary>
        extern IStringArray INASolverSettings2.AccumulateAttributeNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern string INASolverSettings2.ImpedanceAttributeName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern bool INASolverSettings2.IgnoreInvalidLocations { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern IStringArray INASolverSettings2.RestrictionAttributeNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern ESRI.ArcGIS.Geodatabase.esriNetworkForwardStarBacktrack INASolverSettings2.RestrictUTurns { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern bool INASolverSettings2.UseHierarchy { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern string INASolverSettings2.HierarchyAttributeName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern int INASolverSettings2.HierarchyLevelCount { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Explicit indexer keyed by an int level, declared as a separate member from the public
        /// NumTransitionToHierarchy accessors even though both take a level.
        /// </summary>
        extern int INASolverSettings2.this[[In] int level] { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// The value travels as a COM VARIANT because it is an object marked UnmanagedType.Struct,
        /// so it can carry any Automation-compatible type. The property is keyed by an attribute
        /// name and a parameter name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_AttributeParameterValue([In, MarshalAs(UnmanagedType.BStr)] string AttributeName, [In, MarshalAs(UnmanagedType.BStr)] string paramName);
        /// <summary>
        /// Setter of the same keyed property: the two name keys come first and the VARIANT value
        /// comes last.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_AttributeParameterValue([In, MarshalAs(UnmanagedType.BStr)] string AttributeName, [In, MarshalAs(UnmanagedType.BStr)] string paramName, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// INASolverSettings3 repeats every INASolverSettings2 property as its own explicit member,
        /// so each call goes to that interface's own method on the COM object.
        /// </summary>
        extern IStringArray INASolverSettings3.AccumulateAttributeNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern string INASolverSettings3.ImpedanceAttributeName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern bool INASolverSettings3.IgnoreInvalidLocations { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern IStringArray INASolverSettings3.RestrictionAttributeNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern ESRI.ArcGIS.Geodatabase.esriNetworkForwardStarBacktrack INASolverSettings3.RestrictUTurns { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern bool INASolverSettings3.UseHierarchy { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern string INASolverSettings3.HierarchyAttributeName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern int INASolverSettings3.HierarchyLevelCount { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern int INASolverSettings3.this[[In] int level] { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// The only property in INASolverSettings3 that INASolverSettings2 lacks.
        /// </summary>
        extern bool INASolverSettings3.ResetHierarchyRangesOnBind { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Takes the context and an INetworkTravelMode, both as COM interface pointers, and returns
        /// nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ApplyTravelMode([In, MarshalAs(UnmanagedType.Interface)] INAContext Context, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetworkTravelMode TravelMode);
        /// <summary>
        /// By default a DateTime crosses to COM as an OLE Automation DATE. Version 3 of the
        /// time-aware settings repeats TimeOfDay and TimeOfDayUsage from version 2 and adds
        /// TimeOfDayIsUTC.
        /// </summary>
        extern DateTime INATimeAwareSolverSettings2.TimeOfDay { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern esriNATimeOfDayUsage INATimeAwareSolverSettings2.TimeOfDayUsage { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern DateTime INATimeAwareSolverSettings3.TimeOfDay { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern esriNATimeOfDayUsage INATimeAwareSolverSettings3.TimeOfDayUsage { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern bool INATimeAwareSolverSettings3.TimeOfDayIsUTC { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// GetClassID is declared twice, as this public method and as an explicit IPersistStream
        /// member below, and each returns the class id through an out Guid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty is a COM BOOL passed as an int; under the IPersistStream contract, a nonzero
        /// value clears the dirty flag after a successful save.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// Reports the upper bound in bytes that Save may write, returned through an out 64-bit
        /// unsigned integer structure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// Clone returns the copy typed as IClone, and the IClone members below pass the other
        /// object as an IClone interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        /// <summary>
        /// XML persistence reads and writes through an IXMLSerializeData object and is separate
        /// from the IStream-based Save and Load above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        /// <summary>
        /// Takes the interface id by ref, matching the REFIID parameter of the COM
        /// ISupportErrorInfo method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
        /// <summary>
        /// IsForwardTraversal selects the traversal direction of the returned
        /// INetworkForwardStarEx, which is built for the given context.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.INetworkForwardStarEx CreateForwardStar([In, MarshalAs(UnmanagedType.Interface)] INAContext Context, [In] bool IsForwardTraversal);
    }
}
