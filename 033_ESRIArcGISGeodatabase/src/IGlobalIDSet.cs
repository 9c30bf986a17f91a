/*
 * Declares a COM set of global IDs. It can be filled one BSTR ID at a time, or in bulk from object
 * IDs of a table or a feature class.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Geodatabase
{

[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1D311178-4DFF-4345-89DA-DB6D6D6A192F")]
public interface IGlobalIDSet
{
void Add([In, MarshalAs(UnmanagedType.BStr)] string GlobalID);
void AddObjects([In, MarshalAs(UnmanagedType.Interface)] ITable Table, [In] int[] oids);
void AddFeatures([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass FeatureClass, [In] int[] oids);
}
}
