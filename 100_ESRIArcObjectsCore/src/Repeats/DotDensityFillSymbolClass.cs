namespace ESRI.ArcObjects.Core {
    
    
    /// <summary>
    /// <para>Provides access to members that control fill symbol rendering as a dot density pattern.</para>
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9A1EBA10-CDF9-11D3-81EB-0080C79F0371")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    public class DotDensityFillSymbolClass : ESRI.ArcObjects.Core.DotDensityFillSymbol, IDotDensityFillSymbol, IDotDensityMasking, ISymbolArray, IMapLevel, ISymbol, IPropertySupport, IPersistStream, IPersist, IClone {
        
        /// <summary>
        /// <para>Adds a symbol on a top of the symbol array.</para>
        /// </summary>
        /// <param name="Symbol">A COM object that implements ISymbol (in) the symbol added to symbol array.</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddSymbol([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.ISymbol Symbol);
        
        /// <summary>
        /// <para>Removes a symbol from the array.</para>
        /// </summary>
        /// <param name="Symbol">A COM object that implements ISymbol (in) the symbol to be removed from the array. The symbol is found on the basis of == equality, and in case it has not been found nothing happens.</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteSymbol([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.ISymbol Symbol);
        
        /// <summary>
        /// <para>Moves a symbol to another position in the array.</para>
        /// </summary>
        /// <param name="Symbol">A COM object that implements ISymbol (in) the symbol to be moved in the array.</param>
        /// <param name="toIndex">The new array index. (in) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MoveSymbol([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.ISymbol Symbol, [System.Runtime.InteropServices.In()] int toIndex);
        
        /// <summary>
        /// <para>Removes all symbols.</para>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ClearSymbols();
        
        /// <summary>
        /// <para>Sets up the symbol for use on a device. Must be called once before the symbol is used to draw a geometry.</para>
        /// </summary>
        /// <param name="hDC">A Windows-style device context handle (in) </param>
        /// <param name="Transformation">A COM object that implements ITransformation (in) a transformation that is used to convert from map to device units, normally the transformation of a display object.</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetupDC([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.ITransformation Transformation);
        
        /// <summary>
        /// <para>Resets the symbol for use on a device. Must be called after the symbol has been used to draw geometries.</para>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ResetDC();
        
        /// <summary>
        /// <para>Draws a geometry using this symbol. SetupDC must have previously been called to prepare the symbol for use.</para>
        /// </summary>
        /// <param name="Geometry">Geometry The geometry to be drawn. (in) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Draw([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IGeometry Geometry);
        
        /// <summary>
        /// <para>Gets the outer boundary of the dot density pattern as a polygon.</para>
        /// </summary>
        /// <param name="hDC">A Windows-style device context handle (in) </param>
        /// <param name="displayTransform">A COM object that implements ITransformation (in) the display transform</param>
        /// <param name="Geometry">A polygon, polyline, or point used to get the boundary (in) </param>
        /// <param name="Boundary">A COM object that implements IPolygon (in) A polygon representing the outer boundary of the pattern for the specified geometry.</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryBoundary([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.ITransformation displayTransform, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IGeometry Geometry, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IPolygon Boundary);
        
        /// <summary>
        /// <para>Determines if this symbol property should be applied to the specified object.</para>
        /// </summary>
        /// <param name="pUnk">Specifies the owner (on which this symbol property should be applied. (in) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnk);
        
        /// <summary>
        /// <para>Determines if this symbol property can be applied to the specified object.</para>
        /// </summary>
        /// <param name="pUnk">Specifies the owner (on which this symbol property can be applied. (in) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanApply([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnk);
        
        /// <summary>
        /// <para>Returns the new symbol property after applying Symbol properties to property.</para>
        /// </summary>
        /// <param name="NewObject">Specifies the owner (on which this symbol property can be applied (in) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object Apply([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object NewObject);
        
        /// <summary>
        /// <para>Returns one of its CLSIDs.</para>
        /// </summary>
        /// <param name="pClassID">Represents a CLSID that can be used to create the coclass outside the running process. (out) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// <para>Verifies if the dirty bit of the object has been changed since the last save.</para>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        /// <summary>
        /// <para>Initializes an object from a stream.</para>
        /// </summary>
        /// <param name="pstm">The stream to read from. (in) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IStream pstm);
        
        /// <summary>
        /// <para>Stores an object in a stream according to the parameters.</para>
        /// </summary>
        /// <param name="pstm">A COM object that implements IStream. (in) The stream to write to</param>
        /// <param name="fClearDirty">A value that identifies if the dirty flag should be cleared after the save, to ensure that no further saves are necessary. (in) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IStream pstm, [System.Runtime.InteropServices.In()] int fClearDirty);
        
        /// <summary>
        /// <para>Returns the maximum streamed size of the object.</para>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// <para>Returns one of its CLSIDs.</para>
        /// </summary>
        /// <param name="pClassID">Represents a CLSID that can be used to create the coclass outside the running process. (out) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IPersist.GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// <para>Clones this object.</para>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcObjects.Core.IClone Clone();
        
        /// <summary>
        /// <para>Copies the properties from the source object to the destination object. The source and destination object must be type compatible.</para>
        /// </summary>
        /// <param name="src">A COM object that implements IClone. (in) The source object</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Assign([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IClone src);
        
        /// <summary>
        /// <para>Returns True/False if the properties of the other object match the properties of this object. This function does not test the equality of the class ids of the objects.</para>
        /// </summary>
        /// <param name="other">The object to compare with (in) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IClone other);
        
        /// <summary>
        /// <para>Returns True/False if the object that "others" points to is the same instance as the object itself.</para>
        /// </summary>
        /// <param name="other">Another object to be compared with this object (in) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IClone other);
    }
}
