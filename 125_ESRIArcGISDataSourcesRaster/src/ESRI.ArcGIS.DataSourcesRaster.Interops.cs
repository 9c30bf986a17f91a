/*
 * Declares managed views of native raster COM interfaces, so .NET code can call them through
 * runtime-callable wrappers. Every type here carries ComImport, an interface identifier in its
 * Guid attribute and IUnknown-only dispatch. Casting a wrapped object to one of these types
 * therefore performs QueryInterface for that identifier, and each call goes through the native
 * vtable slot given by the member's declaration position. The interfaces hold no managed state;
 * all state lives in the native object behind the wrapper. IRPCXform2, IRandomFunctionArguments2
 * and IRasterBandEdit2 redeclare their inherited members with new, because a ComImport interface's
 * slot layout comes only from its own declarations. Data moves through ref, out, VARIANT-marshaled
 * object and interface-pointer parameters, and a failing HRESULT from any member surfaces as a
 * managed exception.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Interface IRPCXform
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("FBFC2EEA-2177-48E2-B79B-5451FB6FD123")]
    [System.Runtime.InteropServices.TypeLibType((short)((
    System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)))]
    public interface IRPCXform : ESRI.ArcGIS.Geodatabase.IGeodataXform
    {
        
        #region Members
        /// <summary>
        /// The getter slot is laid out before the setter slot, so get must stay above set. The
        /// DispId is only used by late-bound callers; early-bound calls through this IUnknown-based
        /// interface are routed by position alone.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678272)]
        ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Read-only, so it takes a single slot, and the next slot belongs to the IsIdentity
        /// getter; adding a setter here would shift every later member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678274)]
        ESRI.ArcGIS.Geometry.IGeometryCollection Domains
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// A getter-only bool property; like the others it occupies one slot, and its value comes
        /// straight from the native object with no managed caching.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678275)]
        bool IsIdentity
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The point data is passed by reference and marked In and Out, so transformed coordinates
        /// come back in the caller's storage rather than as a return value. npoints tells the
        /// native side how many points to process starting at that address, so the reference should
        /// point into storage holding at least that many, such as ref pts[0] of an array with
        /// npoints elements.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Transform(
                [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, 
                [System.Runtime.InteropServices.In()] int npoints, 
                [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.ComAliasName("esriSystem.WKSPoint")] ref ESRI.ArcGIS.esriSystem.WKSPoint points);
        
        /// <summary>
        /// dx and dy go in as values and come back overwritten, because both are ref and marked In
        /// and Out; keep copies if the originals are still needed. AreaOfInterest is input only and
        /// is not written back through this signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TransformCellsize(
                [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, 
                [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double dx, 
                [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double dy, 
                [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest);
        
        /// <summary>
        /// Extent is passed by value as an interface pointer yet marked In and Out, so a result can
        /// only reach the caller through the native side altering the envelope object itself. The
        /// caller's variable still refers to the same object afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TransformExtent(
                [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, 
                [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent);
        
        /// <summary>
        /// As with TransformExtent, the collection is handed over as an interface pointer, so any
        /// transformed coordinates appear in the caller's own point collection object instead of a
        /// new one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TransformPoints(
                [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, 
                [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection points);
        
        /// <summary>
        /// UnmanagedType.Struct on an object marshals it as a VARIANT, and ref turns it into a
        /// pointer to one. For example, a double[] is converted to a VARIANT holding a SAFEARRAY of
        /// doubles. The explicit In means the VARIANT is not copied back into pRPC after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DefineFromCoefficients(
                [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pRPC);
        
        /// <summary>
        /// The returned VARIANT is converted to a managed object whose runtime type follows the
        /// variant type; a SAFEARRAY of doubles would arrive as double[], so cast accordingly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetCoefficients();
        
        /// <summary>
        /// Passes the address of the caller's double. For a blittable double, the runtime hands
        /// that address straight to the native side, which can reach consecutive values from it
        /// when the reference is an array element; the count used is not part of this signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PutCoefficients(
                [System.Runtime.InteropServices.In()] ref double RPC);
        
        /// <summary>
        /// Has exactly the same signature as PutCoefficients, so only slot position tells the two
        /// apart. Swapping the two declarations would silently swap which native method each name
        /// calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void QueryCoefficients(
                [System.Runtime.InteropServices.In()] ref double RPC);
        #endregion
    }
    
    /// <summary>
    /// Interface IRPCXform2
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("35F17F4A-45EE-4462-BC0A-BA9FCD17EFFC")]
    [System.Runtime.InteropServices.TypeLibType((short)((
    System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)))]
    public interface IRPCXform2 : IRPCXform
    {
        
        #region IRPCXform Members
        
        /// <summary>
        /// Redeclared with new so this interface's own vtable begins with the same accessor slots
        /// as IRPCXform. Removing any of these redeclarations would shift every later slot and make
        /// calls land on the wrong native method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678272)]
        new ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Getter-only redeclaration; it keeps the single slot that sits between the
        /// SpatialReference setter and IsIdentity.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678274)]
        new ESRI.ArcGIS.Geometry.IGeometryCollection Domains
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Redeclared in the same position it has in IRPCXform, so both interfaces agree on this
        /// slot.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678275)]
        new bool IsIdentity
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Same by-reference point buffer and count rules as IRPCXform.Transform. Parameter types
        /// and marshaling attributes must stay identical, because both declarations describe the
        /// same native slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void Transform(
                [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, 
                [System.Runtime.InteropServices.In()] int npoints, 
                [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.ComAliasName("esriSystem.WKSPoint")] ref ESRI.ArcGIS.esriSystem.WKSPoint points);
        
        /// <summary>
        /// Same in-and-out dx and dy behaviour as the IRPCXform declaration; the AreaOfInterest
        /// envelope is again input only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void TransformCellsize(
                [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, 
                [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double dx, 
                [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double dy, 
                [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest);
        
        /// <summary>
        /// Redeclared in place; the envelope passed in is the object any result is written into.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void TransformExtent(
                [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, 
                [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent);
        
        /// <summary>
        /// Last of the redeclared transform members. Anything declared after it in this interface
        /// takes slots beyond those IRPCXform's transform section uses.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void TransformPoints(
                [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, 
                [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection points);
        #endregion
        
        #region Members
        /// <summary>
        /// Its get and set slots follow TransformPoints here, ahead of the coefficient methods. In
        /// IRPCXform, by contrast, the coefficient methods follow TransformPoints directly. Each
        /// interface is requested by its own identifier, so the two layouts are resolved
        /// independently. The setter accepts any IGeodataXform interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743808)]
        ESRI.ArcGIS.Geodatabase.IGeodataXform ForwardXform
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Counting from zero after the three IUnknown slots, this method is slot 8 in IRPCXform:
        /// two SpatialReference accessors, Domains, IsIdentity and four transform methods precede
        /// it. Here it is slot 10, after the two ForwardXform accessors.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void DefineFromCoefficients(
                [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pRPC);
        
        /// <summary>
        /// Returns the same VARIANT-converted object as IRPCXform.GetCoefficients, reached here at
        /// the shifted slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        new object GetCoefficients();
        
        /// <summary>
        /// Same by-reference double passing as IRPCXform.PutCoefficients; the explicit In is kept
        /// so marshaling matches that declaration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void PutCoefficients(
                [System.Runtime.InteropServices.In()] ref double RPC);
        
        /// <summary>
        /// Keeps the order relative to PutCoefficients that IRPCXform uses, so the same names map
        /// to the same native methods through both interfaces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void QueryCoefficients(
                [System.Runtime.InteropServices.In()] ref double RPC);
        
        /// <summary>
        /// Returns nothing and takes pExtent as input only, so whatever it computes stays in the
        /// native object. ForwardXform's getter is the member on this interface that exposes a
        /// transform afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ComputeForwardXform(
                [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent);
        #endregion
    }

    /// <summary>
    /// Interface IRandomFunctionArguments
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType((short)((System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)))]
    [System.Runtime.InteropServices.Guid("6C9161FF-98EF-44FC-8614-94D2DDC1BD5D")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRandomFunctionArguments
    {
        /// <summary>
        /// By-value parameters are marshaled inward only even without an In attribute. Seed is a
        /// 32-bit unsigned integer, so it accepts values from 0 to 4294967295, and a negative int
        /// must be cast explicitly before it can be passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Init([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster, uint Seed);
    }
    
    /// <summary>
    /// Interface IRandomFunctionArguments2
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType((short)((System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)))]
    [System.Runtime.InteropServices.Guid("E3758340-C297-4816-9EB9-0476CF78CD36")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRandomFunctionArguments2 : IRandomFunctionArguments
    {

        /// <summary>
        /// Declared before Init in this interface, so its getter and setter take the first two
        /// slots after IUnknown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678272)]
        ESRI.ArcGIS.DataSourcesRaster.IRasterInfo RasterInfo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Uses the same unsigned 32-bit type as Init's Seed parameter. A value set here travels to
        /// the native object unchanged, with no range check on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678274)]
        uint Seed
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// The enum crosses the boundary as its underlying integer value, so a value cast from an
        /// arbitrary integer is passed through as-is.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678276)]
        ESRI.ArcGIS.esriSystem.esriRandomFunctionGeneratorType GeneratorType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Like GeneratorType, this property is an enum-typed property with a getter slot followed
        /// by a setter slot.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678278)]
        ESRI.ArcGIS.esriSystem.esriRandomFunctionDistributionType DistributionType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Takes a COM double-array object rather than a managed double[], so the values have to be
        /// built through that interface before assigning it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678280)]
        ESRI.ArcGIS.esriSystem.IDoubleArray DistributionArguments
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        #region IRandomFunctionArguments Members

        /// <summary>
        /// Declared after all ten property accessors, so here Init sits in the slot after the
        /// DistributionArguments setter, whereas in IRandomFunctionArguments it is the first slot.
        /// Keep it last, or every call through this interface shifts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void Init([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster, uint Seed);
        #endregion
    }

    /// <summary>
    /// Interface IRaster2
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType((short)((
    System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)))]
    [System.Runtime.InteropServices.Guid("0D668D08-92C1-4999-9A77-490790821969")]
    public interface IRaster2
    {
        
        #region Members
        /// <summary>
        /// pBlockSize is input only and is passed as an IPnt interface pointer; the cursor comes
        /// back as a new interface reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IRasterCursor CreateCursorEx(
                [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPnt pBlockSize);
        
        /// <summary>
        /// The out parameters need no initial value and are filled by the native side. Because they
        /// are integers, any fractional position of the point within a cell is not returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MapToPixel(
                [System.Runtime.InteropServices.In()] double x, 
                [System.Runtime.InteropServices.In()] double y, 
                out int pColumn, 
                out int pRow);
        
        /// <summary>
        /// The reverse of MapToPixel, with the same column-then-row order on input that MapToPixel
        /// uses on output. A round trip can therefore be written by passing one method's outputs
        /// straight into the other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PixelToMap(
                [System.Runtime.InteropServices.In()] int iColumn, 
                [System.Runtime.InteropServices.In()] int iRow, 
                out double pX, 
                out double pY);
        
        /// <summary>
        /// Single-coordinate form: the column is computed from x alone. Use MapToPixel when both
        /// indices are wanted in one native call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ToPixelColumn(
                [System.Runtime.InteropServices.In()] double x);
        
        /// <summary>
        /// Counterpart of ToPixelColumn: the row is computed from y alone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ToPixelRow(
                [System.Runtime.InteropServices.In()] double y);
        
        /// <summary>
        /// Takes only a column index and returns a map x value, the single-axis counterpart of
        /// PixelToMap's pX output.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double ToMapX(
                [System.Runtime.InteropServices.In()] int iColumn);
        
        /// <summary>
        /// Takes only a row index and returns a map y value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double ToMapY(
                [System.Runtime.InteropServices.In()] int iRow);
        
        /// <summary>
        /// The arguments run band, column, row, with column before row as in MapToPixel's outputs.
        /// The value returns as a VARIANT converted to object, so its managed type follows the
        /// native variant type; for example, VT_UI1 becomes byte. Cast accordingly rather than
        /// assuming double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetPixelValue(
                [System.Runtime.InteropServices.In()] int iBand, 
                [System.Runtime.InteropServices.In()] int iColumn, 
                [System.Runtime.InteropServices.In()] int iRow);

        /// <summary>
        /// Written on one line but still getter then setter, the same slot order as the multi-line
        /// properties. It has no DispId, which early-bound vtable calls do not need.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.IRasterColormap Colormap { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        #endregion
    }

    /// <summary>
    /// Interface IRasterAnalysisProps
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType((short)((
    System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)))]
    [System.Runtime.InteropServices.Guid("31E5FF30-2DAD-11D3-A3F6-0004AC1B1D86")]
    public interface IRasterAnalysisProps
    {
        
        /// <summary>
        /// Getter only, so this interface exposes the dataset for reading and offers no way to
        /// replace it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678278)]
        ESRI.ArcGIS.Geodatabase.IRasterDataset RasterDataset
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Takes no arguments and returns nothing, so success is signalled only by the absence of
        /// an exception; a failing HRESULT from the native side is raised by the runtime as one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MakePermanent();
    }

    /// <summary>
    /// Interface IRasterAttributeTableManager
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType((short)((
    System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)))]
    [System.Runtime.InteropServices.Guid("D2270488-5946-430E-A1B3-26454A7C1687")]
    public interface IRasterAttributeTableManager
    {
        /// <summary>
        /// Takes a table interface pointer as its only input and returns a geodataset interface;
        /// how the two are matched is decided natively.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IGeoDataset FindGeoDataset([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITable pVAT);
    }

    /// <summary>
    /// Interface IRasterBand
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("31E6C041-EC46-11D1-8D21-0000F8780535")]
    [System.Runtime.InteropServices.TypeLibType((short)((System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)))]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRasterBand
    {
        /// <summary>
        /// Reports through an out parameter rather than a return value, unlike CanCopy below;
        /// callers write HasTable(out bool hasTable).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void HasTable(out bool b);

        /// <summary>
        /// Uses the same out-parameter shape as HasTable, so the result is only available through
        /// the variable passed in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void HasStatistics(out bool b);

        /// <summary>
        /// Gives the same kind of answer as IRasterBandColormap.HasColormap, but through an out
        /// parameter. The two are separate interfaces, reached by casting the same wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void HasColormap(out bool b);

        /// <summary>
        /// Has no parameters for a pyramid level or sampling step.
        /// IRasterBandEdit.ComputeStatsHistogram and IRasterBandEdit2.ComputeStatisticsHistogram
        /// take those.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ComputeStatsAndHist();

        /// <summary>
        /// Returns its bool directly, so it can be used in a condition without an out variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CanCopy();

        /// <summary>
        /// Both strings cross as BSTRs, and a null string marshals as a null BSTR. The workspace
        /// goes in as an interface pointer, and the new dataset comes back as IDataset.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IDataset Copy([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string copyName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace copyWorkspace);
    }

    /// <summary>
    /// Interface IRasterBandCollection
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType((short)((System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)))]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("7ACA3D10-0629-11D2-8D24-0000F8780535")]
    public interface IRasterBandCollection
    {
        /// <summary>
        /// Inserts at an explicit index, whereas AppendBand always adds at the end; the valid index
        /// range is enforced natively.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IRasterBand Element, [System.Runtime.InteropServices.In()] int index);

        /// <summary>
        /// Takes no arguments and returns nothing, so Count is the way to confirm the collection's
        /// new size afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clear();

        /// <summary>
        /// Removes by position; indexes of later bands after a removal are whatever the native
        /// collection assigns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Remove([System.Runtime.InteropServices.In()] int index);

        /// <summary>
        /// C# cannot declare a named property with a parameter, so this accessor is declared as a
        /// method with SpecialName, and callers invoke get_BandByName("name") directly. The name
        /// crosses as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IRasterBand get_BandByName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

        /// <summary>
        /// A plain method, not an indexer, so bands are read with Item(i) rather than
        /// collection[i].
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IRasterBand Item([System.Runtime.InteropServices.In()] int BandIndex);

        /// <summary>
        /// Both name and format cross as BSTRs. Returns the saved dataset as IDataset, leaving this
        /// collection's own interface unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IDataset SaveAs([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string new_name, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace worksp, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Format);

        /// <summary>
        /// Adds a single band at the end, unlike Add, which takes an index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AppendBand([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IRasterBand Element);

        /// <summary>
        /// Accepts another object of this same interface, so the bands of a whole collection can be
        /// added in one call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AppendBands([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IRasterBandCollection Bands);

        /// <summary>
        /// Getter-only property on one line; it occupies the final slot of this interface.
        /// </summary>
        int Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
    
    /// <summary>
    /// Interface IRasterBandColormap
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType((short)((System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)))]
    [System.Runtime.InteropServices.Guid("9D6C37EE-982A-4D99-8BA1-4EBDD6D772F8")]
    public interface IRasterBandColormap
    {
        /// <summary>
        /// Returns its bool directly, unlike IRasterBand.HasColormap's out parameter. The FHidden
        /// flag only affects how type-library browsers list the interface, not how calls are made.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool HasColormap();
    }

    /// <summary>
    /// Interface IRasterBandEdit
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("0AB74C4D-7574-440E-B45A-2A36F22C57C8")]
    [System.Runtime.InteropServices.TypeLibType((short)((System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)))]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRasterBandEdit
    {
        /// <summary>
        /// Takes a statistics interface pointer as input only; nothing is returned, so any effect
        /// is on the band's native state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AlterStatistics([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IRasterStatistics pStats);

        /// <summary>
        /// Like AlterStatistics, but for a histogram interface pointer, again input only with no
        /// return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AlterHistogram([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IRasterHistogram pHistogram);

        /// <summary>
        /// Unlike IRasterBand.ComputeStatsAndHist, this takes a pyramid level as a plain 32-bit
        /// int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ComputeStatsHistogram([System.Runtime.InteropServices.In()] int PyramidLevel);
    }
    
    /// <summary>
    /// Interface IRasterBandEdit2
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("400F6DDF-D613-4DD0-A803-E7504DCBACAF")]
    [System.Runtime.InteropServices.TypeLibType((short)((
    System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)))]
    public interface IRasterBandEdit2 : IRasterBandEdit
    {
        
        #region IRasterBandEdit Members

        /// <summary>
        /// Redeclared with new in IRasterBandEdit's order, so these three keep the first three
        /// slots and ComputeStatisticsHistogram follows them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void AlterStatistics([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IRasterStatistics pStats);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void AlterHistogram([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IRasterHistogram pHistogram);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void ComputeStatsHistogram([System.Runtime.InteropServices.In()] int PyramidLevel);
        #endregion
        
        #region Members

        
        /// <summary>
        /// skipx and skipy are plain ints passed in. IgnoreValues is marshaled as a VARIANT by
        /// value: a double[] becomes a SAFEARRAY of doubles, and null becomes an empty VARIANT.
        /// requireHistogram is an input-only bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ComputeStatisticsHistogram(
                [System.Runtime.InteropServices.In()] int skipx, 
                [System.Runtime.InteropServices.In()] int skipy, 
                [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object IgnoreValues, 
                [System.Runtime.InteropServices.In()] bool requireHistogram);
        #endregion
    }
}
