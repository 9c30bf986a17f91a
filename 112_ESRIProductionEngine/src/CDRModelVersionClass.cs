using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Production.Engine
{
    // Summary:
    //     CDRModelVersion class
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("27421463-2D6B-490F-A0D6-9A2CBDF90A57")]
    [ComImport]
    public class CDRModelVersionClass : CDRModelVersion, ICDBObject, ICDRModelVersion
    {
        // Summary:
        //     ID retrieval based on interface ICDRModelVersion.
        public virtual extern ESRI.ArcGIS.esriSystem.UID ID
        {
            [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get;
        }

        // Summary:
        //     Creator retrieval based on interface ICDRModelVersion.
        public virtual extern string Creator
        {
            [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get;
        }

        // Summary:
        //     CreationDate retrieval based on interface ICDRModelVersion.
        public virtual extern string CreationDate
        {
            [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get;
        }

        // Summary:
        //     Editor retrieval based on interface ICDRModelVersion.
        public virtual extern string Editor
        {
            [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get;
        }

        // Summary:
        //     LastMod retrieval based on interface ICDRModelVersion
        public virtual extern string LastMod
        {
            [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get;
        }

        // Summary:
        //     Checks if two ICDOObjects are equal.
        //
        // Parameters:
        //   pCDBObject:
        //     Input The ICDBObject that is to be compared againest self (IN)
        //
        // Returns:
        //     Boolean
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]public virtual extern bool IsEqual([In]
[MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);

        // Summary:
        //     ID retrieval based on interface ICDRModelVersion.
        extern ESRI.ArcGIS.esriSystem.UID ICDRModelVersion.ID
        {
            // The ID is a UID interface pointer, not a string, so equality between two model
            // versions by ID has to compare the UID values, not the wrapper references, which can
            // differ for the same identifier.
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]get;
        }

        // Summary:
        //     Creator retrieval based on interface ICDRModelVersion.
        extern string ICDRModelVersion.Creator
        {
            // Creator, like the other text fields, arrives as a BSTR copied into a managed string,
            // so later changes on the native record are not reflected in a string already read.
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]get;
        }

        // Summary:
        //     CreationDate retrieval based on interface ICDRModelVersion.
        extern string ICDRModelVersion.CreationDate
        {
            // CreationDate is text, not a DateTime; its format is decided by the native side, so
            // code that parses it must not assume a culture.
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]get;
        }

        // Summary:
        //     Editor retrieval based on interface ICDRModelVersion.
        extern string ICDRModelVersion.Editor
        {
            // Editor is read-only through this interface; the class exposes no setter for it, so
            // the value reflects whatever the native record last stored.
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]get;
        }

        // Summary:
        //     LastMod retrieval based on interface ICDRModelVersion
        extern string ICDRModelVersion.LastMod
        {
            // This explicit LastMod and the public get_LastMod bind to the same native member, so
            // both paths return the same text for one object.
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]get;
        }

        // Summary:
        //     Checks if two ICDOObjects are equal.
        //
        // Parameters:
        //   pCDBObject:
        //     Input The ICDBObject that is to be compared againest self (IN)
        //
        // Returns:
        //     Boolean
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]extern bool ICDRModelVersion.IsEqual([In]
[MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);

        // Summary:
        //     Indicates if a ModelVersion is the one that was current when the SMC was created.
        public virtual extern bool IsCurrentModelVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set;
        }

        // Summary:
        //     Id of the related ModelVersionHistory table row.
        public virtual extern ESRI.ArcGIS.esriSystem.UID ModelVersionID
        {
            [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get;
        }

        // Summary:
        //     Display name - RESERVED
        public virtual extern string DisplayName
        {
            [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.BStr)] set;
        }

        // Summary:
        //     Compare this model version with another model version
        //
        // Parameters:
        //   pCDRModelVersion:
        //     Input Model version object to which this one should be compared (IN)
        //
        // Returns:
        //     CDBVOCOmpare
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]public virtual extern cdbVOCompare CompareTo([In]
[MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.ICDRModelVersion pCDRModelVersion);
    }
}
