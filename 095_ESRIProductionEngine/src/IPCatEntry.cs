namespace ESRI.Production.Engine
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;
    
    
    /// <summary>
    /// Provides access to the members of the IPCatEntry interface.
    /// </summary>
    [Guid("7C677BD9-D59D-42CB-B004-F2308E7C97B0")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    [ComImport()]
    public interface IPCatEntry : ESRI.Production.Engine.ICDBNamedObject
    {
        /// <summary>
        /// Gets the unique identifier.
        /// 
        /// Summary:
        /// This property returns the unique identifier of this entry.
        /// </summary>
        [DispId(1610678272)]
        ESRI.ArcGIS.esriSystem.UID ID { [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Gets the user name who created this entry.
        /// 
        /// Summary:
        /// This property returns the user name who created this entry.
        /// </summary>
        [DispId(1610678273)]
        string Creator { [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Gets the date-time when the entry is created.
        /// 
        /// Summary:
        /// This property returns the date-time when the entry is created.
        /// </summary>
        [DispId(1610678274)]
        string CreationDate { [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Gets the user name who last edited this entry.
        /// 
        /// Summary:
        /// This property returns the user name who last edited this entry.
        /// </summary>
        [DispId(1610678275)]
        string Editor { [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Gets the date-time when the entry is last modified.
        /// 
        /// Summary:
        /// This proeprty returns the date-time when the entry is last modified.
        /// </summary>
        [DispId(1610678276)]
        string LastMod { [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Determines if this object is equal to another ICDBObject
        /// 
        /// Summary:
        /// This method checks all of the attributes of this object with the input ICDBObject.
        /// This method should mainly be used for database aware types that need to update their
        /// database attributes.
        /// </summary>
        /// <param name="pCDBObject">A valid ICDBObject instance. (in)</param>
        /// <returns>
        /// <c>true</c> if equal, otherwise <c>false</c>.
        /// </returns>
        bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
        /// <summary>
        /// Gets the name.
        /// 
        /// Summary:
        /// This property returns the name
        /// property.
        /// </summary>
        [DispId(1610743808)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Gets or sets the alias name.
        /// 
        /// Summary:
        /// This property returns and sets the alias name
        /// property.
        /// </summary>
        [DispId(1610743809)]
        string Alias { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Gets or sets a simple description.
        /// 
        /// Summary:
        /// This property gets or sets a simple description
        /// property.
        /// </summary>
        [DispId(1610743811)]
        string Description { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Gets the parent entry.
        /// 
        /// Summary:
        /// This property gets the parent entry
        /// property.
        /// </summary>
        [DispId(1610809344)]
        IPCatEntry ParentEntry { [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Gets the IPCatID relationship.
        /// 
        /// Summary:
        /// This property gets the IPCatID relationship
        /// property.
        /// </summary>
        [DispId(1610809345)]
        IPCatID PCatID { [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Gets or sets whether the entry is visible for the operator or not.
        /// 
        /// Summary:
        /// This property gets or sets whether the entry is visible for the operator or not.
        /// </summary>
        [DispId(1610809346)]
        bool Visible { get; [param: In] set; }
        /// <summary>
        /// Gets the collection of CKBFile relationships.
        /// 
        /// Summary:
        /// This property gets the collection of CKBFile relationships
        /// property.
        /// </summary>
        [DispId(1610809348)]
        ESRI.Production.Engine.ICKBFileCollection RelatedFiles { [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Allows to check if the object is visible for the given user.
        /// 
        /// Summary:
        /// Allows to check if the object is visible for the given user.
        /// </summary>
        /// <param name="pCKBUser">The user instance. (in)</param>
        /// <param name="pPermissionManager">A CKBPermissionManager instance. (in)</param>
        /// <returns>
        /// <c>true</c> if visible, otherwise <c>false</c>.
        /// </returns>
        bool IsVisibleForUser([In, MarshalAs(UnmanagedType.Interface)] ICKBUser pCKBUser, [In, MarshalAs(UnmanagedType.Interface)] IPCatPermissionManager pPermissionManager);
        /// <summary>
        /// Compare the entry with the specified IPCatEntry in order to sort
        /// 
        /// Summary:
        /// This method compare the entry with the specified IPCatEntry in order to sort.
        /// </summary>
        /// <param name="ipPCatEntry">The IPCatEntry to compare. (in)</param>
        /// <returns>
        /// Whether the entry is before, at the same position as, or after the other.
        /// </returns>
        pcatEntryCompare CompareTo([In, MarshalAs(UnmanagedType.Interface)] IPCatEntry ipPCatEntry);
    }
}
