/*
 * Exposes a COM coclass to .NET, identified by a fixed CLSID, so managed code can create it with
 * new and reach its rule settings, XML and stream persistence, and cloning through the listed
 * interfaces. Every member is an extern InternalCall stub, so the runtime forwards each call to
 * the unmanaged object and no logic runs in managed code. Most members are explicit interface
 * implementations, so callers must cast to an interface such as IJunctionConnectivityRule2 before
 * reading or setting them. Category, Helpstring, ID and Type repeat across IRule,
 * IConnectivityRule, IJunctionConnectivityRule and IJunctionConnectivityRule2 because each
 * interface has its own vtable slots, and the one COM object serves all of them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{	
	/// <summary>
	/// ComImport with ClassInterfaceType.None means the runtime generates no class interface of its
	/// own, and FCanCreate marks the coclass as creatable, so new JunctionConnectivityRuleClass()
	/// goes through COM activation using this Guid.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("F290D9E1-58E5-11D2-AB26-000000000000"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class JunctionConnectivityRuleClass : JunctionConnectivityRule, IRule, IConnectivityRule, IJunctionConnectivityRule, IJunctionConnectivityRule2, IXMLSerialize, IClone, IPersistStream
	{
		extern int IConnectivityRule.Category { [MethodImpl(MethodImplOptions.InternalCall)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }

		/// <summary>
		/// BStr marshaling converts between a .NET string and a COM BSTR in both directions, and a
		/// null string passed to the setter arrives as a null BSTR.
		/// </summary>
		extern string IConnectivityRule.Helpstring { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)]set; }

		/// <summary>
		/// FHidden only hides ID from type-library browsers; the getter and setter stay callable
		/// through the interface.
		/// </summary>
		extern int IConnectivityRule.ID { [TypeLibFunc(TypeLibFuncFlags.FHidden)][MethodImpl(MethodImplOptions.InternalCall)]get; [TypeLibFunc(TypeLibFuncFlags.FHidden)][MethodImpl(MethodImplOptions.InternalCall)][param: In]set; }

		/// <summary>
		/// Type has a getter only, so the rule type cannot be assigned through this interface.
		/// </summary>
		extern esriRuleType IConnectivityRule.Type { [MethodImpl(MethodImplOptions.InternalCall)]get; }
 
		extern int IJunctionConnectivityRule.Category { [MethodImpl(MethodImplOptions.InternalCall)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }

		extern string IJunctionConnectivityRule.Helpstring { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)]set; }

		extern int IJunctionConnectivityRule.ID { [TypeLibFunc(TypeLibFuncFlags.FHidden)][MethodImpl(MethodImplOptions.InternalCall)]get; [TypeLibFunc(TypeLibFuncFlags.FHidden)][MethodImpl(MethodImplOptions.InternalCall)][param: In]set; }

		extern esriRuleType IJunctionConnectivityRule.Type { [MethodImpl(MethodImplOptions.InternalCall)]get; }
 
		extern int IJunctionConnectivityRule2.Category { [MethodImpl(MethodImplOptions.InternalCall)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }

		extern string IJunctionConnectivityRule2.Helpstring { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)]set; }

		extern int IJunctionConnectivityRule2.ID { [TypeLibFunc(TypeLibFuncFlags.FHidden)][MethodImpl(MethodImplOptions.InternalCall)]get; [TypeLibFunc(TypeLibFuncFlags.FHidden)][MethodImpl(MethodImplOptions.InternalCall)][param: In]set; }

		extern esriRuleType IJunctionConnectivityRule2.Type { [MethodImpl(MethodImplOptions.InternalCall)]get; }
 
		/// <summary>
		/// The four Edge members and the four Junction members below are plain integers passed
		/// unchanged to the COM object; nothing in managed code checks that a minimum cardinality
		/// does not exceed its maximum.
		/// </summary>
		extern int IJunctionConnectivityRule2.EdgeClassID { [MethodImpl(MethodImplOptions.InternalCall)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }

		extern int IJunctionConnectivityRule2.EdgeSubtypeCode { [MethodImpl(MethodImplOptions.InternalCall)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }

		extern int IJunctionConnectivityRule2.EdgeMinimumCardinality { [MethodImpl(MethodImplOptions.InternalCall)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }

		extern int IJunctionConnectivityRule2.EdgeMaximumCardinality { [MethodImpl(MethodImplOptions.InternalCall)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }

		extern int IJunctionConnectivityRule2.JunctionClassID { [MethodImpl(MethodImplOptions.InternalCall)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }

		extern int IJunctionConnectivityRule2.JunctionSubtypeCode { [MethodImpl(MethodImplOptions.InternalCall)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }

		extern int IJunctionConnectivityRule2.JunctionMinimumCardinality { [MethodImpl(MethodImplOptions.InternalCall)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }

		extern int IJunctionConnectivityRule2.JunctionMaximumCardinality { [MethodImpl(MethodImplOptions.InternalCall)]get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }

		/// <summary>
		/// Serialize and Deserialize hand the same IXMLSerializeData interface pointer to the COM
		/// object, which writes its state into it or reads it back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize(
			[In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize(
			[In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		/// <summary>
		/// Clone returns the copy typed as IClone, so callers cast the result to the rule interface
		/// they need.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign(
			[In, MarshalAs(UnmanagedType.Interface)] IClone src);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual(
			[In, MarshalAs(UnmanagedType.Interface)] IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical(
			[In, MarshalAs(UnmanagedType.Interface)] IClone other);

		/// <summary>
		/// GetClassID, IsDirty, Load, Save and GetSizeMax belong to the COM IPersistStream
		/// interface, and the out Guid receives the CLSID needed to recreate the object before
		/// calling Load.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(
			out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load(
			[In, MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// Under IPersistStream a nonzero fClearDirty asks the object to reset its dirty flag after
		/// saving, and 0 leaves the flag as it was.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save(
			[In, MarshalAs(UnmanagedType.Interface)] IStream pstm, 
			[In] int fClearDirty);

		/// <summary>
		/// _ULARGE_INTEGER receives an unsigned 64-bit upper bound on the number of bytes Save
		/// would write, which lets a caller size a stream beforehand.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(
			out _ULARGE_INTEGER pcbSize);

		// IRule members, as its derived interfaces and callers carry them.
		extern int IRule.Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
		/// <summary>
		/// The fully qualified attribute names here behave the same as the short forms above; these
		/// IRule slots are the base set that the other rule interfaces repeat.
		/// </summary>
		extern string IRule.Helpstring { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] set; }
		extern int IRule.ID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)] [param: System.Runtime.InteropServices.In] set; }
		extern esriRuleType IRule.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// DefaultJunction is reachable only through a cast to IJunctionConnectivityRule2, and its
        /// setter passes the bool by value even without an In attribute.
        /// </summary>
        extern bool IJunctionConnectivityRule2.DefaultJunction { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
	}
}
