// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Reads and writes named properties grouped by category or folder, and the runtime forwards
    /// each extern member to the native object created from this Guid. ClassInterface None exposes
    /// no class interface of its own, so callers reach the object through IPropertyManager or
    /// through the PropertyManager interface, which names this class as its coclass.
    /// </summary>
    [ComImport, Guid("6883AE8F-C732-4CE5-8E9D-302A6056761B"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class PropertyManagerClass : PropertyManager, IPropertyManager
    {
        /// <summary>
        /// DoesPropertyExist, GetBooleanProperty, GetLongProperty and SetLongProperty are explicit
        /// implementations, so a variable typed as PropertyManagerClass cannot call them until it
        /// is cast to IPropertyManager.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.Production.Engine.IPropertyManager.DoesPropertyExist( string strCategory, string strProperty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.Production.Engine.IPropertyManager.GetBooleanProperty( string strCategory, string strProperty);
        /// <summary>
        /// The value is a 32-bit int, so numbers outside int range cannot pass through
        /// GetLongProperty or SetLongProperty.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ESRI.Production.Engine.IPropertyManager.GetLongProperty( string strCategory, string strProperty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.Production.Engine.IPropertyManager.SetLongProperty( string strCategory, string strProperty, int lValue);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetBooleanProperty(string strCategory, string strProperty, bool bValue);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string GetStringProperty(string strCategory, string strProperty);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetStringProperty(string strCategory, string strProperty, string strValue);
        /// <summary>
        /// Unlike the typed setters, AddProperty takes the value as a string together with a
        /// separate type string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddProperty(string strCategory, string strProperty, string strValue, string strType);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool DoesFolderExist(string strFolder);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddFolder(string strFolder);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddFolderPath(string strFolderPath);
        /// <summary>
        /// The count is unsigned. A loop counting down from count - 1 wraps to uint.MaxValue when
        /// the folder is empty, so loop upward with i &lt; count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern uint get_PropertyCount(string strFolder);
        /// <summary>
        /// Takes no folder argument and returns everything through out parameters: a title, a value
        /// type, a modify string, and the stored value as IPersist.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPropertyByIndex(uint lIndex, out string strTitle, out string strValueType, out ESRI.ArcGIS.esriSystem.IPersist ipPersist, out string strModify);
        /// <summary>
        /// The getter returns object while SetBlobProperty takes IPersist, so callers cast the
        /// result back to the interface they stored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object GetBlobProperty(string strFolder, string strProperty);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetBlobProperty(string strFolder, string strProperty, ESRI.ArcGIS.esriSystem.IPersist ipPersist);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteProperty(string strFolder, string strProperty);
    }
}
