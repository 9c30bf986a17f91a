// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// Declares a COM interface over a conflicts window. Callers toggle its visibility, read the
    /// current row and class, walk the conflict classes by count and index, test for and reset
    /// conflicts, and look up the table for a conflict class in a given version. Every member is a
    /// native vtable call in declaration order, so members must not be reordered.
    /// </summary>
    [ComImport]
    [Guid("66A6726A-0FAF-4ABD-AAC3-59EFE0043578")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IConflictsWindow2
    {
        bool Visible {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
            }
        int CurrentRow {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            }
        ESRI.ArcGIS.Geodatabase.IConflictClass CurrentClass {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            }
        int ClassCount {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            }
        /// <summary>
        /// Pair this indexer with ClassCount to walk the classes. The index is passed by value and
        /// any range check is left to the COM object, whose failing HRESULT surfaces as an
        /// exception.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.IConflictClass this[[System.Runtime.InteropServices.In()] int Index] {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            }
        /// <summary>
        /// The result is marshalled as a VARIANT_BOOL, and Reset below takes no arguments and
        /// returns nothing.
        /// </summary>
        bool HasConflicts();
        void Reset();
        /// <summary>
        /// The conflict class crosses as an interface pointer and vers as its enum value. The
        /// matching table comes back as an ITable.
        /// </summary>
        ITable FindTable([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IConflictClass conflictClass, [System.Runtime.InteropServices.In()] ESRI.ArcObjects.Core.esriVersion vers);
    }
}
