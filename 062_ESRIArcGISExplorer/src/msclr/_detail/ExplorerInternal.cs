/*
 * Wraps geodatabase, geoprocessing and raster COM interface pointers for managed code, and holds
 * the search description behind RowCollection. The four-byte Native*Value structs and
 * NativeValueRecord do no work themselves; their static CopyFrom and Release methods forward to
 * Module1 functions. Handle classes hold a raw interface pointer, report a descriptor name and
 * clear the pointer when told it was released, while the enumerable and enumerator classes wrap an
 * enumeration pointer in such a handle. SearchItems records whether rows come from a cursor, a
 * list of object IDs or a query filter, plus an optional sort, and RowCollection keeps one
 * SearchItems whose sort its Sort and RemoveSort change in place. SearchItems and RowCollection
 * store their creating thread at construction and compare against it in EntryPoint.
 */
namespace msclr._detail
{
    internal partial class GPLayerDescriptionPointer : System.IDisposable
    {
        /// <summary>
        /// Raw interface pointer stored exactly as passed to the constructor; nothing else is done
        /// with it on the way in.
        /// </summary>
        unsafe private esriGeoprocessing.IGPLayerDescription* ptr;

        public unsafe GPLayerDescriptionPointer(esriGeoprocessing.IGPLayerDescription* p)
        {
            this.ptr = p;
            return;
        }

        /// <summary>
        /// Member-selection operator: hands back the stored pointer unchanged, so a null passed to
        /// the constructor comes back as null.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialNameAttribute]
        public unsafe esriGeoprocessing.IGPLayerDescription* op_MemberSelection()
        {
            esriGeoprocessing.IGPLayerDescription* result = this.ptr;
            return result;
        }

        /// <summary>
        /// Dispose pattern: Cleanup runs only when disposing is true, which is the path the public
        /// Dispose takes; a call with false does nothing. MarshalAs U1 makes the flag a one-byte
        /// boolean at the native boundary.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.Cleanup();
            }

            return;
        }

        public void Dispose()
        {
            this.Dispose(true);
            // SuppressFinalize after Dispose(true) tells the runtime not to finalize this object,
            // since cleanup has already been run.
            System.GC.SuppressFinalize(this);
            return;
        }
    }
}

/// <summary>
/// Sequential layout with Size=4 gives this struct a fixed four-byte size though it declares no
/// fields, so sizeof and pointer arithmetic on NativeLayerValue* step in four bytes. Its contents
/// are touched only by the Module1 functions its two static methods call.
/// </summary>
[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=4), Microsoft.VisualC.MiscellaneousBitsAttribute(64), System.Runtime.CompilerServices.NativeCppClassAttribute, Microsoft.VisualC.DebugInfoInPDBAttribute]
internal struct NativeLayerValue
{
    // Methods

    [System.Runtime.CompilerServices.SpecialNameAttribute]
    public static unsafe void CopyFrom(NativeLayerValue* destination, NativeLayerValue* source)
    {
        // Passes destination first and source second to Module1.iva; this struct adds no logic, so
        // the argument order is the whole contract here.
        Module1.iva(destination, source);
        return;
    }

    [System.Runtime.CompilerServices.SpecialNameAttribute]
    public static unsafe void Release(NativeLayerValue* value)
    {
        // The pointer goes to Module1.ivc as given; no null check happens at this level.
        Module1.ivc(value);
        return;
    }
}

/// <summary>
/// Same four-byte shape as NativeLayerValue; CopyFrom pairs with Module1.ivh and Release with
/// Module1.ivj.
/// </summary>
[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=4), System.Runtime.CompilerServices.NativeCppClassAttribute, Microsoft.VisualC.MiscellaneousBitsAttribute(64), Microsoft.VisualC.DebugInfoInPDBAttribute]
internal struct NativeFieldValue
{
    // Methods

    [System.Runtime.CompilerServices.SpecialNameAttribute]
    public static unsafe void CopyFrom(NativeFieldValue* destination, NativeFieldValue* source)
    {
        // Destination is the first argument and source the second, matching the other CopyFrom
        // methods in this file.
        Module1.ivh(destination, source);
        return;
    }

    [System.Runtime.CompilerServices.SpecialNameAttribute]
    public static unsafe void Release(NativeFieldValue* value)
    {
        Module1.ivj(value);
        return;
    }
}

/// <summary>
/// Four-byte struct whose CopyFrom forwards to Module1.ixv and Release to Module1.ivn.
/// </summary>
[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=4), System.Runtime.CompilerServices.NativeCppClassAttribute, Microsoft.VisualC.DebugInfoInPDBAttribute, Microsoft.VisualC.MiscellaneousBitsAttribute(64)]
internal struct NativeTableValue2
{
    // Methods

    [System.Runtime.CompilerServices.SpecialNameAttribute]
    public static unsafe void CopyFrom(NativeTableValue2* destination, NativeTableValue2* source)
    {
        Module1.ixv(destination, source);
        return;
    }

    [System.Runtime.CompilerServices.SpecialNameAttribute]
    public static unsafe void Release(NativeTableValue2* value)
    {
        Module1.ivn(value);
        return;
    }
}

/// <summary>
/// Four-byte struct; CopyFrom goes to Module1.ivx and Release to Module1.ivy.
/// </summary>
[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=4), System.Runtime.CompilerServices.NativeCppClassAttribute, Microsoft.VisualC.DebugInfoInPDBAttribute, Microsoft.VisualC.MiscellaneousBitsAttribute(64)]
internal struct NativeRowValue
{
    // Methods

    [System.Runtime.CompilerServices.SpecialNameAttribute]
    public static unsafe void CopyFrom(NativeRowValue* destination, NativeRowValue* source)
    {
        Module1.ivx(destination, source);
        return;
    }

    [System.Runtime.CompilerServices.SpecialNameAttribute]
    public static unsafe void Release(NativeRowValue* value)
    {
        Module1.ivy(value);
        return;
    }
}

/// <summary>
/// Four-byte struct; CopyFrom goes to Module1.ixj and Release to Module1.iwb.
/// </summary>
[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=4), Microsoft.VisualC.DebugInfoInPDBAttribute, Microsoft.VisualC.MiscellaneousBitsAttribute(64), System.Runtime.CompilerServices.NativeCppClassAttribute]
internal struct NativeIndexValue
{
    // Methods

    [System.Runtime.CompilerServices.SpecialNameAttribute]
    public static unsafe void CopyFrom(NativeIndexValue* destination, NativeIndexValue* source)
    {
        Module1.ixj(destination, source);
        return;
    }

    [System.Runtime.CompilerServices.SpecialNameAttribute]
    public static unsafe void Release(NativeIndexValue* value)
    {
        Module1.iwb(value);
        return;
    }
}

/// <summary>
/// Four-byte struct; CopyFrom goes to Module1.iyw and Release to Module1.iyx.
/// </summary>
[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=4), Microsoft.VisualC.DebugInfoInPDBAttribute, Microsoft.VisualC.MiscellaneousBitsAttribute(64), System.Runtime.CompilerServices.NativeCppClassAttribute]
internal struct NativeFeatureValue
{
    // Methods

    [System.Runtime.CompilerServices.SpecialNameAttribute]
    public static unsafe void CopyFrom(NativeFeatureValue* destination, NativeFeatureValue* source)
    {
        Module1.iyw(destination, source);
        return;
    }

    [System.Runtime.CompilerServices.SpecialNameAttribute]
    public static unsafe void Release(NativeFeatureValue* value)
    {
        Module1.iyx(value);
        return;
    }
}

/// <summary>
/// Four-byte struct; CopyFrom goes to Module1.izi and Release to Module1.izj.
/// </summary>
[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=4), System.Runtime.CompilerServices.NativeCppClassAttribute, Microsoft.VisualC.MiscellaneousBitsAttribute(64), Microsoft.VisualC.DebugInfoInPDBAttribute]
internal struct NativeGeometryValue
{
    // Methods

    [System.Runtime.CompilerServices.SpecialNameAttribute]
    public static unsafe void CopyFrom(NativeGeometryValue* destination, NativeGeometryValue* source)
    {
        Module1.izi(destination, source);
        return;
    }

    [System.Runtime.CompilerServices.SpecialNameAttribute]
    public static unsafe void Release(NativeGeometryValue* value)
    {
        Module1.izj(value);
        return;
    }
}

namespace ESRI.ArcGISExplorer.Internal
{

    // Types

    internal partial class IndexEnumHandle : ESRI.ArcGISExplorer.Internal.IDisposableWrapper
    {
        // Fields

        private unsafe esriGeoDatabase.IEnumIndex* _ptr;

        /// <summary>
        /// Becomes true in OnReleased at the same moment _ptr is nulled, so a released handle both
        /// holds no pointer and records that it was released.
        /// </summary>
        private bool _disposed;

        // Methods

        unsafe void ESRI.ArcGISExplorer.Internal.IDisposableWrapper.OnReleased()
        {
            // Called through IDisposableWrapper once the wrapped pointer has been released. It
            // only nulls the field and sets the flag; it makes no COM call of its own.
            this._ptr = null;
            this._disposed = true;
            return;
        }

        string ESRI.ArcGISExplorer.Internal.IDisposableWrapper.GetDescriptor()
        {
            // typeof(...).Name yields the interface's simple type name without namespace, so every
            // IndexEnumHandle reports the same fixed descriptor.
            string result = typeof(esriGeoDatabase.IEnumIndex).Name;
            return result;
        }

        public unsafe IndexEnumHandle(esriGeoDatabase.IEnumIndex* p)
        {
            // The pointer goes through Assign rather than a direct write to _ptr, the same path
            // the item handles' op_Assign uses.
            this.Assign(p);
            return;
        }
    }

    // Types

    internal partial class IndexEnumerable : System.Collections.Generic.IEnumerable<ESRI.ArcGISExplorer.Data.Index>, System.Collections.IEnumerable
    {
        // Fields

        private readonly ESRI.ArcGISExplorer.Internal.IndexEnumHandle _ipEnumerator;

        // Methods

        public unsafe IndexEnumerable(esriGeoDatabase.IEnumIndex* iEnumerator)
        {
            // Each enumerable builds one enumeration handle from the pointer it receives; the
            // readonly field keeps that handle for the object's lifetime.
            this._ipEnumerator = new ESRI.ArcGISExplorer.Internal.IndexEnumHandle(iEnumerator);
            return;
        }

        /// <summary>
        /// Virtual hook for the non-generic path: it calls the generic GetEnumerator, so an
        /// override here changes what the non-generic IEnumerable returns without altering the
        /// generic path.
        /// </summary>
        public virtual System.Collections.IEnumerator GetEnumeratorNonGeneric()
        {
            System.Collections.IEnumerator result = this.GetEnumerator();
            return result;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            // The explicit IEnumerable.GetEnumerator routes through the virtual
            // GetEnumeratorNonGeneric instead of calling the generic GetEnumerator directly.
            System.Collections.IEnumerator result = this.GetEnumeratorNonGeneric();
            return result;
        }
    }

    // Types

    internal partial class IndexHandle : ESRI.ArcGISExplorer.Internal.IDisposableWrapper
    {
        // Fields

        private unsafe esriGeoDatabase.IIndex* _ptr;

        /// <summary>
        /// Set with the nulling of _ptr in OnReleased.
        /// </summary>
        private bool _disposed;

        // Methods

        unsafe void ESRI.ArcGISExplorer.Internal.IDisposableWrapper.OnReleased()
        {
            // Clears the pointer first, so op_Implicit on a released handle selects _safe_false.
            this._ptr = null;
            this._disposed = true;
            return;
        }

        string ESRI.ArcGISExplorer.Internal.IDisposableWrapper.GetDescriptor()
        {
            string result = typeof(esriGeoDatabase.IIndex).Name;
            return result;
        }
        /// <summary>
        /// Default construction leaves the handle empty: op_Implicit selects _safe_false until
        /// op_Assign is given a pointer.
        /// </summary>
        public unsafe IndexHandle()
        {
            this._ptr = null;
            return ;
        }

        [System.Runtime.CompilerServices.SpecialNameAttribute]
        public unsafe string op_Implicit()
        {
            string result;
            // Truth test in the style of a C++ smart pointer: a non-null _ptr selects _safe_true,
            // a null one _safe_false.
            if (this._ptr != null)
            {
                result = msclr._detail_class._safe_true;
            }
            else
            {
                result = msclr._detail_class._safe_false;
            }

            return result;
        }

        [System.Runtime.CompilerServices.SpecialNameAttribute]
        public unsafe ESRI.ArcGISExplorer.Internal.IndexHandle op_Assign(esriGeoDatabase.IIndex* right)
        {
            // Stores the new pointer through Assign, then returns this so assignments can be
            // chained as with a C++ assignment operator.
            this.Assign(right);
            ESRI.ArcGISExplorer.Internal.IndexHandle result = this;
            return result;
        }
    }

    // Types

    internal partial class IndexEnumerator : System.Collections.Generic.IEnumerator<ESRI.ArcGISExplorer.Data.Index>, System.Collections.IEnumerator, System.IDisposable
    {
        // Fields

        private readonly ESRI.ArcGISExplorer.Internal.IndexEnumHandle _ipEnumerator;

        /// <summary>
        /// Handle for the item the enumerator currently points at; starts empty because it comes
        /// from the parameterless IndexHandle constructor.
        /// </summary>
        private readonly ESRI.ArcGISExplorer.Internal.IndexHandle _ipCurrentItem;

        internal unsafe IndexEnumerator(esriGeoDatabase.IEnumIndex* iEnumerator)
        {
            this._ipEnumerator = new ESRI.ArcGISExplorer.Internal.IndexEnumHandle(iEnumerator);
            this._ipCurrentItem = new ESRI.ArcGISExplorer.Internal.IndexHandle();
            // Reset is called last, after both readonly handles have been assigned, so the
            // enumerator is in its reset state before the first MoveNext.
            this.Reset();
            return;
        }

        /// <summary>
        /// Dispose(true) lands here; the method returns without touching _ipEnumerator or
        /// _ipCurrentItem.
        /// </summary>
        private void Cleanup()
        {
            return;
        }

        object System.Collections.IEnumerator.Current
        {
            get
            {
                // Non-generic Current forwards to the typed Current and returns the same Index
                // instance as an object.
                object result = this.Current;
                return result;
            }
        }


        /// <summary>
        /// Cleanup runs only on the disposing path; false does nothing.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.Cleanup();
            }

            return;
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Finalization is suppressed once Dispose(true) has completed.
            System.GC.SuppressFinalize(this);
            return;
        }
    }
}

namespace msclr._detail
{
    internal partial class IndexEnumPointer : System.IDisposable
    {
        /// <summary>
        /// Enumeration pointer kept exactly as passed in; op_MemberSelection returns it unchanged.
        /// </summary>
        unsafe private esriGeoDatabase.IEnumIndex* ptr;

        public unsafe IndexEnumPointer(esriGeoDatabase.IEnumIndex* p)
        {
            this.ptr = p;
            return;
        }

        [System.Runtime.CompilerServices.SpecialNameAttribute]
        public unsafe esriGeoDatabase.IEnumIndex* op_MemberSelection()
        {
            // Returns the stored pointer with no null check; a null from construction comes back
            // as null.
            esriGeoDatabase.IEnumIndex* result = this.ptr;
            return result;
        }

        /// <summary>
        /// Only the disposing path calls Cleanup.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.Cleanup();
            }

            return;
        }

        public void Dispose()
        {
            this.Dispose(true);
            // SuppressFinalize follows Dispose(true), as in the other pointer wrappers here.
            System.GC.SuppressFinalize(this);
            return;
        }
    }
}

/// <summary>
/// Four-byte struct; CopyFrom goes to Module1.jck and Release to Module1.jbl.
/// </summary>
[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=4), System.Runtime.CompilerServices.NativeCppClassAttribute, Microsoft.VisualC.MiscellaneousBitsAttribute(64), Microsoft.VisualC.DebugInfoInPDBAttribute]
internal struct NativeQueryValue
{
    // Methods

    [System.Runtime.CompilerServices.SpecialNameAttribute]
    public static unsafe void CopyFrom(NativeQueryValue* destination, NativeQueryValue* source)
    {
        Module1.jck(destination, source);
        return;
    }

    [System.Runtime.CompilerServices.SpecialNameAttribute]
    public static unsafe void Release(NativeQueryValue* value)
    {
        Module1.jbl(value);
        return;
    }
}

namespace ESRI.ArcGISExplorer.Internal
{

    // Types

    internal partial class RasterBandEnumHandle : ESRI.ArcGISExplorer.Internal.IDisposableWrapper
    {
        // Fields

        private unsafe esriDataSourcesRaster.IEnumRasterBand* _ptr;

        /// <summary>
        /// Becomes true in OnReleased alongside clearing _ptr.
        /// </summary>
        private bool _disposed;

        // Methods

        unsafe void ESRI.ArcGISExplorer.Internal.IDisposableWrapper.OnReleased()
        {
            // Only clears state; no COM call is made here.
            this._ptr = null;
            this._disposed = true;
            return;
        }

        string ESRI.ArcGISExplorer.Internal.IDisposableWrapper.GetDescriptor()
        {
            // Descriptor is the simple name of IEnumRasterBand, without namespace.
            string result = typeof(esriDataSourcesRaster.IEnumRasterBand).Name;
            return result;
        }

        public unsafe RasterBandEnumHandle(esriDataSourcesRaster.IEnumRasterBand* p)
        {
            // Stores the pointer through Assign, not by writing _ptr directly.
            this.Assign(p);
            return;
        }
    }

    // Types

    internal partial class RasterBandEnumerable : System.Collections.Generic.IEnumerable<string>, System.Collections.IEnumerable
    {
        // Fields

        private readonly ESRI.ArcGISExplorer.Internal.RasterBandEnumHandle _ipEnumerator;

        // Methods

        public unsafe RasterBandEnumerable(esriDataSourcesRaster.IEnumRasterBand* iEnumerator)
        {
            // One enumeration handle per enumerable, fixed by the readonly field. The element type
            // is string, not a band object.
            this._ipEnumerator = new ESRI.ArcGISExplorer.Internal.RasterBandEnumHandle(iEnumerator);
            return;
        }

        public virtual System.Collections.IEnumerator GetEnumeratorNonGeneric()
        {
            // The non-generic path goes through this virtual method to the generic GetEnumerator,
            // so an override changes only the non-generic result.
            System.Collections.IEnumerator result = this.GetEnumerator();
            return result;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            // Routes through GetEnumeratorNonGeneric rather than the generic method.
            System.Collections.IEnumerator result = this.GetEnumeratorNonGeneric();
            return result;
        }
    }

    // Types

    internal partial class RasterBandHandle : ESRI.ArcGISExplorer.Internal.IDisposableWrapper
    {
        // Fields

        private unsafe esriDataSourcesRaster.IRasterBand* _ptr;

        /// <summary>
        /// Set together with clearing _ptr in OnReleased.
        /// </summary>
        private bool _disposed;

        // Methods

        unsafe void ESRI.ArcGISExplorer.Internal.IDisposableWrapper.OnReleased()
        {
            this._ptr = null;
            this._disposed = true;
            return;
        }

        string ESRI.ArcGISExplorer.Internal.IDisposableWrapper.GetDescriptor()
        {
            string result = typeof(esriDataSourcesRaster.IRasterBand).Name;
            return result;
        }
        public unsafe RasterBandHandle()
        {
            // Starts empty, so op_Implicit selects _safe_false until a pointer is assigned.
            this._ptr = null;
            return ;
        }

        [System.Runtime.CompilerServices.SpecialNameAttribute]
        public unsafe string op_Implicit()
        {
            string result;
            // Any non-null pointer selects _safe_true; null selects _safe_false.
            if (this._ptr != null)
            {
                result = msclr._detail_class._safe_true;
            }
            else
            {
                result = msclr._detail_class._safe_false;
            }

            return result;
        }

        [System.Runtime.CompilerServices.SpecialNameAttribute]
        public unsafe ESRI.ArcGISExplorer.Internal.RasterBandHandle op_Assign(esriDataSourcesRaster.IRasterBand* right)
        {
            // Assigns through Assign and returns this so assignments can be chained.
            this.Assign(right);
            ESRI.ArcGISExplorer.Internal.RasterBandHandle result = this;
            return result;
        }
    }

    // Types

    internal partial class RasterBandEnumerator : System.Collections.Generic.IEnumerator<string>, System.Collections.IEnumerator, System.IDisposable
    {
        // Fields

        private readonly ESRI.ArcGISExplorer.Internal.RasterBandEnumHandle _ipEnumerator;

        /// <summary>
        /// Current-item handle, created empty by the parameterless RasterBandHandle constructor.
        /// </summary>
        private readonly ESRI.ArcGISExplorer.Internal.RasterBandHandle _ipCurrentItem;

        internal unsafe RasterBandEnumerator(esriDataSourcesRaster.IEnumRasterBand* iEnumerator)
        {
            this._ipEnumerator = new ESRI.ArcGISExplorer.Internal.RasterBandEnumHandle(iEnumerator);
            this._ipCurrentItem = new ESRI.ArcGISExplorer.Internal.RasterBandHandle();
            // Reset runs after both handles exist, putting the enumerator in its starting state.
            this.Reset();
            return;
        }

        /// <summary>
        /// Reached from Dispose(true); it returns without touching either handle.
        /// </summary>
        private void Cleanup()
        {
            return;
        }

        object System.Collections.IEnumerator.Current
        {
            get
            {
                // The typed Current is a string, so this returns that string as an object.
                object result = this.Current;
                return result;
            }
        }


        /// <summary>
        /// Cleanup runs only when disposing is true.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.Cleanup();
            }

            return;
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Finalization is suppressed after Dispose(true).
            System.GC.SuppressFinalize(this);
            return;
        }
    }
}

namespace msclr._detail
{
    internal partial class RasterBandEnumPointer : System.IDisposable
    {
        /// <summary>
        /// Pointer stored as passed; op_MemberSelection returns it unchanged.
        /// </summary>
        unsafe private esriDataSourcesRaster.IEnumRasterBand* ptr;

        public unsafe RasterBandEnumPointer(esriDataSourcesRaster.IEnumRasterBand* p)
        {
            this.ptr = p;
            return;
        }

        [System.Runtime.CompilerServices.SpecialNameAttribute]
        public unsafe esriDataSourcesRaster.IEnumRasterBand* op_MemberSelection()
        {
            esriDataSourcesRaster.IEnumRasterBand* result = this.ptr;
            return result;
        }

        /// <summary>
        /// Same dispose pattern as the other pointer wrappers: Cleanup only on the disposing path.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.Cleanup();
            }

            return;
        }

        public void Dispose()
        {
            this.Dispose(true);
            // SuppressFinalize follows Dispose(true).
            System.GC.SuppressFinalize(this);
            return;
        }
    }

}

/// <summary>
/// Four-byte struct; CopyFrom goes to Module1.jsr and Release to Module1.jdb.
/// </summary>
[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=4), Microsoft.VisualC.MiscellaneousBitsAttribute(64), System.Runtime.CompilerServices.NativeCppClassAttribute, Microsoft.VisualC.DebugInfoInPDBAttribute]
internal struct NativeRasterValue
{
    // Methods

    [System.Runtime.CompilerServices.SpecialNameAttribute]
    public static unsafe void CopyFrom(NativeRasterValue* destination, NativeRasterValue* source)
    {
        Module1.jsr(destination, source);
        return;
    }

    [System.Runtime.CompilerServices.SpecialNameAttribute]
    public static unsafe void Release(NativeRasterValue* value)
    {
        Module1.jdb(value);
        return;
    }

}

/// <summary>
/// Four-byte struct; CopyFrom goes to Module1.jhg and Release to Module1.jdg.
/// </summary>
[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=4), System.Runtime.CompilerServices.NativeCppClassAttribute, Microsoft.VisualC.MiscellaneousBitsAttribute(64), Microsoft.VisualC.DebugInfoInPDBAttribute]
internal struct NativeWorkspaceValue
{
    // Methods

    [System.Runtime.CompilerServices.SpecialNameAttribute]
    public static unsafe void CopyFrom(NativeWorkspaceValue* destination, NativeWorkspaceValue* source)
    {
        Module1.jhg(destination, source);
        return;
    }

    [System.Runtime.CompilerServices.SpecialNameAttribute]
    public static unsafe void Release(NativeWorkspaceValue* value)
    {
        Module1.jdg(value);
        return;
    }

}

/// <summary>
/// Four-byte struct; CopyFrom goes to Module1.jhk and Release to Module1.jdi.
/// </summary>
[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=4), Microsoft.VisualC.MiscellaneousBitsAttribute(64), Microsoft.VisualC.DebugInfoInPDBAttribute, System.Runtime.CompilerServices.NativeCppClassAttribute]
internal struct NativeDatasetValue
{
    // Methods

    [System.Runtime.CompilerServices.SpecialNameAttribute]
    public static unsafe void CopyFrom(NativeDatasetValue* destination, NativeDatasetValue* source)
    {
        Module1.jhk(destination, source);
        return;
    }

    [System.Runtime.CompilerServices.SpecialNameAttribute]
    public static unsafe void Release(NativeDatasetValue* value)
    {
        Module1.jdi(value);
        return;
    }

}

/// <summary>
/// Four-byte struct; CopyFrom goes to Module1.jhp and Release to Module1.jdk.
/// </summary>
[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=4), Microsoft.VisualC.DebugInfoInPDBAttribute, Microsoft.VisualC.MiscellaneousBitsAttribute(64), System.Runtime.CompilerServices.NativeCppClassAttribute]
internal struct NativeClassValue
{
    // Methods

    [System.Runtime.CompilerServices.SpecialNameAttribute]
    public static unsafe void CopyFrom(NativeClassValue* destination, NativeClassValue* source)
    {
        Module1.jhp(destination, source);
        return;
    }

    [System.Runtime.CompilerServices.SpecialNameAttribute]
    public static unsafe void Release(NativeClassValue* value)
    {
        Module1.jdk(value);
        return;
    }

}

/// <summary>
/// Four-byte struct; CopyFrom goes to Module1.jdm and Release to Module1.jdn.
/// </summary>
[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=4), System.Runtime.CompilerServices.NativeCppClassAttribute, Microsoft.VisualC.DebugInfoInPDBAttribute, Microsoft.VisualC.MiscellaneousBitsAttribute(64)]
internal struct NativeExtentValue
{
    // Methods

    [System.Runtime.CompilerServices.SpecialNameAttribute]
    public static unsafe void CopyFrom(NativeExtentValue* destination, NativeExtentValue* source)
    {
        Module1.jdm(destination, source);
        return;
    }

    [System.Runtime.CompilerServices.SpecialNameAttribute]
    public static unsafe void Release(NativeExtentValue* value)
    {
        Module1.jdn(value);
        return;
    }

}

/// <summary>
/// Four-byte struct; CopyFrom goes to Module1.jht and Release to Module1.jdq.
/// </summary>
[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=4), System.Runtime.CompilerServices.NativeCppClassAttribute, Microsoft.VisualC.DebugInfoInPDBAttribute, Microsoft.VisualC.MiscellaneousBitsAttribute(64)]
internal struct NativeSpatialRefValue
{
    // Methods

    [System.Runtime.CompilerServices.SpecialNameAttribute]
    public static unsafe void CopyFrom(NativeSpatialRefValue* destination, NativeSpatialRefValue* source)
    {
        Module1.jht(destination, source);
        return;
    }

    [System.Runtime.CompilerServices.SpecialNameAttribute]
    public static unsafe void Release(NativeSpatialRefValue* value)
    {
        Module1.jdq(value);
        return;
    }

}

/// <summary>
/// Four-byte struct; CopyFrom goes to Module1.jhy and Release to Module1.jdt.
/// </summary>
[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=4), Microsoft.VisualC.MiscellaneousBitsAttribute(64), System.Runtime.CompilerServices.NativeCppClassAttribute, Microsoft.VisualC.DebugInfoInPDBAttribute]
internal struct NativeValueRecord
{
    // Methods

    [System.Runtime.CompilerServices.SpecialNameAttribute]
    public static unsafe void CopyFrom(NativeValueRecord* destination, NativeValueRecord* source)
    {
        Module1.jhy(destination, source);
        return;
    }

    [System.Runtime.CompilerServices.SpecialNameAttribute]
    public static unsafe void Release(NativeValueRecord* value)
    {
        Module1.jdt(value);
        return;
    }

}

/// <summary>
/// Four-byte struct; CopyFrom goes to Module1.jea and Release to Module1.jeb.
/// </summary>
[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=4), System.Runtime.CompilerServices.NativeCppClassAttribute, Microsoft.VisualC.DebugInfoInPDBAttribute, Microsoft.VisualC.MiscellaneousBitsAttribute(64)]
internal struct NativeEnvelopeValue
{
    // Methods

    [System.Runtime.CompilerServices.SpecialNameAttribute]
    public static unsafe void CopyFrom(NativeEnvelopeValue* destination, NativeEnvelopeValue* source)
    {
        Module1.jea(destination, source);
        return;
    }

    [System.Runtime.CompilerServices.SpecialNameAttribute]
    public static unsafe void Release(NativeEnvelopeValue* value)
    {
        Module1.jeb(value);
        return;
    }

}

/// <summary>
/// Four-byte struct; CopyFrom goes to Module1.jic and Release to Module1.jeh.
/// </summary>
[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=4), Microsoft.VisualC.DebugInfoInPDBAttribute, Microsoft.VisualC.MiscellaneousBitsAttribute(64), System.Runtime.CompilerServices.NativeCppClassAttribute]
internal struct NativeBandValue
{
    // Methods

    [System.Runtime.CompilerServices.SpecialNameAttribute]
    public static unsafe void CopyFrom(NativeBandValue* destination, NativeBandValue* source)
    {
        Module1.jic(destination, source);
        return;
    }

    [System.Runtime.CompilerServices.SpecialNameAttribute]
    public static unsafe void Release(NativeBandValue* value)
    {
        Module1.jeh(value);
        return;
    }
}

namespace ESRI.ArcGISExplorer.Data
{

    // Types

    internal class SearchItems
    {
        // Fields

        private protected uint _threadId;

        /// <summary>
        /// Object IDs to fetch; set only by the OIDs constructor. The array reference is stored,
        /// not copied, so later changes to the caller's array are visible through GetOIDs.
        /// </summary>
        private int[] _oids;

        /// <summary>
        /// Query filter pointer; set only by the query-filter constructor and null otherwise.
        /// </summary>
        private unsafe esriGeoDatabase.IQueryFilter* _queryFilter;

        /// <summary>
        /// Cursor pointer; set only by the cursor constructor and null otherwise.
        /// </summary>
        private unsafe esriGeoDatabase.ICursor* _cursor;

        /// <summary>
        /// Tells which of the three source fields was filled; each constructor sets it together
        /// with the one source it stores.
        /// </summary>
        private ESRI.ArcGISExplorer.Data.SearchItems.SearchItemType _searchItemType;

        /// <summary>
        /// The cursor constructor always sets ReadWrite; the other two take the caller's value.
        /// </summary>
        private ESRI.ArcGISExplorer.Data.RowAccess _rowAccess;

        /// <summary>
        /// Field names for ascending order. SetSort creates the list on first use and RemoveSort
        /// only clears it, so it may be null, empty or filled.
        /// </summary>
        private System.Collections.Generic.List<string> _ascendingFields;

        /// <summary>
        /// Field names for descending order; same lifetime as _ascendingFields.
        /// </summary>
        private System.Collections.Generic.List<string> _descendingFields;

        /// <summary>
        /// True after any SetSort call, false after RemoveSort; IsSorted returns it.
        /// </summary>
        private bool _sorted;

        private protected void OnConstruction()
        {
            // Each constructor calls OnConstruction as its last step, and the thread id is stored
            // first, before the environment set-up and the STA check run on that same thread.
            this._threadId = Module1.GetCurrentThreadId();
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ESRI.ArcGISExplorer.Internal.ComHelpers.CheckSTAThread();
            return;
        }

        private protected void EntryPoint()
        {
            // Thread-affinity check: nothing happens on the constructing thread. On any other
            // thread, a stored id of 0 means OnConstruction never ran and raises
            // InternalException; otherwise
            // ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess is called.
            if (Module1.GetCurrentThreadId() != this._threadId)
            {
                if (this._threadId == 0u)
                {
                    throw new ESRI.ArcGISExplorer.InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
                }

                ESRI.ArcGISExplorer.Internal.ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }

            return;
        }

        private protected void BaseClassOnly()
        {
            return;
        }
        internal unsafe SearchItems(esriGeoDatabase.ICursor* pCursor)
        {
            this._oids = null;
            this._queryFilter = null;
            // Cursor source: the pointer is kept as given and read back by GetCursor, while the
            // OID array and filter stay null.
            this._cursor = pCursor;
            this._searchItemType = ESRI.ArcGISExplorer.Data.SearchItems.SearchItemType.Cursor;
            this._rowAccess = ESRI.ArcGISExplorer.Data.RowAccess.ReadWrite;
            this.OnConstruction();
            return;
        }

        internal unsafe SearchItems(int[] oids, ESRI.ArcGISExplorer.Data.RowAccess rowAccess)
        {
            this._oids = oids;
            this._queryFilter = null;
            this._cursor = null;
            // OIDs source: cursor and filter stay null, and the access mode comes from the caller.
            this._searchItemType = ESRI.ArcGISExplorer.Data.SearchItems.SearchItemType.OIDs;
            this._rowAccess = rowAccess;
            this.OnConstruction();
            return;
        }

        internal unsafe SearchItems(esriGeoDatabase.IQueryFilter* queryFilter, ESRI.ArcGISExplorer.Data.RowAccess rowAccess)
        {
            this._oids = null;
            this._queryFilter = queryFilter;
            this._cursor = null;
            // Query-filter source: OIDs and cursor stay null, and the access mode comes from the
            // caller.
            this._searchItemType = ESRI.ArcGISExplorer.Data.SearchItems.SearchItemType.QueryFilter;
            this._rowAccess = rowAccess;
            this.OnConstruction();
            return;
        }

        /// <summary>
        /// The numbers do not follow declaration order: QueryFilter is 0, so a default
        /// SearchItemType reads as QueryFilter; OIDs is 1 and Cursor is 2. Anything that stores or
        /// compares the raw values depends on these numbers.
        /// </summary>
        internal enum SearchItemType : int
        {
            // Fields

            Cursor = 2,

            QueryFilter = 0,

            OIDs = 1
        }

        /// <summary>
        /// Tells callers which of GetQueryFilter, GetCursor or GetOIDs holds the populated source.
        /// </summary>
        internal ESRI.ArcGISExplorer.Data.SearchItems.SearchItemType SearchType
        {
            get
            {
                ESRI.ArcGISExplorer.Data.SearchItems.SearchItemType result = this._searchItemType;
                return result;
            }
        }

        internal unsafe esriGeoDatabase.IQueryFilter* GetQueryFilter()
        {
            // Returns the stored pointer as is; null unless this object was built from a query
            // filter.
            esriGeoDatabase.IQueryFilter* result = this._queryFilter;
            return result;
        }

        internal unsafe esriGeoDatabase.ICursor* GetCursor()
        {
            // Null unless this object was built from a cursor.
            esriGeoDatabase.ICursor* result = this._cursor;
            return result;
        }

        internal int[] GetOIDs()
        {
            // Null unless this object was built from an OID array; the same array instance that
            // was passed in.
            int[] result = this._oids;
            return result;
        }

        internal ESRI.ArcGISExplorer.Data.RowAccess RowAccess
        {
            get
            {
                ESRI.ArcGISExplorer.Data.RowAccess result = this._rowAccess;
                return result;
            }
        }

        /// <summary>
        /// Parses a comma-separated sort list. Example: "NAME ASC,POP DESC,AREA" gives three
        /// entries; NAME goes to ascending (the text before " ASC"), POP to descending (the text
        /// before " DESC"), and AREA, with no suffix, to ascending, ending as ascending [NAME,
        /// AREA] and descending [POP]. A null argument makes Split throw before any state changes.
        /// </summary>
        internal void SetSort(string sortFields)
        {
            char[] separators = new char[1];
            separators[0] = ',';
            // RemoveEmptyEntries drops empty pieces, so ",,NAME" yields only NAME; an empty string
            // yields no fields, yet the collection is still marked sorted below.
            System.Collections.Generic.List<string> fields = new System.Collections.Generic.List<string>(sortFields.Split(separators, System.StringSplitOptions.RemoveEmptyEntries));
            // Earlier lists are cleared first, so each call replaces the previous sort instead of
            // adding to it.
            this.RemoveSort();
            this._sorted = true;

            foreach (string field in fields)
            {
                // " ASC" is tested before " DESC", with its leading space; the field name is
                // everything before the first occurrence.
                int position = field.IndexOf(" ASC");
                if (position > -1)
                {
                    if (this._ascendingFields == null)
                    {
                        this._ascendingFields = new System.Collections.Generic.List<string>();
                    }

                    this._ascendingFields.Add(field.Substring(0, position));
                    // continue skips the DESC test once an ascending match has been taken.
                    continue;
                }

                position = field.IndexOf(" DESC");
                if (position > -1)
                {
                    if (this._descendingFields == null)
                    {
                        this._descendingFields = new System.Collections.Generic.List<string>();
                    }

                    this._descendingFields.Add(field.Substring(0, position));
                }
                else
                {
                    // Neither suffix found: the whole entry is treated as an ascending field name.
                    if (this._ascendingFields == null)
                    {
                        this._ascendingFields = new System.Collections.Generic.List<string>();
                    }

                    this._ascendingFields.Add(field);
                }
            }

            return;
        }

        internal void RemoveSort()
        {
            // Lists are cleared rather than set to null, so they stay allocated for the next
            // SetSort; the null checks let this run when no sort was ever set.
            if (this._ascendingFields != null)
            {
                this._ascendingFields.Clear();
            }

            if (this._descendingFields != null)
            {
                this._descendingFields.Clear();
            }

            this._sorted = false;
            return;
        }

        internal bool IsSorted
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // Reflects only the flag, not whether either list has entries; SetSort("") still
                // leaves it true.
                bool result = this._sorted;
                return result;
            }
        }
    }
}

namespace msclr._detail
{
    internal partial class CursorPointer : System.IDisposable
    {
        /// <summary>
        /// Cursor pointer stored as passed; op_MemberSelection returns it unchanged.
        /// </summary>
        unsafe private esriGeoDatabase.ICursor* ptr;

        public unsafe CursorPointer(esriGeoDatabase.ICursor* p)
        {
            this.ptr = p;
            return;
        }

        [System.Runtime.CompilerServices.SpecialNameAttribute]
        public unsafe esriGeoDatabase.ICursor* op_MemberSelection()
        {
            // No null check; a null from the constructor is returned as null.
            esriGeoDatabase.ICursor* result = this.ptr;
            return result;
        }

        /// <summary>
        /// Cleanup is called only on the disposing path.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.Cleanup();
            }

            return;
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Finalization is suppressed after Dispose(true).
            System.GC.SuppressFinalize(this);
            return;
        }
    }
}

namespace ESRI.ArcGISExplorer.Data
{

    // Types

    public partial class RowCollection : System.Collections.Generic.IEnumerable<ESRI.ArcGISExplorer.Data.Row>, System.Collections.IEnumerable
    {
        // Fields

        private protected uint _threadId;

        /// <summary>
        /// Starts as an empty TableHandle. The internal constructor replaces it with one wrapping
        /// the given table, while the private constructor keeps the empty one.
        /// </summary>
        private readonly ESRI.ArcGISExplorer.Internal.TableHandle _table = new ESRI.ArcGISExplorer.Internal.TableHandle();

        /// <summary>
        /// Shared search description: IsSorted, Sort and RemoveSort all act on this one object, so
        /// sorting through the collection changes the SearchItems instance that was passed in.
        /// </summary>
        private ESRI.ArcGISExplorer.Data.SearchItems _searchItems;

        /// <summary>
        /// Set once by the internal constructor from its enforceDomainValues argument.
        /// </summary>
        private bool _enforceDomainValues;

        private protected void OnConstruction()
        {
            // Same thread bookkeeping as SearchItems: the creating thread id is stored before the
            // environment is set up and the STA check runs.
            this._threadId = Module1.GetCurrentThreadId();
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ESRI.ArcGISExplorer.Internal.ComHelpers.CheckSTAThread();
            return;
        }

        private protected void EntryPoint()
        {
            // Passes on the creating thread. Elsewhere, a stored id of 0 raises InternalException;
            // any other mismatch goes to ThrowThreadingExceptionForIllegalObjectAccess.
            if (Module1.GetCurrentThreadId() != this._threadId)
            {
                if (this._threadId == 0u)
                {
                    throw new ESRI.ArcGISExplorer.InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
                }

                ESRI.ArcGISExplorer.Internal.ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }

            return;
        }

        private protected void BaseClassOnly()
        {
            return;
        }
        /// <summary>
        /// Leaves _searchItems null and does not call OnConstruction, so _threadId stays 0; on such
        /// an instance IsSorted, Sort and RemoveSort throw NullReferenceException.
        /// </summary>
        private RowCollection()
        {
            return;
        }

        internal unsafe RowCollection(esriGeoDatabase.ITable* table, ESRI.ArcGISExplorer.Data.SearchItems searchItems, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool enforceDomainValues)
        {
            this._table = new ESRI.ArcGISExplorer.Internal.TableHandle(table);
            this._searchItems = searchItems;
            this._enforceDomainValues = enforceDomainValues;
            // OnConstruction runs last, after the table handle, search items and domain flag have
            // been stored.
            this.OnConstruction();
            return;
        }

        public bool IsSorted
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // Read directly from the shared SearchItems, so it reflects the most recent Sort
                // or RemoveSort call.
                bool result = this._searchItems.IsSorted;
                return result;
            }
        }

        public ESRI.ArcGISExplorer.Data.Row GetFirst()
        {
            System.Collections.Generic.IEnumerator<ESRI.ArcGISExplorer.Data.Row> enumerator;
            ESRI.ArcGISExplorer.Data.Row first;

            first = null;
            // Each call starts a fresh enumerator and takes only its first element, so an empty
            // collection gives null.
            enumerator = this.GetEnumerator();
            if (enumerator.MoveNext())
            {
                first = enumerator.Current;
            }

            ESRI.ArcGISExplorer.Data.Row result = first;
            return result;
        }

        public unsafe ESRI.ArcGISExplorer.Data.RowCollection GetRelatedRows(ESRI.ArcGISExplorer.Data.TableRelationship relationship)
        {
            // Forwards the relationship's _pwIRelationshipClass to the GetRelatedRows overload
            // that takes it; a null relationship throws NullReferenceException at the field
            // access.
            ESRI.ArcGISExplorer.Data.RowCollection result = this.GetRelatedRows(relationship._pwIRelationshipClass);
            return result;
        }

        public void Sort(string sortColumnNames)
        {
            // Parsing and storage are done by SearchItems.SetSort, which accepts comma-separated
            // names with optional " ASC" or " DESC" suffixes.
            this._searchItems.SetSort(sortColumnNames);
            return;
        }

        public void RemoveSort()
        {
            // Clears both sort lists in the shared SearchItems and resets IsSorted to false.
            this._searchItems.RemoveSort();
            return;
        }

        public virtual System.Collections.IEnumerator GetEnumeratorNonGeneric()
        {
            // Virtual bridge from the non-generic interface to the generic GetEnumerator, so an
            // override changes only the non-generic result.
            System.Collections.IEnumerator result = this.GetEnumerator();
            return result;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            // Goes through GetEnumeratorNonGeneric rather than calling the generic method
            // directly.
            System.Collections.IEnumerator result = this.GetEnumeratorNonGeneric();
            return result;
        }
    }
}

/// <summary>
/// Four-byte struct; CopyFrom goes to Module1.jke and Release to Module1.jkf.
/// </summary>
[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=4), Microsoft.VisualC.DebugInfoInPDBAttribute, Microsoft.VisualC.MiscellaneousBitsAttribute(64), System.Runtime.CompilerServices.NativeCppClassAttribute]
internal struct NativeCursorValue
{
    // Methods

    [System.Runtime.CompilerServices.SpecialNameAttribute]
    public static unsafe void CopyFrom(NativeCursorValue* destination, NativeCursorValue* source)
    {
        Module1.jke(destination, source);
        return;
    }

    [System.Runtime.CompilerServices.SpecialNameAttribute]
    public static unsafe void Release(NativeCursorValue* value)
    {
        Module1.jkf(value);
        return;
    }
}

/// <summary>
/// Four-byte struct; CopyFrom goes to Module1.jmd and Release to Module1.jme.
/// </summary>
[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=4), System.Runtime.CompilerServices.NativeCppClassAttribute, Microsoft.VisualC.DebugInfoInPDBAttribute, Microsoft.VisualC.MiscellaneousBitsAttribute(64)]
internal struct NativeConnectionValue
{
    // Methods

    [System.Runtime.CompilerServices.SpecialNameAttribute]
    public static unsafe void CopyFrom(NativeConnectionValue* destination, NativeConnectionValue* source)
    {
        Module1.jmd(destination, source);
        return;
    }

    [System.Runtime.CompilerServices.SpecialNameAttribute]
    public static unsafe void Release(NativeConnectionValue* value)
    {
        Module1.jme(value);
        return;
    }
}

/// <summary>
/// Four-byte struct; CopyFrom goes to Module1.jmi and Release to Module1.jmj.
/// </summary>
[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Size=4), System.Runtime.CompilerServices.NativeCppClassAttribute, Microsoft.VisualC.MiscellaneousBitsAttribute(64), Microsoft.VisualC.DebugInfoInPDBAttribute]
internal struct NativeReferenceValue
{
    // Methods

    [System.Runtime.CompilerServices.SpecialNameAttribute]
    public static unsafe void CopyFrom(NativeReferenceValue* destination, NativeReferenceValue* source)
    {
        Module1.jmi(destination, source);
        return;
    }

    [System.Runtime.CompilerServices.SpecialNameAttribute]
    public static unsafe void Release(NativeReferenceValue* value)
    {
        Module1.jmj(value);
        return;
    }
}
