/*
 * Wraps a COM geodatabase class extension and feature-class description so that managed code can
 * create it by CLSID. Every member is an extern InternalCall stub, and the work and state live in
 * the COM object registered under the class GUID. Under the ArcObjects class-extension contract,
 * the geodatabase calls Init when the class is opened, passing a class helper and the extension's
 * stored properties, and calls Shutdown when it is released. The description getters report the
 * feature type, shape field, names, the CLSIDs to register and the required fields that a new
 * feature class of this kind must have.
 */
namespace ESRI.ArcGIS.DefenseSolutions
{
    
    
    /// <summary>
    /// ComImport with this GUID makes new TacticalAreasClass() create the registered COM coclass.
    /// ClassInterfaceType.None means the listed interfaces are the only way in.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("B3E57200-4897-4DE6-A474-7D6C9D8B2DCB")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class TacticalAreasClass : ESRI.ArcGIS.DefenseSolutions.TacticalAreas, ESRI.ArcGIS.DefenseSolutions.ITacticalAreas, ESRI.ArcGIS.Geodatabase.IClassExtension, ESRI.ArcGIS.Geodatabase.IFeatureClassDescription, ESRI.ArcGIS.Geodatabase.IFeatureClassExtension, ESRI.ArcGIS.Geodatabase.IObjectClassDescription, ESRI.ArcGIS.Geodatabase.IObjectClassExtension, ESRI.ArcGIS.esriSystem.IClassID
    {

        /// <summary>
        /// The class helper and the extension property set come in as COM interface pointers. Init
        /// precedes the extension's other work, and Shutdown at 185 ends it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void Init([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IClassHelper ClassHelper, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ExtensionProperties);

        /// <summary>
        /// Ends the extension's work, the closing call after Init at 182.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void Shutdown();

        /// <summary>
        /// Getter of the FeatureType property, returned as an esriFeatureType enum value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern ESRI.ArcGIS.Geodatabase.esriFeatureType get_FeatureType();

        /// <summary>
        /// Returns the name of the shape field as a BSTR string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern string get_ShapeFieldName();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern string get_Name();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern string get_AliasName();

        /// <summary>
        /// The ModelName getter and the ModelNameUnique flag at 212 are separate calls; the flag
        /// comes back as a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern string get_ModelName();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern bool get_ModelNameUnique();

        /// <summary>
        /// Returns a UID object, not a Guid. InstanceCLSID and ClassExtensionCLSID at 221 both come
        /// back as COM UID interfaces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern ESRI.ArcGIS.esriSystem.UID get_InstanceCLSID();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern ESRI.ArcGIS.esriSystem.UID get_ClassExtensionCLSID();

        /// <summary>
        /// Returns an IFields collection that describes the fields a new feature class of this kind
        /// must have.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern ESRI.ArcGIS.Geodatabase.IFields get_RequiredFields();

        /// <summary>
        /// IClassID method that returns this coclass's CLSID as a Guid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Guid GetCLSID();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetProgID();
    }
}
