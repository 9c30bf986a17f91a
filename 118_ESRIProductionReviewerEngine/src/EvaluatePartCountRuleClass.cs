/*
 * Provides a .NET proxy class for a native COM rule object. Constructing it creates the native
 * instance identified by the Guid attribute. Every member is an extern InternalCall stub that the
 * runtime routes through COM to that instance, so the managed class itself holds no state and
 * performs no work.
 */
using ESRI.Production.Engine;
using ESRI.ArcGIS.esriSystem;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.Production.Reviewer.Engine {
	/// <summary>
	/// ComImport uses this Guid as the CLSID when new is called, and an unregistered value makes
	/// creation throw a COMException. FCanCreate marks the class as creatable, and
	/// ClassInterfaceType.None generates no class interface of its own.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("AE2B0949-9A17-4BFA-8527-C7BD3B1141C6")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class EvaluatePartCountRuleClass : EvaluatePartCountRule, IRevRule {

		/// <summary>
		/// Any COM object can be passed as the first argument, since it is marshaled as a plain
		/// IUnknown. The remaining arguments cross as interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Validate([In, MarshalAs(UnmanagedType.IUnknown)] object ipUnknownToValidate, [In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipValidationEnvironment, [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

		public virtual extern string ConfigName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }


		/// <summary>
		/// Read and write both marshal through BSTR to the native object, with no managed field in
		/// between.
		/// </summary>
		public virtual extern string ParamKey { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }


		public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		public virtual extern string GUID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		public virtual extern IRevResultEnum LastResults { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		/// <summary>
		/// Takes an IRevResourceCollection and the same IPLTSProcessingErrorCollection parameter
		/// type that Validate uses. The native code alone decides the bool result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CompatibleResources([In, MarshalAs(UnmanagedType.Interface)] IRevResourceCollection ipResourceCollection, [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CompatibleParameters([In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

		public virtual extern string CheckTitleString { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

	}
}
