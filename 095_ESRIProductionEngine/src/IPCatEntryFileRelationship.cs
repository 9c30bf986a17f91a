namespace ESRI.Production.Engine
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;
    
    
    /// <summary>
    /// Provides access to the members of the IPCatEntryFileRelationship interface.
    /// </summary>
    [Guid("EB6F02A3-8BC1-44C4-9FB8-9656B962570D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    [ComImport()]
    public interface IPCatEntryFileRelationship : ESRI.Production.Engine.ICDBRelationship
    {
        /// <summary>
        /// Gets the unique identifier.
        /// 
        /// Summary:
        /// This property returns the unique identifier of this object.
        /// </summary>
        [DispId(1610678272)]
        ESRI.ArcGIS.esriSystem.UID ID { [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Gets the user name who created this object.
        /// 
        /// Summary:
        /// This property returns the user name who created this object.
        /// </summary>
        [DispId(1610678273)]
        string Creator { [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Gets the date-time when the object is created.
        /// 
        /// Summary:
        /// This property returns the date-time when the object is created.
        /// </summary>
        [DispId(1610678274)]
        string CreationDate { [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Gets the user name who last edited this object.
        /// 
        /// Summary:
        /// This property returns the user name who last edited this object.
        /// </summary>
        [DispId(1610678275)]
        string Editor { [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Gets the date-time when the object is last modified.
        /// 
        /// Summary:
        /// This proeprty returns the date-time when the object is last modified.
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
        /// Gets or sets the IPCatTool
        /// 
        /// Summary:
        /// This property returns and sets the IPCatTool ID that is related to this P-Cat entry.
        /// </summary>
        [DispId(1610743808)]
        ESRI.ArcGIS.esriSystem.UID ToolID { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Gets or sets the origin feature class where the CKBFile is selected.
        /// 
        /// Summary:
        /// This property gets or sets the origin feature class where the CKBFile is selected.
        /// </summary>
        [DispId(1610743810)]
        ESRI.ArcGIS.esriSystem.UID OriginID { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Gets or sets the destination feature class of the feature in the relationship.
        /// 
        /// Summary:
        /// This property gets or sets the destination feature class of the feature in the relationship.
        /// </summary>
        [DispId(1610743812)]
        ESRI.ArcGIS.esriSystem.UID DestID { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Gets or sets the related IPCatEntry
        /// 
        /// Summary:
        /// This property gets or sets the related IPCatEntry property.
        /// </summary>
        [DispId(1610809344)]
        ESRI.Production.Engine.IPCatEntry Entry { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Gets or sets the CKBFile that is related to this relationship.
        /// 
        /// Summary:
        /// This property gets andsets the CKBFile that is related to this relationship.
        /// </summary>
        [DispId(1610809346)]
        ESRI.Production.Engine.ICKBFile CKBFile { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
