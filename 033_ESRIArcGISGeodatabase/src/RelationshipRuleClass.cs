/*
 * Declares a COM-imported, creatable class for a relationship rule. Constructing it with new
 * creates the COM object named by the Guid attribute, and the runtime forwards each extern member
 * to it, so state and any checks live there, not in managed code. The rule's settings are
 * properties of IRule and IRelationshipRule, both implemented explicitly, so callers must cast to
 * one of those interfaces to reach them. The same state can be written out and read back through
 * IXMLSerialize or IPersistStream, and copied or compared through IClone.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{


    /// <summary>
    /// <para>A constraint rule on relationship classes.</para>
    /// </summary>
    [Guid("F84C6C1E-47FF-11D2-9933-0000F80372B4")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RelationshipRuleClass : RelationshipRule, IRule, IRelationshipRule, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IClone
    {
        #region IRelationshipRule Implementations
        /// <summary>
        /// <para>Category provides a user-defined value that can be used to determine if a rule is the correct type.</para>
        /// </summary>
        extern int IRelationshipRule.Category
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // No check is made on this side; the int goes straight to the COM object.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern string IRelationshipRule.Helpstring
        {
            // Both accessors marshal the help string as a BSTR, so the managed string is converted
            // on each call rather than shared with the COM object.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// <para>ID  an unique identifier for this rule within an IRelationshipClass.</para>
        /// </summary>
        extern int IRelationshipRule.ID
        {
            // FHidden hides the getter and setter from type-library browsers only. Callers holding
            // an IRelationshipRule can still read and assign the ID.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [param: In]
            set;
        }

        /// <summary>
        /// <para>Type  identifies what the rule does.</para>
        /// </summary>
        extern esriRuleType IRelationshipRule.Type
        {
            // No setter is declared, so the rule type can only be read here.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        #endregion

        #region IXMLSerialize Implementations
        /// <summary>
        /// Writes the rule into the supplied IXMLSerializeData, and Deserialize below reads a rule
        /// from such data.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        #endregion

        #region IPersistStream Implementations
        /// <summary>
        /// <para>Retrieves the class identifier (CLSID) of an object.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        /// <summary>
        /// <para>Checks an object for changes since it was last saved.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// <para>Initializes an object from the stream where it was previously saved.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// <para>Saves an object to a stream.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// <para>Returns the size in bytes of the stream needed to save an object.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        #endregion

        #region IClone Implementations
        /// <summary>
        /// The copy comes back typed as IClone; cast it to IRelationshipRule or IRule to reach the
        /// rule properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

        /// <summary>
        /// Takes its state from src into this existing instance instead of returning a new object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

        /// <summary>
        /// IsEqual and IsIdentical each compare against another IClone and answer with a bool. They
        /// are separate COM calls, so nothing here ties the result of one to the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        #endregion

        // IRule members, as its derived interfaces and callers carry them.
        extern int IRule.Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        /// <summary>
        /// Helpstring, like Category above and ID and Type below, is declared again for IRule,
        /// separately from the IRelationshipRule members. Which of the two a call reaches depends
        /// on the interface the caller casts to.
        /// </summary>
        extern string IRule.Helpstring { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] set; }
        /// <summary>
        /// The FHidden flag is repeated on these accessors, so the ID is hidden from browsers under
        /// both interfaces.
        /// </summary>
        extern int IRule.ID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)] [param: System.Runtime.InteropServices.In] set; }
        extern esriRuleType IRule.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Class IDs, cardinality bounds and subtype codes are plain ints with a getter and setter,
        /// passed to the COM object unchanged. Nothing in this declaration relates a minimum to its
        /// maximum.
        /// </summary>
        extern int IRelationshipRule.DestinationClassID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern int IRelationshipRule.DestinationMaximumCardinality { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern int IRelationshipRule.DestinationMinimumCardinality { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern int IRelationshipRule.DestinationSubtypeCode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The origin members mirror the destination ones above: one property each for class ID,
        /// the two cardinality bounds and the subtype code.
        /// </summary>
        extern int IRelationshipRule.OriginClassID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern int IRelationshipRule.OriginMaximumCardinality { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern int IRelationshipRule.OriginMinimumCardinality { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern int IRelationshipRule.OriginSubtypeCode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
