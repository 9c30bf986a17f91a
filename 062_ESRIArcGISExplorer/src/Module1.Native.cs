/*
 * Declares, in one static partial class, the platform-invoke bindings the managed code uses to
 * call into ESRI.ArcGISExplorer.dll and kernel32, plus three GUID statics. Every native argument
 * is a raw pointer, so the marshaller neither converts nor copies anything, and the native side
 * works directly on the caller's memory. Every structure type used here except
 * std.NativeValueType8 appears in two imports, one taking two pointers of that type and one taking
 * a single pointer. The partners are not always next to each other, so the comments below name
 * each partner.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

// The module class of this mixed assembly: the steps of its native half the managed code calls
// (named here, not held), the static data of that half it reads, and the kernel's thread id.
internal static unsafe partial class Module1
{
    /// <summary>
    /// Returns the operating system's id for the calling thread, which is a different number from
    /// the managed ManagedThreadId. SetLastError is not set, so Marshal.GetLastWin32Error is not
    /// captured after this call.
    /// </summary>
    [DllImport("kernel32.dll")]
    internal static extern uint GetCurrentThreadId();

    /// <summary>
    /// These three class ids are plain static fields, not readonly, so any code in the assembly can
    /// overwrite them and every reader sees the last value stored. Passing one by value copies the
    /// whole _GUID structure.
    /// </summary>
    internal static _GUID CLSID_FileGDBWorkspaceFactory;
    internal static _GUID CLSID_SdeWorkspaceFactory;
    internal static _GUID CLSID_InMemoryWorkspaceFactory;

    /// <summary>
    /// No import from here on gives an EntryPoint, so the symbol looked up in
    /// ESRI.ArcGISExplorer.dll is the method name itself. Renaming a method breaks its binding, and
    /// the failure shows only as EntryPointNotFoundException at the first call, not when the class
    /// loads.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ekq(IUnknown* p0, ISingleLineAddressInput** p1);

    /// <summary>
    /// The second argument is the address of the caller's IAddressInputs pointer variable, which
    /// lets the native code write into that variable.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ekr(IUnknown* p0, IAddressInputs** p1);

    /// <summary>
    /// Same shape as ekr, but the second argument's variable is typed IAddressCandidates2.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void eks(IUnknown* p0, IAddressCandidates2** p1);

    /// <summary>
    /// Any structure passed by pointer must stay put for the call. A stack local is safe; a
    /// structure inside a managed object must be pinned with fixed, or the garbage collector may
    /// move it mid-call. The one-pointer partner of this import is eqf.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void eqe(NativeValue* p0, NativeValue* p1);

    /// <summary>
    /// Takes a single NativeValue pointer; its partner is eqe.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void eqf(NativeValue* p0);

    /// <summary>
    /// Returns int. With DllImport's PreserveSig defaulting to true, the value reaches the caller
    /// unchanged and is never turned into an exception.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int fha(IUnknown* p0);

    /// <summary>
    /// Same shape as fha: one interface pointer in, a plain int back.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int fhb(IUnknown* p0);

    /// <summary>
    /// fhc through fhn each return a raw interface pointer of the type in the signature, with no
    /// marshalling, so a null result arrives as a null pointer the caller has to test.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe esriGeoDatabase.IRow* fhc(IUnknown* p0);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe esriGeoDatabase.IObject* fhd(IUnknown* p0);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe esriGeoDatabase.IFeature* fhe(IUnknown* p0);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe esriGeoDatabase.IDomain* fhf(IUnknown* p0);

    /// <summary>
    /// fhg and fhh return the range-domain and coded-value-domain interfaces from one IUnknown
    /// argument.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe esriGeoDatabase.IRangeDomain* fhg(IUnknown* p0);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe esriGeoDatabase.ICodedValueDomain* fhh(IUnknown* p0);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe esriGeoDatabase.ICursor* fhj(IUnknown* p0);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe esriGeoDatabase.IIndex* fhk(IUnknown* p0);

    /// <summary>
    /// fhl and fhm return the edit interfaces (IIndexEdit, IFieldEdit), while fhk and fhn return
    /// the read interfaces (IIndex, IField).
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe esriGeoDatabase.IIndexEdit* fhl(IUnknown* p0);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe esriGeoDatabase.IFieldEdit* fhm(IUnknown* p0);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe esriGeoDatabase.IField* fhn(IUnknown* p0);

    /// <summary>
    /// fhv, fhw and fhy combine an int return with a pointer-to-pointer second argument. Both the
    /// int and the written pointer are left for the caller to read.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int fhv(IUnknown* p0, esriGeoprocessing.IGPLayerDescription** p1);

    /// <summary>
    /// The second argument is untyped IUnknown**, so the caller must query any narrower interface
    /// itself.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int fhw(IUnknown* p0, IUnknown** p1);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int fhy(IUnknown* p0, esriGeoprocessing.IGPRecordSet** p1);

    /// <summary>
    /// Returns IRecordSet* directly, unlike fhy, which fills an IGPRecordSet** and returns int.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe esriGeoDatabase.IRecordSet* fhz(IUnknown* p0);

    /// <summary>
    /// gmk takes two PointerCopyHelper pointers; its partner gml takes one.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void gmk(PointerCopyHelper* p0, PointerCopyHelper* p1);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void gml(PointerCopyHelper* p0);

    /// <summary>
    /// gmq and gmr do the same for PointerMoveHelper, in two-pointer and one-pointer form.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void gmq(PointerMoveHelper* p0, PointerMoveHelper* p1);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void gmr(PointerMoveHelper* p0);

    /// <summary>
    /// Like ekq through eks, it returns nothing and fills a pointer-to-pointer argument, here
    /// IFeatureWorkspace**.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void imi(IUnknown* p0, esriGeoDatabase.IFeatureWorkspace** p1);

    /// <summary>
    /// iva takes two NativeLayerValue pointers; ivc, next, takes one.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void iva(NativeLayerValue* p0, NativeLayerValue* p1);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ivc(NativeLayerValue* p0);

    /// <summary>
    /// ivh and ivj are the two-pointer and one-pointer entries for NativeFieldValue.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ivh(NativeFieldValue* p0, NativeFieldValue* p1);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ivj(NativeFieldValue* p0);

    /// <summary>
    /// ivn takes one NativeTableValue2 pointer; its two-pointer partner is ixv, further down.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ivn(NativeTableValue2* p0);

    /// <summary>
    /// ivx and ivy are the pair for NativeRowValue.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ivx(NativeRowValue* p0, NativeRowValue* p1);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ivy(NativeRowValue* p0);

    /// <summary>
    /// iwb takes one NativeIndexValue pointer; its partner ixj follows.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void iwb(NativeIndexValue* p0);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ixj(NativeIndexValue* p0, NativeIndexValue* p1);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ixv(NativeTableValue2* p0, NativeTableValue2* p1);

    /// <summary>
    /// iyw and iyx are the pair for NativeFeatureValue.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void iyw(NativeFeatureValue* p0, NativeFeatureValue* p1);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void iyx(NativeFeatureValue* p0);

    /// <summary>
    /// izi and izj are the pair for NativeGeometryValue.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void izi(NativeGeometryValue* p0, NativeGeometryValue* p1);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void izj(NativeGeometryValue* p0);

    /// <summary>
    /// jbl takes one NativeQueryValue pointer; jck takes two.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void jbl(NativeQueryValue* p0);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void jck(NativeQueryValue* p0, NativeQueryValue* p1);

    /// <summary>
    /// jdb takes one NativeRasterValue pointer; its two-pointer partner is jsr.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void jdb(NativeRasterValue* p0);

    /// <summary>
    /// jdg, jdi, jdk, jdq and jdt are one-pointer entries whose two-pointer partners come later:
    /// jhg, jhk, jhp, jht and jhy.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void jdg(NativeWorkspaceValue* p0);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void jdi(NativeDatasetValue* p0);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void jdk(NativeClassValue* p0);

    /// <summary>
    /// jdm and jdn are the pair for NativeExtentValue.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void jdm(NativeExtentValue* p0, NativeExtentValue* p1);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void jdn(NativeExtentValue* p0);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void jdq(NativeSpatialRefValue* p0);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void jdt(NativeValueRecord* p0);

    /// <summary>
    /// jea and jeb are the pair for NativeEnvelopeValue.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void jea(NativeEnvelopeValue* p0, NativeEnvelopeValue* p1);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void jeb(NativeEnvelopeValue* p0);

    /// <summary>
    /// jeh takes one NativeBandValue pointer; its partner jic is below.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void jeh(NativeBandValue* p0);

    /// <summary>
    /// jhg through jhy complete the pairs opened by jdg through jdt, each taking two pointers of
    /// the same type.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void jhg(NativeWorkspaceValue* p0, NativeWorkspaceValue* p1);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void jhk(NativeDatasetValue* p0, NativeDatasetValue* p1);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void jhp(NativeClassValue* p0, NativeClassValue* p1);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void jht(NativeSpatialRefValue* p0, NativeSpatialRefValue* p1);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void jhy(NativeValueRecord* p0, NativeValueRecord* p1);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void jic(NativeBandValue* p0, NativeBandValue* p1);

    /// <summary>
    /// jke and jkf are the pair for NativeCursorValue.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void jke(NativeCursorValue* p0, NativeCursorValue* p1);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void jkf(NativeCursorValue* p0);

    /// <summary>
    /// jmd and jme are the pair for NativeConnectionValue.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void jmd(NativeConnectionValue* p0, NativeConnectionValue* p1);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void jme(NativeConnectionValue* p0);

    /// <summary>
    /// jmi and jmj are the pair for NativeReferenceValue.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void jmi(NativeReferenceValue* p0, NativeReferenceValue* p1);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void jmj(NativeReferenceValue* p0);

    /// <summary>
    /// jsr completes the NativeRasterValue pair with jdb.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void jsr(NativeRasterValue* p0, NativeRasterValue* p1);

    /// <summary>
    /// jya and jyb are the pair for NativeValue1.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void jya(NativeValue1* p0, NativeValue1* p1);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void jyb(NativeValue1* p0);

    /// <summary>
    /// jyd and jym take one pointer each; their two-pointer partners are llh for NativeValue2 and
    /// lld for NativeValue3.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void jyd(NativeValue2* p0);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void jym(NativeValue3* p0);

    /// <summary>
    /// jyo and jyp are the pair for NativeValue4.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void jyo(NativeValue4* p0, NativeValue4* p1);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void jyp(NativeValue4* p0);

    /// <summary>
    /// jyt and jyu are the pair for NativeValue5.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void jyt(NativeValue5* p0, NativeValue5* p1);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void jyu(NativeValue5* p0);

    /// <summary>
    /// jyx takes one NativeValue6 pointer; nan, the last import, is its partner.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void jyx(NativeValue6* p0);

    /// <summary>
    /// kfh and kfi are the pair for NativeValueType1.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kfh(NativeValueType1* p0, NativeValueType1* p1);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kfi(NativeValueType1* p0);

    /// <summary>
    /// kjh and kjj are the pair for NativeValueType2.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kjh(NativeValueType2* p0, NativeValueType2* p1);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kjj(NativeValueType2* p0);

    /// <summary>
    /// kjp and kjx take one pointer; their partners are kkx for NativeValueType3 and kug for
    /// NativeValueType4.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kjp(NativeValueType3* p0);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kjx(NativeValueType4* p0);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kkx(NativeValueType3* p0, NativeValueType3* p1);

    /// <summary>
    /// knn and knp are the pair for NativeValueType5.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void knn(NativeValueType5* p0, NativeValueType5* p1);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void knp(NativeValueType5* p0);

    /// <summary>
    /// koc takes one NativeValueType6 pointer; its partner is lcg.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void koc(NativeValueType6* p0);

    /// <summary>
    /// kor and kos are the pair for NativeValueType7.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kor(NativeValueType7* p0, NativeValueType7* p1);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kos(NativeValueType7* p0);

    /// <summary>
    /// The only import for std.NativeValueType8 and the only argument type qualified by std; no
    /// one-pointer entry for it is declared.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kry(std.NativeValueType8* p0, std.NativeValueType8* p1);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kug(NativeValueType4* p0, NativeValueType4* p1);

    /// <summary>
    /// kya and kyc are the pair for NativeValueType9.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kya(NativeValueType9* p0, NativeValueType9* p1);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kyc(NativeValueType9* p0);

    /// <summary>
    /// kyj and kyz take one pointer; their partners are llo for NativeValueType10 and mye for
    /// NativeValueType11.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kyj(NativeValueType10* p0);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kyz(NativeValueType11* p0);

    /// <summary>
    /// kzc and kzd are the pair for NativeValueType12.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kzc(NativeValueType12* p0, NativeValueType12* p1);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kzd(NativeValueType12* p0);

    /// <summary>
    /// kzi and kzj are the pair for NativeValueType13.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kzi(NativeValueType13* p0, NativeValueType13* p1);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kzj(NativeValueType13* p0);

    /// <summary>
    /// kzq and kzt take one pointer; their partners are lyw for NativeValueType14 and lji for
    /// NativeValueType15.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kzq(NativeValueType14* p0);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void kzt(NativeValueType15* p0);

    /// <summary>
    /// From here to the end come the two-pointer partners of one-pointer entries declared earlier,
    /// starting with lcg for koc.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void lcg(NativeValueType6* p0, NativeValueType6* p1);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void lji(NativeValueType15* p0, NativeValueType15* p1);

    /// <summary>
    /// lld and llh complete NativeValue3 (with jym) and NativeValue2 (with jyd).
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void lld(NativeValue3* p0, NativeValue3* p1);

    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void llh(NativeValue2* p0, NativeValue2* p1);

    /// <summary>
    /// llo completes NativeValueType10 with kyj.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void llo(NativeValueType10* p0, NativeValueType10* p1);

    /// <summary>
    /// lyw completes NativeValueType14 with kzq.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void lyw(NativeValueType14* p0, NativeValueType14* p1);

    /// <summary>
    /// mye completes NativeValueType11 with kyz.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void mye(NativeValueType11* p0, NativeValueType11* p1);

    /// <summary>
    /// nan completes NativeValue6 with jyx.
    /// </summary>
    [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void nan(NativeValue6* p0, NativeValue6* p1);
}
