/*
 * Binds .NET to a native review rule through COM, with no managed code behind any member. Each
 * extern InternalCall stub hands control straight to the native object, which does all the work.
 * Strings cross the boundary as BSTRs and objects as interface pointers. The members follow
 * IRevRule: three settable string properties, three read-only properties, and three boolean
 * methods that each take an error collection alongside their other inputs.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Reviewer.Engine
{
	/// <summary>
	/// Creating an instance activates the coclass with this Guid. With no class interface, IRevRule
	/// is the only surface callers see.
	/// </summary>
	[ComImport]
	[Guid("2F58D68E-FF78-4477-8D45-41B3D909C068")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class UnnecessaryBoundaryRuleClass : UnnecessaryBoundaryRule, IRevRule
	{
		/// <summary>
		/// Both accessors marshal the string as a COM BSTR, and the setter marks its value as input
		/// only.
		/// </summary>
		public virtual extern string ConfigName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		public virtual extern string ParamKey
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Validate([In][MarshalAs(UnmanagedType.IUnknown)] object ipUnknownToValidate, [In][MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig, [In][MarshalAs(UnmanagedType.Interface)] IPropertySet ipValidationEnvironment, [In][MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

		public virtual extern string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public virtual extern string GUID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public virtual extern IRevResultEnum LastResults
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// CompatibleResources receives a resource collection, while CompatibleParameters below
		/// receives only the config; neither receives the item that Validate takes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CompatibleResources([In][MarshalAs(UnmanagedType.Interface)] IRevResourceCollection ipResourceCollection, [In][MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CompatibleParameters([In][MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig, [In][MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

		public virtual extern string CheckTitleString
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
	}
}
