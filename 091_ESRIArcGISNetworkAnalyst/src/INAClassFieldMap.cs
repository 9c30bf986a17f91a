// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// Declares six methods on an IUnknown-based COM interface, and each call goes by vtable
    /// position, so the order written here must match the native one. Default values travel as
    /// VARIANTs keyed by a BSTR field name, with set_DefaultValue, get_DefaultValue and Remove all
    /// taking that name, while CreateMapping takes a class definition and an IFields collection.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D86E01E6-F9F5-42C0-B6CB-80AE7443E372"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INAClassFieldMap
    {
        void set_DefaultValue([ComAliasName("ESRI.ArcGIS.esriSystem.BSTR")][In] string FieldName, [ComAliasName("ESRI.ArcGIS.esriSystem.VARIANT")][In] object Value);

        object get_DefaultValue([ComAliasName("ESRI.ArcGIS.esriSystem.BSTR")][In] string FieldName);

        void Remove([ComAliasName("ESRI.ArcGIS.esriSystem.BSTR")][In] string FieldName);

        void CreateMapping([ComAliasName("ESRI.ArcGIS.NetworkAnalyst.INAClassDefinition")][In] INAClassDefinition classDef, [ComAliasName("ESRI.ArcGIS.Geodatabase.IFields")][In] IFields Fields);

        string get_FieldName([In] int Index);

        IGPDataType get_DataType();
    }
}
