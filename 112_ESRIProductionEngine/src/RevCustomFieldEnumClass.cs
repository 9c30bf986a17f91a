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
    /// A custom-field collection: Append adds an IRevErrorCustomField, and Next returns items
    /// already typed as IRevErrorCustomField, so no cast is needed. Reset takes no arguments.
    /// </summary>
    [ComImport, Guid("FA972791-A734-43DB-83FD-3CC75240CEA0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RevCustomFieldEnumClass : IRevCustomFieldEnum
    {
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void Append(IRevErrorCustomField ipCustomField);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern IRevErrorCustomField Next();
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void Reset();
    }
}
