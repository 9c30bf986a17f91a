using ESRI.Production.Engine;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;
using System.Runtime.InteropServices;
namespace ESRI.Production.Reviewer.Engine {
	/// <summary>
	/// COM coclass wrapper for the line length rule. ComImport creates the native class from this
	/// Guid, which must stay unchanged.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("A4367C32-1CF1-4D53-B748-8CAD65CBAA84")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class EvaluateLineLengthRuleClass : EvaluateLineLengthRule, IRevRule {

		/// <summary>
		/// All members forward to native code through InternalCall. Keep their order and signatures
		/// matching the native interface layout.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Validate([In, MarshalAs(UnmanagedType.IUnknown)] object ipUnknownToValidate, [In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipValidationEnvironment, [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

		/// <summary>
		/// Strings cross as BStr in both directions. Each get_/set_ pair is one COM property shown
		/// as accessor methods.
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
		/// Reports whether the resource collection suits this rule. Any incompatibility is added to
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
