/*
 * Gives .NET code a COM collection of INgPatternModel items that can be added, removed by integer
 * position, cleared and enumerated. Every extern method passes its call to the COM object the
 * runtime creates from the class GUID. foreach uses the marshaled COM enumerator.
 */
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Schematic
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("9B334D1B-D75F-11D4-8262-00500487CC1A")]
    [System.Runtime.InteropServices.TypeLibType(2)]
    [System.Runtime.InteropServices.ClassInterface((short)0)]
    public class NgPatternModelsClass : NgPatternModels, INgPatternModels, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId -4 is the COM new-enum slot. The custom marshaler adapts the returned
        /// IEnumVARIANT to an IEnumerator so foreach yields the pattern models.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern void Add([In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgPatternModel Item);
        /// <summary>
        /// Only an integer position crosses to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern void Remove([In] int index);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern void Clear();

        /// <summary>
        /// Asks the COM object whether the given interface reports errors through IErrorInfo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref System.Guid riid);
    }
}
