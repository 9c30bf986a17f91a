// Moved from part 100, whose file also holds types of other libraries.
namespace ESRI.ArcGIS.Geodatabase
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    ///IDomain Interface.
    ///</summary>
    ///<Remarks>Provides properties and methods common to all domains.
    /// </Remarks>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("DF18FE0A-84BA-11D2-AB61-000000000000")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IDomain {
        
        /// <summary>
        /// The value is marshaled as a VARIANT because UnmanagedType.Struct is applied to an
        /// object, so any value a VARIANT can hold may be passed; the result tells whether it
        /// belongs to the domain.
        /// </summary>
        bool MemberOf([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        /// <summary>
        /// Read-only here, and it fills the slot right after MemberOf.
        /// </summary>
        string Name { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }

        /// <summary>
        /// FieldType, MergePolicy, SplitPolicy and Type are get-only enums that cross as their
        /// underlying integers.
        /// </summary>
        esriFieldType FieldType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        esriMergePolicyType MergePolicy { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Owner is read/write through two consecutive slots, converted between a string and a BSTR
        /// in each direction.
        /// </summary>
        string Owner { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        esriSplitPolicyType SplitPolicy { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Slots follow declaration order from MemberOf through Description; reordering them would
        /// send calls to the wrong native methods.
        /// </summary>
        esriDomainType Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Read/write like Owner and marshaled as a BSTR.
        /// </summary>
        string Description { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
