/*
 * Lets managed code reach a native angular unit over COM: through CoClass, new AngularUnit()
 * creates AngularUnitClass, whose members are all extern, so the runtime forwards every call to
 * the native object and no managed state is kept. Members that several listed interfaces share by
 * name, such as Name, Alias, Abbreviation, Remarks and ConversionFactor, are implemented
 * explicitly once per interface, so each is reached only through a cast to that interface. Define
 * and DefineEx take the same five values, the first as optional VARIANTs and the second as typed
 * arguments.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;


namespace ESRI.ArcObjects.Core
{
#pragma warning disable 1591

	/// <summary>
	/// Angular Unit.
	/// </summary>              	
	[ComImport()]
	[Guid("6485A0B1-3A09-11D2-A2F3-080009B6F22B")]
	[CoClass(typeof(AngularUnitClass))]
	[TypeLibType(TypeLibTypeFlags.FDual |
		TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface AngularUnit : IAngularUnit{}

		  
	/// <summary>
	/// Angular Unit.
	/// </summary>              	
	[ComImport()]
	[Guid("74AD43F4-D31C-11D1-BC9B-0000F875BCCE")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class AngularUnitClass : IAngularUnit, AngularUnit, IUnit, IAngularUnitEdit, ISpatialReferenceInfo, IClone, IPersist, IPersistStream, IESRISpatialReference, ISupportErrorInfo 
	{
        /// <summary>
        /// Explicit implementation, so the class has no public Name and a caller must cast to
        /// IAngularUnit; ISpatialReferenceInfo and IUnit each bind their own Name below.
        /// </summary>
        extern string ESRI.ArcGIS.Geometry.IAngularUnit.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        extern double ESRI.ArcGIS.Geometry.IAngularUnit.RadiansPerUnit { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// These ISpatialReferenceInfo getters return BSTRs, which the marshaler turns into managed
        /// strings.
        /// </summary>
        extern string ESRI.ArcGIS.Geometry.ISpatialReferenceInfo.Abbreviation { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        extern string ESRI.ArcGIS.Geometry.ISpatialReferenceInfo.Alias { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        extern string ESRI.ArcGIS.Geometry.ISpatialReferenceInfo.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        extern string ESRI.ArcGIS.Geometry.ISpatialReferenceInfo.Remarks { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
		/// <summary>
		/// IUnit repeats Name, Alias, Abbreviation and Remarks as separate slots, so which getter
		/// runs depends only on the interface reference the caller holds.
		/// </summary>
		extern string IUnit.Name{[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]get;}

		extern string IUnit.Alias{[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]get;}

		extern string IUnit.Abbreviation{[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]get;}

		extern string IUnit.Remarks{[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]get;}

		extern int IUnit.FactoryCode{[MethodImpl(MethodImplOptions.InternalCall)]get;}

		/// <summary>
		/// ConversionFactor is declared on both IAngularUnit and IUnit, so each has an explicit
		/// getter with its own slot.
		/// </summary>
		extern double ESRI.ArcGIS.Geometry.IAngularUnit.ConversionFactor { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern double IUnit.ConversionFactor{[MethodImpl(MethodImplOptions.InternalCall)]get;}

		/// <summary>
		/// TypeLibFunc(64) is TypeLibFuncFlags.FHidden, which hides the method from type-library
		/// browsers; RadiansPerUnit is passed by reference, so it is marshaled both in and out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(64)]
		public virtual extern void DefineEx([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Alias, [MarshalAs(UnmanagedType.BStr)] string Abbreviation, [MarshalAs(UnmanagedType.BStr)] string Remarks, ref double RadiansPerUnit);

		/// <summary>
		/// Each argument crosses as a VARIANT. A C# caller may omit any of them, and the compiler
		/// then passes Type.Missing to mark that argument as not supplied.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Define([MarshalAs(UnmanagedType.Struct), Optional] ref object Name, [MarshalAs(UnmanagedType.Struct), Optional] ref object Alias, [MarshalAs(UnmanagedType.Struct), Optional] ref object Abbreviation, [MarshalAs(UnmanagedType.Struct), Optional] ref object Remarks, [MarshalAs(UnmanagedType.Struct), Optional] ref object RadiansPerUnit);


		/// <summary>
		/// The copy comes back as an IClone interface pointer, so a caller must cast it to reach
		/// the unit's other interfaces.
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
		/// This public form serves IPersist; the IPersistStream slot has its own explicit
		/// GetClassID below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);
		/// <summary>
		/// Returns void, so the answer is carried only in the HRESULT: any success code returns
		/// normally and a failure code is raised as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
		/// <summary>
		/// fClearDirty is an int, not a managed bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		/// <summary>
		/// The size comes back in the _ULARGE_INTEGER out parameter, a 64-bit unsigned value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		/// <summary>
		/// str goes in as a BSTR, and cBytesRead is filled in by the native call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ImportFromESRISpatialReference([MarshalAs(UnmanagedType.BStr)] string str, out int cBytesRead);

		/// <summary>
		/// The string is passed by reference, in and out, so the text written by the native side
		/// reaches the managed caller together with cBytesWrote.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExportToESRISpatialReference([In, Out, MarshalAs(UnmanagedType.BStr)] ref string str, out int cBytesWrote);
		/// <summary>
		/// Returns void, so the answer for riid is carried only in the HRESULT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
	}

#pragma warning restore 1591
}
