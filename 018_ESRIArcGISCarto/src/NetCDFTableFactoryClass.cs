/*
 * Binds a native COM table factory to managed code. LoadTables takes no input, while Create takes
 * an arbitrary COM object and returns the resulting tables as an IEnumTable enumerator.
 */
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
    [Guid("EFDCE14D-CB11-4DBA-9004-C698C5ADA385")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class NetCDFTableFactoryClass : NetCDFTableFactory, ITableFactory
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IEnumTable LoadTables();
        /// <summary>
        /// The input is marshaled as an IUnknown pointer, so the parameter type places no
        /// restriction on what is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IEnumTable Create([In] [MarshalAs(UnmanagedType.IUnknown)] object inputObject);
    }
}
