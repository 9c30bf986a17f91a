using ESRI.ArcObjects.Core;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    #region Class MarkerFillSymbolClass
    /// <summary>
    /// The Guid is the native class ID, so `new MarkerFillSymbolClass()` creates the native fill
    /// symbol through COM. Changing it would bind the wrapper to a different native class, or to
    /// none.
    /// </summary>
    [Guid("7914E608-C892-11D0-8BB6-080009EE4E41")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class MarkerFillSymbolClass : ESRI.ArcObjects.Core.MarkerFillSymbol, IMarkerFillSymbol, IMapLevel, ISymbol, IPropertySupport, IFillProperties, IPersistStream, IPersist, IClone, IDisplayName
    {
        /// <summary>
        /// hDC is a 32-bit OLE_HANDLE passed as int. Transformation is handed to the native symbol
        /// for the drawing that follows.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SetupDC([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ITransformation Transformation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ResetDC();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Draw([In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void QueryBoundary([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ITransformation displayTransform, [In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In, MarshalAs(UnmanagedType.Interface)] IPolygon Boundary);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool Applies([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool CanApply([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual object Apply([In, MarshalAs(UnmanagedType.IUnknown)] object NewObject);
        /// <summary>
        /// This public GetClassID serves IPersistStream. The explicit IPersist.GetClassID further
        /// down covers the same-named member on the second interface, so both interfaces map to the
        /// native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty is an int flag rather than a bool, matching the native signature. Nonzero
        /// and zero must be passed as the native side expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// This is an explicit implementation because IPersistStream already claims the public
        /// GetClassID with an identical signature. C# allows only one public member per signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersist.GetClassID(out Guid pClassID);
        /// <summary>
        /// Clone returns a new native object behind IClone. Assign copies src into this one.
        /// IsEqual and IsIdentical compare against another IClone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);

    }

    #endregion

    #region Class MarkerLinePropertyPageClass
    /// <summary>
    /// The class ID of the native marker line property page. The page exposes both the OLE
    /// IPropertyPage contract and the two IComPropertyPage contracts over one native object.
    /// </summary>
    [Guid("69262ED0-78EE-11D2-9826-0080C7E04196")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class MarkerLinePropertyPageClass : ESRI.ArcObjects.Core.MarkerLinePropertyPage, IPropertyPage, IPropertyPageContext, ISymbolPropertyPage, IComPropertyPage2, IComPropertyPage
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SetPageSite([In, MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pPageSite);
        /// <summary>
        /// This is the IPropertyPage form of Activate, taking a parent window handle, a rectangle
        /// and a modal flag. The parameterless Activate further down belongs to IComPropertyPage2
        /// and returns a window handle. The two can coexist because their parameter lists differ.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Activate([In, ComAliasName("ESRI.ArcObjects.Core.wireHWND")] ref _RemotableHandle hWndParent, [In] ref tagRECT pRect, [In] int bModal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Deactivate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetPageInfo(out tagPROPPAGEINFO pPageInfo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SetObjects([In] uint cObjects, [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Show([In] uint nCmdShow);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Move([In] ref tagRECT pRect);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void IsPageDirty();
        /// <summary>
        /// The parameterless public Apply serves IPropertyPage. IComPropertyPage2 and
        /// IComPropertyPage get their Apply through explicit implementations below, since all three
        /// share the same signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Apply();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Help([In, MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void TranslateAccelerator([In] ref tagMSG pMsg);
        /// <summary>
        /// This overload takes a VARIANT (UnmanagedType.Struct) for ISymbolPropertyPage. The ISet
        /// overload further down serves IComPropertyPage2. Overload resolution picks between them
        /// by the argument's static type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool Applies([In, MarshalAs(UnmanagedType.Struct)] object unkArray);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual object CreateCompatibleObject([In, MarshalAs(UnmanagedType.Struct)] object kind);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void QueryObject([In, MarshalAs(UnmanagedType.Struct)] object theObject);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual string GetHelpFile([In] int controlID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int GetHelpId([In] int controlID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Cancel();
        /// <summary>
        /// The returned int is an OLE_HANDLE for the page's window.
        /// </summary>
        [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int Activate();
        /// <summary>
        /// Deactivate, Apply and Cancel without parameters are already claimed publicly by
        /// IPropertyPage or IComPropertyPage2. The remaining interfaces therefore get explicit
        /// implementations; callers must cast to the interface to reach them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage2.Deactivate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool Applies([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SetObjects([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Show();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Hide();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage2.Apply();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage2.Cancel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool QueryCancel();
        /// <summary>
        /// IComPropertyPage repeats the whole IComPropertyPage2 member set with identical
        /// signatures. Every member from here on must stay explicit to avoid duplicate public
        /// members.
        /// </summary>
        [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IComPropertyPage.Activate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage.Deactivate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IComPropertyPage.Applies([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage.SetObjects([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage.Show();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage.Hide();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage.Apply();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage.Cancel();
    }

    #endregion

    #region Class MarkerLineSymbolClass
    /// <summary>
    /// The class ID of the native marker line symbol. Its member layout matches
    /// MarkerFillSymbolClass, but it adds ICartographicLineSymbol and ILineProperties in place of
    /// IFillProperties.
    /// </summary>
    [Guid("7914E5FD-C892-11D0-8BB6-080009EE4E41")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class MarkerLineSymbolClass : ESRI.ArcObjects.Core.MarkerLineSymbol, IMarkerLineSymbol, ICartographicLineSymbol, IMapLevel, ISymbol, ILineProperties, IPropertySupport, IPersistStream, IPersist, IClone, IDisplayName
    {
        /// <summary>
        /// SetupDC binds the symbol to a device context and transformation. Draw then renders onto
        /// that context, and ResetDC releases the binding.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SetupDC([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ITransformation Transformation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ResetDC();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Draw([In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
        /// <summary>
        /// QueryBoundary writes the drawn outline of Geometry into the caller-supplied Boundary
        /// polygon rather than returning a new one. Boundary must therefore be an existing object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void QueryBoundary([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ITransformation displayTransform, [In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In, MarshalAs(UnmanagedType.Interface)] IPolygon Boundary);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool Applies([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool CanApply([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        /// <summary>
        /// Apply returns an IUnknown as object. Callers cast it to the interface they need.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual object Apply([In, MarshalAs(UnmanagedType.IUnknown)] object NewObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// This is explicit for the same reason as in MarkerFillSymbolClass: IPersistStream's
        /// GetClassID already holds the public signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersist.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
    }

    #endregion

}
