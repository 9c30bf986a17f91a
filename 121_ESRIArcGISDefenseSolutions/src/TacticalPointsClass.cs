/*
 * Wraps a COM coclass that describes and extends a feature class. The Guid attribute ties the type
 * to a native CLSID, so constructing it asks COM for that object. Each extern member marked
 * InternalCall is dispatched by the runtime to the matching interface on the native instance, so
 * no logic runs in C#. Init and Shutdown bracket its use as a class extension, and the read-only
 * properties report the fields, names and CLSIDs of the class it describes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.DefenseSolutions
{
	/// <summary>
	/// Coclass definition for TacticalPoints.
	/// </summary>
	[ComImport]
	[Guid("09B5D9D1-84BD-4CF9-86DB-638500769844"), ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class TacticalPointsClass : TacticalPoints, ITacticalPoints, IClassExtension, IFeatureClassDescription, IFeatureClassExtension, IObjectClassDescription, IObjectClassExtension, IClassID
	{
		/// <summary>
		/// Init runs before the extension is used; both arguments cross to native code as COM
		/// interface pointers, and a failing HRESULT surfaces as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IClassHelper ClassHelper, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet ExtensionProperties);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();

		/// <summary>
		/// Read-only: the native object decides the value, and there is no setter to change it from
		/// C#.
		/// </summary>
		public virtual extern esriFeatureType FeatureType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public virtual extern string ShapeFieldName
		{
			// Returned as a COM BSTR, which the marshaller turns into a managed string.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public virtual extern string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public virtual extern string AliasName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public virtual extern string ModelName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public virtual extern bool ModelNameUnique
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public virtual extern UID InstanceCLSID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern UID ClassExtensionCLSID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Comes back as an interface pointer to the native field collection.
		/// </summary>
		public virtual extern IFields RequiredFields
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// GetCLSID and GetProgID give the identity of the native object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern Guid GetCLSID();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetProgID();
	}
}
