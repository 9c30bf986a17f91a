/*
 * Exposes a native COM rule object to .NET as a creatable class. Instantiating it creates the
 * object registered under the class's Guid. Every method and property accessor is an extern
 * InternalCall declaration, so calls pass straight through COM interop to native code. Any state
 * shared between calls lives in that native object, not in managed fields.
 */
using ESRI.Production.Engine;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;
using System.Runtime.InteropServices;
namespace ESRI.Production.Reviewer.Engine {
	/// <summary>
	/// The Guid serves as the CLSID for ComImport creation, so it must match a registered native
	/// class or construction throws a COMException. ClassInterfaceType.None exposes members only
	/// through the declared interfaces.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("A4367C32-1CF1-4D53-B748-8CAD65CBAA84")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class EvaluateLineLengthRuleClass : EvaluateLineLengthRule, IRevRule {

		/// <summary>
		/// All arguments are marshaled as COM pointers: the object under test as IUnknown and the
		/// rest as interfaces.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Validate([In, MarshalAs(UnmanagedType.IUnknown)] object ipUnknownToValidate, [In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipValidationEnvironment, [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

		public virtual extern string ConfigName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }


		/// <summary>
		/// No managed backing field exists, so each get and set crosses into the native object as a
		/// BSTR.
		/// </summary>
		public virtual extern string ParamKey { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }


		public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		public virtual extern string GUID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		public virtual extern IRevResultEnum LastResults { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CompatibleResources([In, MarshalAs(UnmanagedType.Interface)] IRevResourceCollection ipResourceCollection, [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

		/// <summary>
		/// This takes the same IPLTSProcessingErrorCollection parameter type as Validate and
		/// CompatibleResources. Its bool result comes only from the native implementation.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CompatibleParameters([In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

		public virtual extern string CheckTitleString { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

	}
}
