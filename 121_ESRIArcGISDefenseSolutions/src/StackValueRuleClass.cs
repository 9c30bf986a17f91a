/*
 * Wraps a COM stacking-rule object so that managed code can create it with new and call it through
 * the interfaces this class lists. Every member is an extern InternalCall stub, so the runtime
 * forwards each call to the COM object registered under the class GUID, and that object holds all
 * of the state. Two persistence routes exist side by side: IPersistStream works on a raw IStream
 * and IPersistVariant works on an IVariantStream. The rule methods answer whether two stackable
 * items in a display list belong together. The IClassID methods report the object's CLSID and
 * ProgID.
 */
namespace ESRI.ArcGIS.DefenseSolutions
{
    
    
    /// <summary>
    /// ComImport together with this GUID makes new StackValueRuleClass() create the COM coclass
    /// with that CLSID. ClassInterfaceType.None means no class interface is generated, so calls go
    /// through the listed interfaces. A failing HRESULT from the COM object comes back to managed
    /// code as an exception.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("DBDE3519-4ADC-44AB-82D6-ABB1CD9F90DE")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class StackValueRuleClass : ESRI.ArcGIS.DefenseSolutions.StackValueRule, ESRI.ArcGIS.DefenseSolutions.IStackValueRule, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersistVariant, ESRI.ArcGIS.DefenseSolutions.IAutoGroupRule, ESRI.ArcGIS.DefenseSolutions.IStackingRule, ESRI.ArcGIS.esriSystem.IClassID
    {

        /// <summary>
        /// Returns the CLSID through the out parameter, as the IPersist part of IPersistStream
        /// requires.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void GetClassID(out System.Guid pClassID);

        /// <summary>
        /// The void signature gives the caller no flag back. Only a failing HRESULT, raised as an
        /// exception, reaches managed code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void IsDirty();

        /// <summary>
        /// This overload reads from a raw COM IStream. C# chooses between it and the IVariantStream
        /// overload at 33 by the static type of the argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// Under the IPersistStream convention, a nonzero fClearDirty asks the object to reset its
        /// dirty state after writing, and 0 leaves that state as it was.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.InAttribute()] int fClearDirty);

        /// <summary>
        /// Reports an upper bound on the bytes Save would write, as a 64-bit ULARGE_INTEGER, so a
        /// caller can size a stream before saving.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// SpecialName marks this as the getter of the IPersistVariant ID property. The explicit
        /// property at 56 exposes the same getter to callers that hold an IPersistVariant
        /// reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern ESRI.ArcGIS.esriSystem.UID get_ID();

        /// <summary>
        /// IPersistVariant route, reading values back from an IVariantStream instead of raw bytes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IVariantStream Stream);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IVariantStream Stream);

        /// <summary>
        /// The index is a 16-bit short. The returned description is marshalled from a BSTR into a
        /// managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern string get_PropertyDescription([System.Runtime.InteropServices.InAttribute()] short Index);

        /// <summary>
        /// The property name goes out as a BSTR and the value as a VARIANT (UnmanagedType.Struct),
        /// so any boxed value can be passed for the COM object to check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsValidPropertyValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Property, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);

        /// <summary>
        /// Takes the display list and the two stackable objects as COM interface pointers and
        /// returns true or false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool ShouldBeStacked([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDisplayList DisplayList, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStackable StackableObject1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStackable StackableObject2);

        /// <summary>
        /// Returns the CLSID as a Guid return value, unlike GetClassID at 13, which uses an out
        /// parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Guid GetCLSID();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetProgID();
        /// <summary>
        /// An explicit implementation can be reached only through an IPersistVariant reference; it
        /// is not visible on the class itself.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.esriSystem.IPersistVariant.ID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
}
