/*
 * Lets .NET code create and call a native COM rule object. Calling new creates the instance
 * registered under the Guid attribute. Each method and property accessor is declared extern with
 * InternalCall, so the runtime forwards every call through COM to the native object. The managed
 * class keeps no fields, and all state stays native.
 */
using ESRI.Production.Engine;
using ESRI.ArcGIS.esriSystem;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.Production.Reviewer.Engine {
	/// <summary>
	/// The Guid acts as the CLSID for ComImport creation, so it must name a registered native class
	/// or construction throws a COMException. ClassInterfaceType.None means callers use the
	/// declared interfaces instead of a generated class interface.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("3CF69A89-B7BE-4639-AD8D-ACA2D71DE5B2")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class EvaluatePolyAreaRuleClass : EvaluatePolyAreaRule, IRevRule {

		/// <summary>
		/// The object to check is marshaled as IUnknown, so it can be any COM object. The config,
		/// environment and error collection are passed as interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Validate([In, MarshalAs(UnmanagedType.IUnknown)] object ipUnknownToValidate, [In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipValidationEnvironment, [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

		public virtual extern string ConfigName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }


		public virtual extern string ParamKey { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }


		public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		/// <summary>
		/// Only a getter is declared, so this value can come only from the native object, marshaled
		/// back as a BSTR.
		/// </summary>
		public virtual extern string GUID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		public virtual extern IRevResultEnum LastResults { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CompatibleResources([In, MarshalAs(UnmanagedType.Interface)] IRevResourceCollection ipResourceCollection, [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CompatibleParameters([In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

		/// <summary>
		/// Both accessors cross into native code as BSTRs, and no managed copy of the title is kept
		/// in this class.
		/// </summary>
		public virtual extern string CheckTitleString { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

	}
}
