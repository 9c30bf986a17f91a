using ESRI.Production.Engine;
using ESRI.ArcGIS.esriSystem;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.Production.Reviewer.Engine {
	
	/// <summary>
	/// COM coclass wrapper for the extent rule. Because of ComImport, the runtime creates the
	/// native object from this Guid, so the Guid must match the registered class or creation fails.
	/// </summary>
	[Guid("6BEB5EDD-5810-4F5C-B6F4-43232CD33878")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class EvaluateExtentRuleClass : EvaluateExtentRule, IRevRule
	{
		/// <summary>
		/// Every member is an InternalCall extern, so each call is routed to the native COM object.
		/// Declaration order and signatures must match the native interface layout.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Validate([In, MarshalAs(UnmanagedType.IUnknown)] object ipUnknownToValidate, [In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipValidationEnvironment, [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

		/// <summary>
		/// BStr marshalling turns the returned native string into a managed string. Each get_/set_
		/// pair here is the accessor form of a COM property.
		/// </summary>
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

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRevResultEnum get_LastResults();

		/// <summary>
		/// Returns whether the given resources suit this rule. Problems are reported through
		/// ipCompatible.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CompatibleResources([In, MarshalAs(UnmanagedType.Interface)] IRevResourceCollection ipResourceCollection, [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CompatibleParameters([In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_CheckTitleString();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_CheckTitleString([In, MarshalAs(UnmanagedType.BStr)] string pbstrCheckTitle);
	}
}
