/*
 * Managed handle for a COM coclass that describes one catalog entry type. It carries read-only
 * identity and audit strings, editable Name, Alias and Description, an entry level and a linked
 * class version. Every member is extern with InternalCall, so the runtime forwards each get, set
 * and call to the underlying COM object, which holds all state. The properties are repeated as
 * explicit ICDBNamedObject and IPCatEntryType implementations, so code holding either interface
 * reaches the same object.
 */
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// The Guid is the class identifier used when this type is created with new, so the runtime
    /// asks COM for that coclass. ClassInterfaceType.None stops a class interface from being
    /// generated, leaving only the listed interfaces.
    /// </summary>
    [Guid("A0EA7BDB-9BEE-4526-8F30-0E18741ED642")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class PCatEntryTypeClass : PCatEntryType, ICDBObject, ICDBNamedObject, IPCatEntryType
    {
        /// <summary>
        /// Comes back as a COM interface pointer wrapped in a UID. Only a getter is declared, so
        /// callers cannot assign an identity here.
        /// </summary>
        public virtual extern UID ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }

        /// <summary>
        /// Creator, CreationDate, Editor and LastMod are BSTRs converted to .NET strings; the dates
        /// are strings, not DateTime, so their format is whatever the COM object supplies.
        /// </summary>
        public virtual extern string Creator
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }

        public virtual extern string CreationDate
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }

        public virtual extern string Editor
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }

        public virtual extern string LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }

        /// <summary>
        /// The other object is passed through its ICDBObject interface and the COM object decides
        /// equality; the wrapper adds no comparison of its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);

        /// <summary>
        /// These explicit members are reached only through a reference typed as ICDBNamedObject;
        /// they have no body either, so both paths end in the same COM object.
        /// </summary>
        extern UID ICDBNamedObject.ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern string ICDBNamedObject.Creator
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string ICDBNamedObject.CreationDate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string ICDBNamedObject.Editor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string ICDBNamedObject.LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ICDBNamedObject.IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);

        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr)] set;
        }

        public virtual extern string Alias
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr)] set;
        }


        public virtual extern string Description
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr)] set;
        }


        /// <summary>
        /// IPCatEntryType repeats the audit getters and IsEqual, and adds Alias and Description
        /// setters whose strings are marked In, so they travel only from caller to COM object.
        /// </summary>
        extern UID IPCatEntryType.ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern string IPCatEntryType.Creator
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string IPCatEntryType.CreationDate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string IPCatEntryType.Editor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string IPCatEntryType.LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IPCatEntryType.IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);

        extern string IPCatEntryType.Alias
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string IPCatEntryType.Description
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }


        /// <summary>
        /// Uses the same pcatEntryLevel enum that the manager's CreateEntryType and
        /// GetRelatedEntryTypesByLevel take.
        /// </summary>
        public virtual extern pcatEntryLevel EntryLevel
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] set;
        }


        /// <summary>
        /// Exchanged as an interface pointer both ways; the manager's GetRelatedEntryTypes looks
        /// entry types up by this kind of class version.
        /// </summary>
        public virtual extern IPCatClassVersion ClassVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)] set;
        }


        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TestFunc();
        /// <summary>
        /// Name_2 is write-only: it has a setter and no getter, and DispId fixes the dispatch
        /// identifier late-bound IDispatch callers use.
        /// </summary>
        [DispId(1610809344)]
        public virtual extern string Name_2
        {
            [param:In][param: MarshalAs(UnmanagedType.BStr)] set;
        }
    }
}
