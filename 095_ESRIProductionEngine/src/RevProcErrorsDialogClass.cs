// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Creatable COM class with no generated class interface; its only member is Initialize,
    /// reached through IRevProcErrorsDialog.
    /// </summary>
    [ComImport, Guid("D3A9B945-2F90-407F-8D0F-C55A072C26E5"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RevProcErrorsDialogClass : RevProcErrorsDialog, IRevProcErrorsDialog
    {
        /// <summary>
        /// The caption goes in as a BSTR and the error collection as an interface pointer, and both
        /// are input only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.BStr)] string bstrCaption, [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipErrors);
    }
}
