/*
 * Lets managed code drive a native linear-unit object. The runtime creates the COM object
 * registered under the class GUID, and every extern InternalCall member forwards to it without
 * running managed code. ClassInterfaceType.None hides any class interface, and TypeLibType(2) is
 * the FCanCreate flag. Descriptive values the object holds are declared once per interface that
 * names them, as explicit implementations, so each interface keeps its own slot. Definition,
 * copying and comparison, stream persistence, and string import and export all go to the same
 * native instance, so state set by one call is seen by the others.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

	/// <summary>
	/// The LinearUnitClass coclass exposes the following interfaces:
	/// - ILinearUnit (Default Interface)
	/// - IUnit
	/// - ILinearUnitEdit
	/// - ISpatialReferenceInfo
	/// - IClone
	/// - IPersist
	/// - IPersistStream
	/// - IESRISpatialReference
	/// - ISupportErrorInfo
	/// </summary>
	[Guid("DE162780-1DD1-11B2-BF4F-08002022F573")]
	[TypeLibType(2)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class LinearUnitClass : LinearUnit, ILinearUnit, IUnit, ILinearUnitEdit, ISpatialReferenceInfo, IClone, IPersist, IPersistStream, IESRISpatialReference, ISupportErrorInfo
	{
        /// <summary>
        /// These four getters serve only ISpatialReferenceInfo references. Each native BSTR result
        /// is marshalled into a new .NET string.
        /// </summary>
        extern string ESRI.ArcGIS.Geometry.ISpatialReferenceInfo.Abbreviation { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        extern string ESRI.ArcGIS.Geometry.ISpatialReferenceInfo.Alias { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        extern string ESRI.ArcGIS.Geometry.ISpatialReferenceInfo.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        extern string ESRI.ArcGIS.Geometry.ISpatialReferenceInfo.Remarks { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
		// The following accessors wrap the properties of IUnit members

		extern string IUnit.Name
		{
			// Reached only through an IUnit reference. It is kept apart from the
			// ISpatialReferenceInfo getter of the same name above, so each interface has its own
			// entry.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IUnit.Alias
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IUnit.Abbreviation
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IUnit.Remarks
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// The factory code comes back as a plain int, and it is exposed only through IUnit.
		/// </summary>
		extern int IUnit.FactoryCode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// ConversionFactor is declared once for ILinearUnit and once for IUnit, so either
		/// interface reference resolves to its own explicit getter.
		/// </summary>
		extern double ESRI.ArcGIS.Geometry.ILinearUnit.ConversionFactor { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern double IUnit.ConversionFactor
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		// The following functions wrap the ILinearUnitEdit members

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)64)]
		public virtual extern void DefineEx(
			[In, MarshalAs(UnmanagedType.BStr)] 
			string Name, 
			[In, MarshalAs(UnmanagedType.BStr)] 
			string Alias, 
			[In, MarshalAs(UnmanagedType.BStr)] 
			string Abbreviation, 
			[In, MarshalAs(UnmanagedType.BStr)] 
			string Remarks, 
			ref double MetersPerUnit);

		/// <summary>
		/// All five arguments are optional VARIANTs (UnmanagedType.Struct) passed by reference. A
		/// caller can supply any subset, and the native object decides what to do with the ones
		/// left out.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Define(
			[Optional, MarshalAs(UnmanagedType.Struct)] 
			ref object Name, 
			[Optional, MarshalAs(UnmanagedType.Struct)] 
			ref object Alias, 
			[Optional, MarshalAs(UnmanagedType.Struct)] 
			ref object Abbreviation, 
			[Optional, MarshalAs(UnmanagedType.Struct)] 
			ref object Remarks, 
			[Optional, MarshalAs(UnmanagedType.Struct)] 
			ref object MetersPerUnit);

		// The following functions wrap the IClone members

		[return: MarshalAs(UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern IClone Clone();

		/// <summary>
		/// Copies state from src into this object, which is the reverse direction of Clone, where
		/// the new object is returned.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Assign(
			[In, MarshalAs(UnmanagedType.Interface)] 
			IClone src);

		/// <summary>
		/// IsEqual and IsIdentical both compare against another IClone, and the native object
		/// decides the result of each.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual(
			[In, MarshalAs(UnmanagedType.Interface)] 
			IClone other);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical(
			[In, MarshalAs(UnmanagedType.Interface)] 
			IClone other);
		
		// The following functions wrap the IPersist members

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(
			out System.Guid pClassID);
		
		// The following functions wrap the IPersistStream members

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(
			out System.Guid pClassID);

		/// <summary>
		/// Declared void, so no dirty flag comes back as a value. As usual for COM interop, a
		/// failure HRESULT surfaces as an exception.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		/// <summary>
		/// Load and Save both go through the COM IStream passed in. Save's fClearDirty is a COM
		/// BOOL, so any nonzero value clears the dirty state.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Load(
			[In, MarshalAs(UnmanagedType.Interface)] 
			IStream pstm);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Save(
			[In, MarshalAs(UnmanagedType.Interface)] 
			IStream pstm, 
			[In] 
			int fClearDirty);

		/// <summary>
		/// Returns the size bound through an out _ULARGE_INTEGER, the COM 64-bit unsigned struct,
		/// instead of a managed integer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(
			out _ULARGE_INTEGER pcbSize);
		
		// The following functions wrap the IESRISpatialReference members

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ImportFromESRISpatialReference(
			[In, MarshalAs(UnmanagedType.BStr)] 
			string str, 
			out int cBytesRead);

		/// <summary>
		/// str is passed in and out as a BSTR, so the caller's string variable is replaced with the
		/// exported text. cBytesWrote reports how much was written.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ExportToESRISpatialReference(
			[In, Out, MarshalAs(UnmanagedType.BStr)] 
			ref string str, 
			out int cBytesWrote);
		
		// The following functions wrap the ISupportErrorInfo members

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo(
			[In] 
			ref System.Guid riid);

        /// <summary>
        /// MetersPerUnit and Name are explicit ILinearUnit getters, kept separate from the IUnit
        /// and ISpatialReferenceInfo entries with the same names.
        /// </summary>
        extern double ESRI.ArcGIS.Geometry.ILinearUnit.MetersPerUnit { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string ESRI.ArcGIS.Geometry.ILinearUnit.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	}
}
