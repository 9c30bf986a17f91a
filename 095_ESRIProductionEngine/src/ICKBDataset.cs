/*
 * Declares the COM interface for a single dataset entry. Identity and audit strings are get-only,
 * while Alias, Description, the two flags, the three type enums and FeatureDataset can all be set.
 * FeatureDataset holds another ICKBDataset, which is the key that
 * ICKBDatasetManager.GetDatasetsByFeatureDataset and DeleteDatasetsByFeatureDataset take. Calls
 * reach the native object in declaration order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Production.Engine
{
	/// <summary>
	/// The runtime uses this Guid when it casts a native object to this interface, so it has to
	/// match the native interface identifier.
	/// </summary>
	[Guid("7D6A5631-9BC5-402E-A9CF-60666D93314D")]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ICKBDataset : ICDBNamedObject
	{
		[DispId(1610678272)]
		UID ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		[DispId(1610678273)]
		string Creator { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		[DispId(1610678274)]
		string CreationDate { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		[DispId(1610678275)]
		string Editor { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		[DispId(1610678276)]
		string LastMod { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		/// <summary>
		/// The argument is typed as ICDBObject, so any object of that base interface can be passed
		/// for comparison, not only another ICKBDataset.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);

		[DispId(1610743808)]
		string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		/// <summary>
		/// Each accessor takes its own vtable slot in declaration order, so putting the setter
		/// before the getter would send reads and writes to the wrong native methods.
		/// </summary>
		[DispId(1610743809)]
		string Alias
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1610743811)]
		string Description
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// This property is get-only here. Its type is the one that
		/// ICKBDatasetManager.CreateDataset takes and that GetDatasetsByModelVersion filters on.
		/// </summary>
		[DispId(1610809344)]
		ICKBModelVersion CKBModelVersion { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		/// <summary>
		/// Under the COM interop defaults this bool, and Archive below, marshal as VARIANT_BOOL.
		/// Their setters take the same kind of value as CreateDataset's bVersion and bArchive.
		/// </summary>
		[DispId(1610809345)]
		bool Version
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610809347)]
		bool Archive
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610809349)]
		ckbDatasetType DatasetType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610809351)]
		ckbFeatureType FeatureType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610809353)]
		ckbShapeType ShapeType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Both the getter and the setter pass a COM interface pointer of this same interface type.
		/// </summary>
		[DispId(1610809355)]
		ICKBDataset FeatureDataset
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
	}
}
