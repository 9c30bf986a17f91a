/*
 * Declares the COM coclass interfaces for a set of Reviewer engine objects, so managed code can
 * write `new RevDangleCheck()` and get a runtime-callable wrapper around the unmanaged object.
 * Each interface is marked ComImport and names its implementing class through CoClass. The C#
 * compiler turns `new` on such an interface into construction of that class, and each class here
 * carries the same Guid as its interface. The empty interfaces only gather base interfaces, so
 * calls on them bind to a base interface and reach the COM object through QueryInterface.
 * RevCustomCheck is the exception: it redeclares every IRevCheck member itself.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.Reviewer.Public.Engine;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geoprocessing;

namespace ESRI.Reviewer.Engine
{
	/// <summary>
	/// Combines the collection interface with the persistence (IPersist, IPersistStream,
	/// IXMLSerialize) and IClone interfaces, so one variable of this type can reach all of them
	/// without casting.
	/// </summary>
	[Guid("AEA901A4-0D68-4934-A08F-758FF4B5019C")]
	[ComImport()]
	[CoClass(typeof(RevCNTCollectionClass))]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public interface RevCNTCollection : IRevCNTCollection, IPersist, IPersistStream, IXMLSerialize, IClone
	{
	}
	[Guid("4FB840B7-F68B-48B2-9DD5-9C8147F359C0")]
	[ComImport()]
	[CoClass(typeof(RevCNTHelperClass))]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public interface RevCNTHelper : IRevCNTHelper, IPersist, IPersistStream, IXMLSerialize, IClone
	{
	}
	/// <summary>
	/// Only IRevCNTManager is listed, so persistence and cloning cannot be reached through this
	/// type.
	/// </summary>
	[Guid("7456187A-3073-4A01-A30E-93965BF1EFDE")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	[CoClass(typeof(RevCNTManagerClass))]
	public interface RevCNTManager : IRevCNTManager
	{
	}
	/// <summary>
	/// Each check type pairs its own check interface with IRevCheckConfigUpdater; the same pattern
	/// repeats for the cutbacks, dangle, Z-at-intersect and domain checks below.
	/// </summary>
	[Guid("D3F1A5D6-23D9-4B12-ABB0-1F98DDC5B276")]
	[ComImport()]
	[CoClass(typeof(RevChangeSlopeDirectionCheckClass))]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public interface RevChangeSlopeDirectionCheck : IRevChangeSlopeDirectionCheck, IRevCheckConfigUpdater
	{
	}
	/// <summary>
	/// Has no base interface beyond the helper interface, so the object exposes only the
	/// where-clause builder through this type.
	/// </summary>
	[Guid("3492AD79-A772-4ED9-A19A-30571654EFC7")]
	[CoClass(typeof(RevCheckAcrossTimeHelperClass))]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public interface RevCheckAcrossTimeHelper : IRevCheckAcrossTimeHelper
	{
	}
	[CoClass(typeof(RevConnectivityCheckClass))]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("425DFA5E-2B7B-498E-996B-4CA6FB805F22")]
	[ComImport()]
	public interface RevConnectivityCheck : IRevConnectivityCheck, IRevCheckConfigUpdater
	{
	}
	/// <summary>
	/// COM interop does not flatten base interfaces into a ComImport interface's layout, so every
	/// IRevCheck member is redeclared below with `new`. Declaration order here defines the member
	/// order the runtime uses, so reordering or dropping a line changes which unmanaged member a
	/// call reaches.
	/// </summary>
	[CoClass(typeof(RevCustomCheckClass))]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("02E0A76D-A34D-4F8E-B181-94CA2F107BB7")]
	[ComImport()]
	public interface RevCustomCheck : IRevCheck
	{
		/// <summary>
		/// DispId values are used only for late-bound IDispatch calls; the numbers in this
		/// interface are not contiguous (1, 2, 3, 5, 6, 7, 8, 9, 17), so each must match the
		/// object's own dispatch table rather than its position.
		/// </summary>
		new string SelectionDialogGUID { [DispId(2)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		new string Name { [DispId(1)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		new string Description { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(3)] get; }
		new string PropertyPage { [DispId(5)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		new string ID { [DispId(6)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		new string HelpFile { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(7)] get; }
		/// <summary>
		/// Returns the configuration as a COM interface pointer rather than a copied value.
		/// </summary>
		new IRevCheckConfig Config { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] [DispId(8)] get; }
		new string Category { [DispId(9)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		/// <summary>
		/// Each argument is marshalled as a plain COM interface pointer and passed in only. Any
		/// results reach the caller through the objects passed in, plus the int return.
		/// </summary>
		new int Run([In][MarshalAs(UnmanagedType.Interface)] ICancelProcessDialog ipCancelProcessDialog, [In][MarshalAs(UnmanagedType.Interface)] IPropertySet ipEnvironProps, [In][MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ProcErrors, [In][MarshalAs(UnmanagedType.Interface)] IRevResultEnum ipResultEnum);
		new void SetupConfig([In][MarshalAs(UnmanagedType.Interface)] IRevCheckConfig iprevCheckConfig);
		/// <summary>
		/// The returned collection is marshalled back as a COM interface pointer.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		new IPLTSProcessingErrorCollection ValidateConfig([In][MarshalAs(UnmanagedType.Interface)] IRevCheckConfig iprevCheckConfig);
		/// <summary>
		/// Marshalled as IDispatch in both directions, so the value must be a late-bindable COM
		/// object rather than an arbitrary managed one.
		/// </summary>
		new object ApplicationHook { [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] [param: MarshalAs(UnmanagedType.IDispatch)] set; }
		new IRevResourceCollection ResourceCollection { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
		new bool IsResourceCollectionCompatible([In][MarshalAs(UnmanagedType.Interface)] IRevResourceCollection ipResourceCollection);
		/// <summary>
		/// The only redeclared member with a DispId above 9.
		/// </summary>
		new IResourceTypeEnum ResourceTypeEnum { [DispId(17)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}
	[ComImport()]
	[CoClass(typeof(RevCutbacksCheckClass))]
	[Guid("5370E4B2-9689-4F2B-B9CF-2AA12741957D")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public interface RevCutbacksCheck : IRevCutbacksCheck, IRevCheckConfigUpdater
	{
	}
	[CoClass(typeof(RevDangleCheckClass))]
	[Guid("17AAF0D7-F0C9-4C89-97E3-F93B61777B0F")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public interface RevDangleCheck : IRevDangleCheck, IRevCheckConfigUpdater
	{
	}
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	[Guid("54A02ECB-30C8-467F-B954-A283882CB34F")]
	[CoClass(typeof(RevDifferentZatIntersectCheckClass))]
	public interface RevDifferentZatIntersectCheck : IRevDifferentZatIntersectCheck, IRevCheckConfigUpdater
	{
	}
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("BA214CC7-551E-46B1-9A7E-7006D04DB7CE")]
	[CoClass(typeof(RevDomainCheckClass))]
	[ComImport()]
	public interface RevDomainCheck : IRevDomainCheck, IRevCheckConfigUpdater
	{
	}
}
