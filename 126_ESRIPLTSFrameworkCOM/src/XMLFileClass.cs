/*
 * Wraps a COM object that holds a list of IXMLSerialize items and loads or saves them as an XML
 * file. Add, Item, Remove and Clear manage the list. The object also implements Serialize and
 * Deserialize against IXMLSerializeData.
 */
namespace ESRI.PLTS.Framework.COM {
    using System;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS;
    
    
    [TypeLibType(((short)(2)))]
    [Guid("EFFDD3A9-B7ED-4C68-887A-838255015330")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class XMLFileClass : XMLFile, IXMLSerialize, IXMLFile {
        
        // Methods
        public virtual extern void Serialize([In()] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        public virtual extern void Deserialize([In()] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        public virtual extern void Add([In()] [MarshalAs(UnmanagedType.Interface)] IXMLSerialize ipItem);
        public virtual extern void ReadFromFile([In()] [MarshalAs(UnmanagedType.BStr)] string sFileName);
        public virtual extern void SaveToFile([In()] [MarshalAs(UnmanagedType.BStr)] string sFileName);
        public virtual extern void Clear();
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLSerialize Item([In()] int lIndex);
        public virtual extern void Remove([In()] int lIndex);
        /// <summary>
        /// Save takes no file name, unlike SaveToFile; SetFileName is the only other member that
        /// supplies one.
        /// </summary>
        public virtual extern void SetFileName([In()] [MarshalAs(UnmanagedType.BStr)] string sFileName);
        public virtual extern void Save();
    }
}
