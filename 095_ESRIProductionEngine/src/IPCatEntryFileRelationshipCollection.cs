namespace ESRI.Production.Engine
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Provides access to the members of the IPCatEntryFileRelationshipCollection interface.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("AEB820CA-2A8C-486F-8826-53F88278C341")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    [ComImport()]
    public interface IPCatEntryFileRelationshipCollection : ESRI.Production.Engine.ICDBObjectCollection
    {
        /// <summary>
        /// Gets the count.
        /// 
        /// Summary:
        /// This property gets the count.
        /// </summary>
        [DispId(1610678272)]
        int Count { get; }
        /// <summary>
        /// Gets the entry at a given index
        /// 
        /// Summary:
        /// This method gets the entry at a given index
        /// </summary>
        /// <param name="lIndex">The index. (in)</param>
        /// <returns>
        /// The relationship.
        /// </returns>
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatEntryFileRelationship Item([In] int lIndex);
    }
}
