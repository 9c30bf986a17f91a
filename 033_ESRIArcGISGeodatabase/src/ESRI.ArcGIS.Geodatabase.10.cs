/*
 * Declares .NET bindings for a group of COM coclasses from the geodatabase library. Each coclass
 * gets two types: an interface that carries its GUID and a CoClass attribute, so that writing new
 * on that interface creates the COM object, and a ComImport class whose extern members the runtime
 * forwards to that object. None of the members has a managed body, so every call and every
 * property access goes through COM interop: strings are marshaled as BSTRs, object values as
 * VARIANTs and interface arguments as COM interface pointers. Where several interfaces declare a
 * member of the same name, the class gives each interface its own explicit implementation so that
 * every interface slot is bound. Indexed properties, which C# cannot declare, appear as get_ and
 * set_ methods marked SpecialName.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// Represents a diagram template.
	/// <para>More information on the <c>IDiagramTemplate</c>  interface</para>
	/// <para><para>Coclass: <c><see cref="T:ESRI.ArcGIS.Geodatabase.DiagramTemplate">DiagramTemplate</see> </c> </para></para>
	/// </summary>
	[Guid("AFB9BA3D-4461-44e3-BCC4-7F740B56D64B")]
	[CoClass(typeof(DiagramTemplateClass))]
	[ComImport]
	public interface DiagramTemplate : IDiagramTemplate, IDiagramTemplateCore, IRowEvents, IRowCompare, IRowSubtypes, IRowChanges, IValidate, IRelatedObjectEvents
	{
		/// <summary>
		/// Deletes this diagram.
		/// <para>More information on the <c> IRow.Delete</c> method</para>
		/// </summary>
		new void Delete();

		/// <summary>
		/// Stores this diagram.
		/// <para>More information on the<c> IRow.Store</c> method</para>
		/// </summary>
		new void Store();
	}

	/// <summary>
	/// Binds the diagram template coclass. ClassInterfaceType.None means no class interface is
	/// generated, so callers reach these members through the listed interfaces, and each public
	/// virtual method serves whichever of those interfaces declares it.
	/// </summary>
	[Guid("AFB9BA3D-4461-44e3-BCC4-7F740B56D64B")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class DiagramTemplateClass : DiagramTemplate, IDiagramTemplate, IDiagramTemplateCore, IRow, IRowEdit, IRowBuffer, IRowEvents, IRowCompare, IRowSubtypes, IRowChanges, IValidate, IRelatedObjectEvents, IObject
	{
        /// <summary>
        /// The subtype code is read and written through IRowSubtypes only, because it is
        /// implemented explicitly; both the getter and the setter are forwarded to the native
        /// object.
        /// </summary>
        extern int ESRI.ArcGIS.Geodatabase.IRowSubtypes.SubtypeCode { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// Returns the object class this row belongs to as a COM interface pointer; it is reachable
		/// only through an IObject reference.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IObjectClass ESRI.ArcGIS.Geodatabase.IObject.Class { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		/// <summary>
		/// HasOID says whether the row has an object ID; OID is marshaled as a 64-bit integer.
		/// </summary>
		extern bool ESRI.ArcGIS.Geodatabase.IRow.HasOID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern long ESRI.ArcGIS.Geodatabase.IRow.OID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.Geodatabase.ITable ESRI.ArcGIS.Geodatabase.IRow.Table { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

		/// <summary>
		/// This public Store, and the public Delete below, implement the DiagramTemplate interface,
		/// which redeclares both with new. IRow and IObject each get their own explicit Store and
		/// Delete further down, so all three interface slots are bound separately.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Store();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();

		/// <summary>
		/// Indexed property getter. It takes a layout name, passed as a BSTR, and returns the
		/// parameters for that layout as an IPropertySet interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet get_DiagramLayoutParameters([In, MarshalAs(UnmanagedType.BStr)] string layoutName);

		/// <summary>
		/// IRow's own Store slot: calling Store through an IRow reference lands here, not on the
		/// public method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRow.Store();

		/// <summary>
		/// IRow's Delete slot, kept apart from the public Delete and the IObject one for the same
		/// reason as Store.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRow.Delete();

		/// <summary>
		/// Deletes the rows held in the given set with a single call; the set travels as an ISet
		/// interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteSet([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet Rows);

		/// <summary>
		/// The row event callbacks (changed, delete, initialize, new, validate) take no arguments
		/// and return nothing.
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
		/// Indexed getter for the original value of the field at position Index. It is marshaled as
		/// a VARIANT, so any field type comes back boxed in object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_OriginalValue([In] int Index);

		/// <summary>
		/// These validation queries return, in turn, the fields that fail validation, the rules
		/// that fail, and the rules that fail for one field named by a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IFields GetInvalidFields();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumRule GetInvalidRules();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumRule GetInvalidRulesByField([In, MarshalAs(UnmanagedType.BStr)] string FieldName);

		/// <summary>
		/// Returns whether the row validates; the error text comes back through the out BSTR
		/// parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Validate([MarshalAs(UnmanagedType.BStr)] out string ErrorMessage);

		/// <summary>
		/// Notifications from related objects, each passed together with the relationship class
		/// that links them. The Moved variants carry a move vector and the Rotated variants an
		/// origin and an angle. The Set variants take two ISet pointers: the objects that changed
		/// and the objects that need to change.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RelatedObjectChanged([In, MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In, MarshalAs(UnmanagedType.Interface)] IObject objectThatChanged);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RelatedObjectMoved([In, MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In, MarshalAs(UnmanagedType.Interface)] IObject objectThatChanged, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ILine moveVector);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RelatedObjectSetMoved([In, MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objectsThatNeedToChange, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objectsThatChanged, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ILine moveVector);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RelatedObjectRotated([In, MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In, MarshalAs(UnmanagedType.Interface)] IObject objectThatChanged, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin, double Angle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RelatedObjectSetRotated([In, MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objectsThatNeedToChange, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objectsThatChanged, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin, double Angle);

		/// <summary>
		/// IObject's Store and Delete slots, bound apart from IRow's slots and the public methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IObject.Store();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IObject.Delete();

		// IRowBuffer members, as callers in other parts implement them.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IRowBuffer.get_Value([In] int Index);
		/// <summary>
		/// The value is marshaled in as a VARIANT, so a boxed managed value is converted to the
		/// matching VARIANT type on the way to the native object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRowBuffer.set_Value([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);
		/// <summary>
		/// Returns the field collection that the index-based Value accessors refer to.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IFields IRowBuffer.Fields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		// IObject members, as the interface declares them.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		extern object IObject.get_Value([System.Runtime.InteropServices.In] int Index);
		/// <summary>
		/// IObject's Value setter, a separate slot from the IRowBuffer and IRow setters even though
		/// all three have the same signature.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IObject.set_Value([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
		/// <summary>
		/// IObject's Fields, HasOID, OID and Table are bound apart from IRow's copies so that the
		/// IObject interface has its own implementation for each of them.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IFields IObject.Fields { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern bool IObject.HasOID { get; }
		extern long IObject.OID { get; }
		extern ESRI.ArcGIS.Geodatabase.ITable IObject.Table { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		// IRow members, as the interface declares them.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		extern object IRow.get_Value([System.Runtime.InteropServices.In] int Index);
		/// <summary>
		/// IRow's Value setter, the third copy of the same indexed member.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IRow.set_Value([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
		/// <summary>
		/// IRow's Fields getter, the last of the duplicated row members.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IFields IRow.Fields { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	}

	/// <summary>
	/// Represents a difference cursor.
	/// Optional interface <c><see cref="T:ESRI.ArcGIS.Geodatabase.IDifferenceCursor">IDifferenceCursor</see> </c>
	/// Implemented optional Interfaces <c><see cref="T:ESRI.ArcGIS.Geodatabase.IDifferenceCursor">IDifferenceCursor</see> </c>
	/// <para><para> Coclass: <c><see cref="T:ESRI.ArcGIS.Geodatabase.DifferenceCursor">DifferenceCursor</see> </c> </para></para>
	/// </summary>
	[Guid("23A7329D-AB83-11D4-A64C-0008C711C8C1")]
	[CoClass(typeof(DifferenceCursorClass))]
	[ComImport]
	public interface DifferenceCursor : IDifferenceCursor
	{
	}

	/// <summary>
	/// Binds the difference cursor coclass, whose only member is the Next method of
	/// IDifferenceCursor.
	/// </summary>
	[Guid("23A7329E-AB83-11D4-A64C-0008C711C8C1")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class DifferenceCursorClass : DifferenceCursor, IDifferenceCursor
	{
		/// <summary>
		/// Returns the next difference through two out parameters: the object ID as a 64-bit
		/// integer and the row as a COM interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Next(out System.Int64 OID, [MarshalAs(UnmanagedType.Interface)] out IRow differenceRow);
	}

	/// <summary>
	/// Documentation information for a geographic dataset.
	/// </summary>
	[Guid("8BC2E4F7-0264-41bf-B2FE-347C0BBDD361")]
	[CoClass(typeof(DocumentationInfoClass))]
	[ComImport]
	public interface DocumentationInfo : IDocumentationInfo, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersistStream
	{
	}

	/// <summary>
	/// Creatable (FCanCreate) coclass for documentation data. Its state can be written as XML
	/// through IXMLSerialize or as a binary stream through IPersistStream.
	/// </summary>
	[Guid("8BC2E4F6-0264-41bf-B2FE-347C0BBDD361")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class DocumentationInfoClass : DocumentationInfo, IDocumentationInfo, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist
	{
		/// <summary>
		/// Returns the embedded data as a byte array.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern byte[] get_EmbeddedData();

		/// <summary>
		/// The array is passed by reference but marked [In], so data flows to the native object and
		/// is not marshaled back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_EmbeddedData([In] ref byte[] Data);
		/// <summary>
		/// Read-only URL, returned as a BSTR.
		/// </summary>
		public virtual extern string URL { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		/// <summary>
		/// Serialize and Deserialize write this object's state into, and read it from, an
		/// IXMLSerializeData.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		/// <summary>
		/// Reports the coclass's class ID through the out Guid; this is the slot that
		/// IPersistStream declares.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		/// <summary>
		/// Load restores state from a COM IStream; Save writes it there.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		/// <summary>
		/// fClearDirty is a COM BOOL carried as an int, so any nonzero value means true.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// Reports the maximum size Save may write, as an unsigned 64-bit structure, so a caller
		/// can size the stream ahead of time.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		/// <summary>
		/// IPersist's GetClassID slot, implemented apart from the public one because the class
		/// lists IPersist separately from IPersistStream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out Guid pClassID);
	}

	/// <summary>
	/// A rule that defines edge connectivity.
	/// <para>More information on the <c>IEdgeConnectivityRule</c> interface, which is optional on this class.</para>
	/// <para> Optional interface <c><see cref="T:ESRI.ArcGIS.Geodatabase.IEdgeConnectivityRule">IEdgeConnectivityRule</see> </c> </para>
	/// <para> Implemented optional interfaces: <c><see cref="T:ESRI.ArcGIS.Geodatabase.IConnectivityRule">IConnectivityRule</see></c>  <c><see cref="T:ESRI.ArcGIS.Geodatabase.IEdgeConnectivityRule">IEdgeConnectivityRule</see> </c> <c><see cref="T:ESRI.ArcGIS.Geodatabase.IRule">IRule</see></c>  </para>
	/// <para><para>Coclass: <c><see cref="T:ESRI.ArcGIS.Geodatabase.EdgeConnectivityRule">EdgeConnectivityRule</see> </c> </para></para>
	/// </summary>
	[Guid("F290D9E0-58E5-11D2-AB26-000000000000")]
	[CoClass(typeof(EdgeConnectivityRuleClass))]
	[ComImport]
	public interface EdgeConnectivityRule : IEdgeConnectivityRule, IRule, IConnectivityRule, ESRI.ArcGIS.esriSystem.IXMLSerialize
	{
	}

	/// <summary>
	/// Creatable coclass for an edge connectivity rule. IRule, IConnectivityRule and
	/// IEdgeConnectivityRule all declare Category, Helpstring, ID and Type, so each of these
	/// members gets three explicit implementations, one for each interface.
	/// </summary>
	[Guid("F290D9E0-58E5-11D2-AB26-000000000000")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class EdgeConnectivityRuleClass : EdgeConnectivityRule, IRule, IConnectivityRule, IEdgeConnectivityRule, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersistStream
	{
		/// <summary>
		/// IConnectivityRule's copy of Category, readable and writable.
		/// </summary>
		extern int IConnectivityRule.Category
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Helpstring is marshaled as a BSTR in both directions.
		/// </summary>
		extern string IConnectivityRule.Helpstring
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// ID is marked FHidden, which hides it from type library browsers; it can still be read
		/// and written.
		/// </summary>
		extern int IConnectivityRule.ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[param: In]
			set;
		}

		/// <summary>
		/// Type has only a getter here, as in the other two interfaces, so the rule type cannot be
		/// assigned through any of them.
		/// </summary>
		extern esriRuleType IConnectivityRule.Type
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// IEdgeConnectivityRule's copies of the same four rule members begin here.
		/// </summary>
		extern int IEdgeConnectivityRule.Category
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern string IEdgeConnectivityRule.Helpstring
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern int IEdgeConnectivityRule.ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[param: In]
			set;
		}

		extern esriRuleType IEdgeConnectivityRule.Type
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Indexed getter for the subtype code of the junction at position Index. GetJunctionInfo
		/// returns both the class ID and the subtype code for the same Index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_JunctionSubtypeCode([In] int Index);

		/// <summary>
		/// A junction is identified by a class ID and a subtype code together; ContainsJunction
		/// checks for that same pair.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddJunction([In] int ClassID, [In] int SubtypeCode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool ContainsJunction([In] int ClassID, [In] int SubtypeCode);

		/// <summary>
		/// Returns both parts of the junction at Index through out parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetJunctionInfo([In] int Index, out int ClassID, out int SubtypeCode);

		/// <summary>
		/// XML persistence of the rule, paired the same way as on the documentation info class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		/// <summary>
		/// IClone members: Clone returns a new IClone, Assign takes state from src, and IsEqual and
		/// IsIdentical compare this object with another IClone.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

		/// <summary>
		/// Binary persistence through IPersistStream. IPersist is not listed on this class, so
		/// there is no separate GetClassID slot for it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		/// <summary>
		/// As elsewhere, fClearDirty is a COM BOOL passed as an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		// IRule members, as its derived interfaces and callers carry them.
		extern int IRule.Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
		/// <summary>
		/// IRule's Helpstring, ID and Type, together with the Category above, make up the third set
		/// of explicit rule members.
		/// </summary>
		extern string IRule.Helpstring { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] set; }
		extern int IRule.ID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)] [param: System.Runtime.InteropServices.In] set; }
		extern esriRuleType IRule.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The default junction is identified by a class ID and a subtype code, which are set as
        /// two separate integers.
        /// </summary>
        extern int IEdgeConnectivityRule.DefaultJunctionClassID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern int IEdgeConnectivityRule.DefaultJunctionSubtypeCode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The from edge and the to edge are each identified the same way, by a class ID paired
        /// with a subtype code.
        /// </summary>
        extern int IEdgeConnectivityRule.FromEdgeClassID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern int IEdgeConnectivityRule.FromEdgeSubtypeCode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern int IEdgeConnectivityRule.ToEdgeClassID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern int IEdgeConnectivityRule.ToEdgeSubtypeCode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
	}

	/// <summary>
	/// Represents a network edge feature source.
	/// <para>More information on the <c>INetworkSource</c> interface, which is optional on this class.</para>
	/// <para> Optional interface <c><see cref="T:ESRI.ArcGIS.Geodatabase.INetworkSource">INetworkSource</see> </c> </para>
	/// <para> Implemented optional interfaces: <c><see cref="T:ESRI.ArcGIS.Geodatabase.IEdgeFeatureSource">IEdgeFeatureSource</see></c>  <c><see cref="T:ESRI.ArcGIS.Geodatabase.INetworkSource">INetworkSource</see> </c>  </para>
	/// <para><para>Coclass: <c><see cref="T:ESRI.ArcGIS.Geodatabase.EdgeFeatureSource">EdgeFeatureSource</see> </c> </para></para>
	/// </summary>
	[Guid("8000E37C-206F-4562-808B-5428D57D51E3")]
	[CoClass(typeof(EdgeFeatureSourceClass))]
	[ComImport]
	public interface EdgeFeatureSource : IEdgeFeatureSource, INetworkSource
	{
	}

	/// <summary>
	/// Creatable coclass for an edge feature source in a network; the members shown map subtype
	/// codes to connectivity groups.
	/// </summary>
	[Guid("F2140D50-6B26-414D-A39F-F35AC54D10DE")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class EdgeFeatureSourceClass : EdgeFeatureSource, INetworkSource, IEdgeFeatureSource
	{
		/// <summary>
		/// Indexed getter keyed by subtype code. For example, get_SubtypeConnectivityGroup(2) asks
		/// for the group assigned to subtype 2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_SubtypeConnectivityGroup([In] int SubtypeCode);

		/// <summary>
		/// Assigns a connectivity group number to one subtype code; the getter above reads it back
		/// by the same code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_SubtypeConnectivityGroup([In] int SubtypeCode, [In] int group);
	}

	/// <summary>
	/// Represents a network edge feature source in a utility network.
	/// <para>More information on the <c>IEdgeSource</c> interface, which is optional on this class.</para>
	/// <para> Optional interface <c><see cref="T:ESRI.ArcGIS.Geodatabase.IEdgeSource">IEdgeSource</see> </c> </para>
	/// <para> Implemented optional interfaces: <c><see cref="T:ESRI.ArcGIS.Geodatabase.IUtilityNetworkSource">IUtilityNetworkSource</see></c>  <c><see cref="T:ESRI.ArcGIS.Geodatabase.IEdgeSource">IEdgeSource</see> </c>  </para>
	/// <para><para>Coclass: <c><see cref="T:ESRI.ArcGIS.Geodatabase.EdgeSource">EdgeSource</see> </c> </para></para>
	/// </summary>
	[Guid("0C996804-2191-42ab-AC54-7F185ADC57CE")]
	[CoClass(typeof(EdgeSourceClass))]
	[ComImport]
	public interface EdgeSource : IEdgeSource, INetworkSource, IUtilityNetworkSource
	{
	}

	/// <summary>
	/// Creatable coclass for an edge source in a utility network. Its policies are looked up by a
	/// pair of asset group and asset type codes.
	/// </summary>
	[Guid("AA78674F-E91E-4922-B5A2-D28F26621927")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class EdgeSourceClass : EdgeSource, IEdgeSource, INetworkSource, IUtilityNetworkSource
	{
		/// <summary>
		/// Reports whether the given network source property is supported, as a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_SupportedProperty([In] esriNetworkSourceSupportedProperty Property);

		/// <summary>
		/// Returns the edge connectivity policy for one asset group and asset type pair; both codes
		/// are needed to select it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern esriNetworkEdgeConnectivityPolicy get_ConnectivityPolicy([In] int AssetGroupCode, [In] int AssetTypeCode);

		/// <summary>
		/// Returns the container split policy for the same asset group and asset type pair, as a
		/// bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_ContainerSplitPolicy([In] int AssetGroupCode, [In] int AssetTypeCode);

		/// <summary>
		/// Read-only numeric ID of the source.
		/// </summary>
		extern int IUtilityNetworkSource.ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The network element type of this source, readable and writable.
		/// </summary>
		extern esriNetworkElementType IUtilityNetworkSource.ElementType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// The source name, marshaled as a BSTR in both directions.
		/// </summary>
		extern string IUtilityNetworkSource.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Properties are exchanged as an IPropertySet interface pointer in both directions.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.IPropertySet IUtilityNetworkSource.Properties
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Flag for whether geometry takes part in connectivity, readable and writable.
		/// </summary>
		extern bool IUtilityNetworkSource.UsesGeometryInConnectivity
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// SourceType has only a getter, so it cannot be assigned through this interface.
		/// </summary>
		extern esriNetworkSourceType IUtilityNetworkSource.SourceType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The source's network directions, get and set as an INetworkSourceDirections interface.
		/// </summary>
		extern INetworkSourceDirections IUtilityNetworkSource.NetworkSourceDirections
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// GeometryType is read-only, like SourceType and ID.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.esriGeometryType IUtilityNetworkSource.GeometryType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
}
