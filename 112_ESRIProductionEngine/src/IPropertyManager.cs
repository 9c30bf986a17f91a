// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Declares a COM property store called through its IUnknown vtable, where each value is
    /// addressed by a category or folder string plus a property name. Typed getters and setters
    /// cover bool, 32-bit integer and string values. Persisted objects go through the blob pair,
    /// and AddProperty receives both value and type as strings. Folders are checked and added
    /// singly or by whole path. get_PropertyCount takes a folder, but GetPropertyByIndex takes only
    /// an unsigned index.
    /// </summary>
    [ComImport, Guid("BD714514-7BF9-4C74-A055-8270EEC5326F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPropertyManager
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool DoesPropertyExist([In, MarshalAs(UnmanagedType.BStr)] string strCategory, [In, MarshalAs(UnmanagedType.BStr)] string strProperty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetBooleanProperty([In, MarshalAs(UnmanagedType.BStr)] string strCategory, [In, MarshalAs(UnmanagedType.BStr)] string strProperty);
        /// <summary>
        /// COM LONG is 32 bits, so int here matches the native width in both 32-bit and 64-bit
        /// processes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetLongProperty([In, MarshalAs(UnmanagedType.BStr)] string strCategory, [In, MarshalAs(UnmanagedType.BStr)] string strProperty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetLongProperty([In, MarshalAs(UnmanagedType.BStr)] string strCategory, [In, MarshalAs(UnmanagedType.BStr)] string strProperty, [In] int lValue);
        /// <summary>
        /// These members omit MarshalAs, but by default strings on COM interfaces marshal as BSTR
        /// and bools as VARIANT_BOOL, so they match the annotated members above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetBooleanProperty(string strCategory, string strProperty, bool bValue);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetStringProperty(string strCategory, string strProperty);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStringProperty(string strCategory, string strProperty, string strValue);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddProperty(string strCategory, string strProperty, string strValue, string strType);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool DoesFolderExist(string strFolder);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddFolder(string strFolder);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddFolderPath(string strFolderPath);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint get_PropertyCount(string strFolder);
        /// <summary>
        /// All four results come back as out parameters; the IPersist one arrives as a wrapped
        /// interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetPropertyByIndex(uint lIndex, out string strTitle, out string strValueType, out ESRI.ArcGIS.esriSystem.IPersist ipPersist, out string strModify);
        /// <summary>
        /// An object return marshals as a VARIANT, so the managed value has whatever type that
        /// VARIANT held.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetBlobProperty(string strFolder, string strProperty);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetBlobProperty(string strFolder, string strProperty, ESRI.ArcGIS.esriSystem.IPersist ipPersist);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteProperty(string strFolder, string strProperty);
    }
}
