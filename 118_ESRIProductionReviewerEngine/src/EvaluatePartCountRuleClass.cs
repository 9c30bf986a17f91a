using ESRI.Production.Engine;
using ESRI.ArcGIS.esriSystem;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.Production.Reviewer.Engine {
	/// <summary>
	/// COM coclass wrapper for the part count rule. The Guid selects the native class, so it must
	/// match the registered one.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("AE2B0949-9A17-4BFA-8527-C7BD3B1141C6")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class EvaluatePartCountRuleClass : EvaluatePartCountRule, IRevRule {

		/// <summary>
		/// These extern members dispatch to the native object. Changing their order or signatures
		/// would break the mapping to the native interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Validate([In, MarshalAs(UnmanagedType.IUnknown)] object ipUnknownToValidate, [In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipValidationEnvironment, [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_ConfigName();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_ConfigName([In, MarshalAs(UnmanagedType.BStr)] string psUUID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_ParamKey();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_ParamKey([In, MarshalAs(UnmanagedType.BStr)] string psUUID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_GUID();

		/// <summary>
		/// Gives back the results enumeration kept by the native rule.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRevResultEnum get_LastResults();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CompatibleResources([In, MarshalAs(UnmanagedType.Interface)] IRevResourceCollection ipResourceCollection, [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

		/// <summary>
		/// Checks whether the configuration suits this rule. Problems are reported into
		/// ipCompatible.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CompatibleParameters([In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_CheckTitleString();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_CheckTitleString([In, MarshalAs(UnmanagedType.BStr)] string pbstrCheckTitle);
	}
}
