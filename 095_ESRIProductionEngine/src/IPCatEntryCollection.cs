namespace ESRI.Production.Engine
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Provides access to the members of the IPCatEntryCollection interface.
    /// </summary>
    [Guid("EF98960A-2F21-482D-B4AF-3CC4BCFC0A6A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    [ComImport()]
    public interface IPCatEntryCollection : ESRI.Production.Engine.ICDBObjectCollection
    {
        /// <summary>
        /// Gets the entry count.
        /// 
        /// Summary:
        /// This property gets the count of entries.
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
        /// The entry.
        /// </returns>
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatEntry Entry([In] int lIndex);
    }
}
