/*
 * Exposes a native object that describes a storage type through INativeType, offering a type
 * identifier and a text description, both read-only.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// Represents a schematic folder as a native storage type for schematics.
    ///
    /// </summary>
    [ComImport()]
    [Guid("ACC9CD21-4988-451A-ADC2-9D775E9C7FD8")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SchematicFolderNativeTypeClass : ESRI.ArcGIS.Schematic.SchematicFolderNativeType, 
                                                  ESRI.ArcGIS.Geodatabase.INativeType
    {
        /// <summary>
        /// The identifier arrives as a UID interface pointer, not as a Guid value.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.UID TypeID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The description is marshaled as a BSTR string.
        /// </summary>
        public virtual extern string Description
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
