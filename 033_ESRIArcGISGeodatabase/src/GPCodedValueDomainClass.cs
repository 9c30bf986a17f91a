// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// COM-creatable list of code and name pairs, exposed through both the coded-value and generic
    /// domain interfaces. Codes go in one at a time with AddCode or AddStringCode, or in bulk with
    /// PopulateDomain, and come out by position through the indexer and get_Value, whose range is
    /// given by CodeCount. FindValue and FindName look up in each direction, and MemberOf checks
    /// one value; all of this runs in the native object through InternalCall externs.
    /// </summary>
    [ComImport, Guid("5D042183-AF81-4789-B5C7-058F703A81C3"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GPCodedValueDomainClass : GPCodedValueDomain, IGPCodedValueDomain, IGPDomain
    {
        /// <summary>
        /// Read-only indexer keyed by an int position that returns a BSTR string; there is no
        /// setter, so entries change only through the add and delete methods.
        /// </summary>
        public virtual extern string this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern int CodeCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Declared as a method rather than a property, so C# calls it as get_Value(i) instead of
        /// using property syntax.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPValue get_Value([In] int Index);
        /// <summary>
        /// Lookup in the name direction: takes a name and returns the matching value as a generic
        /// IGPValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPValue FindValue([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddCode([In, MarshalAs(UnmanagedType.Interface)] IGPValue Value, [In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// String form of AddCode: both the value and its name are passed as BSTRs instead of an
        /// IGPValue object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddStringCode([In, MarshalAs(UnmanagedType.BStr)] string Value, [In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteCode([In, MarshalAs(UnmanagedType.Interface)] IGPValue Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Empty();
        /// <summary>
        /// Takes all values and all names as two single strings plus the data type that the values
        /// belong to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PopulateDomain([In, MarshalAs(UnmanagedType.BStr)] string Values, [In, MarshalAs(UnmanagedType.BStr)] string Names, [In, MarshalAs(UnmanagedType.Interface)] IGPDataType GPDataType);
        /// <summary>
        /// Reverse of FindValue: takes a value object and returns its name as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FindName([In, MarshalAs(UnmanagedType.Interface)] IGPValue Value);
        /// <summary>
        /// Returns an IGPMessage object rather than a bool, so membership results are read from the
        /// message.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage MemberOf([In, MarshalAs(UnmanagedType.Interface)] IGPValue Value);
    }
}
