/*
 * Declares the COM manager for relationships between model versions and ML entries. After
 * Initialize with a product environment, it creates a relationship from a model version and an
 * entry, finds relationships by either side or by the pair, and deletes them. Its lifecycle and
 * state members (Store, Cancel, Initialize, Shutdown, Refresh, LastMod, IsEditable, Clear) match
 * IMLEntryManager's in name and order.
 */
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.COM
{
    [Guid("EBE6D556-1F91-4B27-AE20-DE03D6AA23B8")]
    [TypeLibType((short)384)]
    [InterfaceType(1)]
    [ComImport()]
    public interface IMLRelationshipManager : ICDBRelationshipManager
    {
        [DispId(1610678272)]
        string ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(1610678273)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Store();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Cancel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh([In] bool bRecycle);
        [DispId(1610743808)]
        string LastMod { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(1610743809)]
        bool IsEditable { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        /// <summary>
        /// Returns every relationship attached to the given model version as a collection;
        /// GetMLRelationshipsByMLEntry below does the same from the entry side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMLRelationshipCollection GetMLRelationshipsByModelVersion([In, MarshalAs(UnmanagedType.Interface)] ICKBModelVersion pCKBModelVersion);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMLRelationshipCollection GetMLRelationshipsByMLEntry([In, MarshalAs(UnmanagedType.Interface)] IMLEntry pMLEntry);
        /// <summary>
        /// Takes both sides of the link as objects, while the returned IMLRelationship exposes its
        /// ends only as UID properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMLRelationship CreateMLRelationship([In, MarshalAs(UnmanagedType.Interface)] ICKBModelVersion pCKBModelVersion, [In, MarshalAs(UnmanagedType.Interface)] IMLEntry pMLEntry);
        /// <summary>
        /// Takes the relationship object rather than a UID, so a caller first obtains it from one
        /// of the lookups.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteMLRelationship([In, MarshalAs(UnmanagedType.Interface)] IMLRelationship pMLRelationship);
        /// <summary>
        /// Returns a single relationship for the exact pair, unlike the two lookups above, which
        /// return a collection that can hold several.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMLRelationship GetMLRelationshipByModelVersionAndMLEntry([In, MarshalAs(UnmanagedType.Interface)] ICKBModelVersion pCKBModelVersion, [In, MarshalAs(UnmanagedType.Interface)] IMLEntry pMLEntry);
    }
}
