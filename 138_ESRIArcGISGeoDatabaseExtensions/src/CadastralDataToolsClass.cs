/*
 * Exposes a creatable COM class to managed code as a runtime-callable wrapper. Every member is an
 * extern InternalCall stub, so the CLR forwards each call to the COM object's matching interface
 * method and marshals arguments and results both ways. No logic or state lives on the managed
 * side, and results come entirely from the native implementation reached through the class GUID.
 * Callers normally work through the implemented interfaces, because ClassInterfaceType.None
 * generates no class interface.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    /// <summary>
    /// ComImport with the Guid below makes new CadastralDataToolsClass() create the COM object by
    /// its class identifier instead of running managed construction, and FCanCreate marks the type
    /// as creatable.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("2FAF44E5-2951-4021-A6E9-209FE3125A12")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CadastralDataToolsClass : CadastralDataTools, ICadastralGroundToGridTools, ICadastralUnitTools
    {
        /// <summary>
        /// InternalCall with extern means there is no managed body, and the call goes straight to
        /// the COM vtable slot. In marks the interface pointers as one-way, so no replacement
        /// pointer comes back through these parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double Inverse3D([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference pSR, [System.Runtime.InteropServices.In()] bool argumentsInMeters, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint1, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint2);

        /// <summary>
        /// The returned point arrives as a COM interface pointer wrapped for managed use, and its
        /// lifetime follows the reference held by that wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IPoint Forward3D([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference pSR, [System.Runtime.InteropServices.In()] bool argumentsInMeters, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint1, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint2Provisional, [System.Runtime.InteropServices.In()] double markToMarkDistance);

        /// <summary>
        /// SpecialName with the get_ prefix marks this as the getter of a parameterized COM
        /// property. C# cannot consume such properties by property syntax, so callers invoke
        /// get_ConvertArea(area, units) as an ordinary method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern double get_ConvertArea([System.Runtime.InteropServices.In()] double areaSQMeters, [System.Runtime.InteropServices.In()] esriCadastralAreaUnits eOutputAreaType);

        /// <summary>
        /// BStr marshaling copies the returned COM BSTR into a managed string and frees the native
        /// copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_DirectionType([System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.esriDirectionType eDirType);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_DirectionUnit([System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.esriDirectionUnits eDirUnit);

        /// <summary>
        /// shortNotation is a plain bool, which COM interop marshals as VARIANT_BOOL by default.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_DistanceUnit([System.Runtime.InteropServices.In()] esriCadastralDistanceUnits eDistanceType, [System.Runtime.InteropServices.In()] bool shortNotation);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_AreaUnit([System.Runtime.InteropServices.In()] esriCadastralAreaUnits eAreaType, [System.Runtime.InteropServices.In()] bool shortNotation);
    }
}
