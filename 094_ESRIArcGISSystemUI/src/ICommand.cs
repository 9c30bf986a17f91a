namespace ESRI.ArcGIS.SystemUI
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("36B06538-4437-11D1-B970-080009EE4E51")]
    public interface ICommand
    {
        /// <summary>
        /// hook is marshalled as IDispatch, so the object passed must support late binding.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object hook);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnClick();
    }
}
