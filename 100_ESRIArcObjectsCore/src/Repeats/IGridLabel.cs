/*
 * Declares the COM contract for a grid label. Each label call takes a label value, an anchor
 * IPoint, an esriGridAxisEnum axis and an IDisplay: QueryTextExtent reports an extent and Draw
 * renders. Label alignment is held per axis as a bool, and Preview works on a raw device context
 * within a tagRECT.
 */
namespace ESRI.ArcObjects.Core{
[System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("CE41C501-9DF9-11D2-AADE-000000000000")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IGridLabel
    {
        /// <summary>
        /// The alignment needs an axis argument, which a plain C# property cannot take, so it is
        /// declared as explicit get_ and set_ methods. set_ passes the value as the Horizontal
        /// flag.
        /// </summary>
        bool get_LabelAlignment([System.Runtime.InteropServices.In] esriGridAxisEnum axis);

        void set_LabelAlignment([System.Runtime.InteropServices.In] esriGridAxisEnum axis, [System.Runtime.InteropServices.In] bool Horizontal);

        /// <summary>
        /// Extent is an input interface pointer, not an out parameter, so the caller must create
        /// the IEnvelope beforehand and the callee can only update that object.
        /// </summary>
        void QueryTextExtent([System.Runtime.InteropServices.In] double labelValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IPoint Location, [System.Runtime.InteropServices.In] esriGridAxisEnum axis, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IDisplay Display, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEnvelope Extent);

        void Draw([System.Runtime.InteropServices.In] double labelValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IPoint Location, [System.Runtime.InteropServices.In] esriGridAxisEnum axis, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IDisplay Display);

        /// <summary>
        /// The rectangle goes by reference with [In], so it is marshalled into the call only.
        /// </summary>
        void Preview([System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE"), System.Runtime.InteropServices.In] int hDC, [System.Runtime.InteropServices.In] ref tagRECT rectangle);
    }
}
