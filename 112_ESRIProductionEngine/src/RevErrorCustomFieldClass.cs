// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Field has only a getter, so InitializeCustomField is the only member shown that takes an
    /// IField into the object.
    /// </summary>
    [ComImport, Guid("9EB33C4B-FE8A-4524-8B5E-389485810DBF"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RevErrorCustomFieldClass : IRevErrorCustomField
    {
        public virtual extern IField Field { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void InitializeCustomField(IField ipField);
    }
}
