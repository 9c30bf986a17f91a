/*
 * Declares a delegate for a table change that receives the old and new ITable, the same pair
 * FireChangeTable passes; ComVisible(false) keeps it out of COM export.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IMapEvents2_TableChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] ITable oldTable, [In, MarshalAs(UnmanagedType.Interface)] ITable newTable);
}
