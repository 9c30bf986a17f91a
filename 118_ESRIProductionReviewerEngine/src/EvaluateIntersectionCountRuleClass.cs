/*
 * Wraps a native COM rule object behind a creatable .NET class. Calling new creates the object
 * whose CLSID is given in the Guid attribute. Every member is declared extern with InternalCall,
 * so the runtime dispatches each call through COM to the native implementation of IRevRule and the
 * interface this class implements. Nothing is computed or stored in managed code.
 */
using ESRI.Production.Engine;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.Production.Reviewer.Engine {
	/// <summary>
	/// FCanCreate marks the type as creatable. Together with ComImport and the Guid, this lets
	/// managed callers instantiate the native object directly. A wrong or unregistered Guid makes
	/// construction fail with a COMException.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("F2D59109-3D02-4E9F-9D67-BBD8A348C4CF")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class EvaluateIntersectionCountRuleClass : EvaluateIntersectionCountRule, IRevRule {

		/// <summary>
		/// The checked object crosses as IUnknown rather than a typed interface, so callers may
		/// pass any COM object. The bool result is produced entirely by native code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Validate([In, MarshalAs(UnmanagedType.IUnknown)] object ipUnknownToValidate, [In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipValidationEnvironment, [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

		public virtual extern string ConfigName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }


		public virtual extern string ParamKey { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }


		public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		public virtual extern string GUID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		/// <summary>
		/// The getter hands back a native interface pointer, wrapped by the runtime as an
		/// IRevResultEnum callable wrapper. There is no setter.
		/// </summary>
		public virtual extern IRevResultEnum LastResults { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CompatibleResources([In, MarshalAs(UnmanagedType.Interface)] IRevResourceCollection ipResourceCollection, [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CompatibleParameters([In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipCompatible);

		/// <summary>
		/// The title string is held only by the native object. Setting it marshals the value to a
		/// BSTR, and getting it converts one back.
		/// </summary>
		public virtual extern string CheckTitleString { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

	}
}
