// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [ComImport, Guid("6883AE8F-C732-4CE5-8E9D-302A6056761B"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class PropertyManagerClass : PropertyManager, IPropertyManager
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.Production.Engine.IPropertyManager.DoesPropertyExist( string strCategory, string strProperty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.Production.Engine.IPropertyManager.GetBooleanProperty( string strCategory, string strProperty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ESRI.Production.Engine.IPropertyManager.GetLongProperty( string strCategory, string strProperty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.Production.Engine.IPropertyManager.SetLongProperty( string strCategory, string strProperty, int lValue);
    }
}
