namespace RuntimeCoreNet
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents an unspecialized symbol that clients should not usually see. It has no public interface and cannot be drawn.
    /// It's retrieved by core and returned to the language layer as a C++ pointer cast as void*. 
    /// </summary>
    internal class CoreSymbol : ICoreSymbol
    {
        /// <summary>
        /// The underlying EsriRuntimeCore::Symbol, cast to (void*)
        /// </summary>
        protected IntPtr m_NativeSymbol = IntPtr.Zero;
        /// <summary>
        /// Takes over an existing native symbol handle; the finalizer disposes it, so the handle
        /// must not be released elsewhere.
        /// </summary>
        protected CoreSymbol(IntPtr nativeSymbol)
        {
            this.m_NativeSymbol = nativeSymbol;
        }

        protected CoreSymbol()
        {
        }

        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreSymbol_GetSymbolType")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool CoreSymbol_GetSymbolType(IntPtr pNativeSymbol, out CoreSymbolType symbolType);
        /// <summary>
        /// Given a handle to a symbol, get a type-specific object
        /// </summary>
        /// <param name="handle">The native pointer cast as a 64-bit integer</param>
        /// <returns>A type-specific symbol object</returns>
        public static ICoreSymbol InteropHandleToCoreSymbol(long handle)
        {
            CoreSymbolType symbolType;
            CoreSymbol_GetSymbolType(new IntPtr(handle), out symbolType);
            return CoreSymbolHelper.CreateSymbol(new IntPtr(handle), symbolType);
        }

        /// <summary>
        /// Given a handle to a symbol, get a type-specific object
        /// </summary>
        /// <param name="handle">The native pointer cast as a 32-bit integer</param>
        /// <returns>A type-specific symbol object</returns>
        public static ICoreSymbol InteropHandleToCoreSymbol(int handle)
        {
            CoreSymbolType symbolType;
            CoreSymbol_GetSymbolType(new IntPtr(handle), out symbolType);
            return CoreSymbolHelper.CreateSymbol(new IntPtr(handle), symbolType);
        }

        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreSymbol_CloneSelf")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool CoreSymbol_CloneSelf(IntPtr pNativeSymbol, out IntPtr pNativeSymbolClone);

        /// <summary>
        /// Clone this symbol.
        /// </summary>
        public void CloneSelf()
        {
            IntPtr clone;
            CoreSymbol_CloneSelf(this.m_NativeSymbol, out clone);
            this.m_NativeSymbol = clone;
        }

        /// <summary>
        /// Gets the pointer of this instance as a 32-bit integer
        /// </summary>
        public int GetPtr32()
        {
            return this.GetPtr().ToInt32();
        }

        /// <summary>
        /// Gets the handle of this instance as a 64-bit integer
        /// </summary>
        public long GetPtr64()
        {
            return this.GetPtr().ToInt64();
        }

        /// <summary>
        /// Gets the pointer of this instance
        /// </summary>
        public System.IntPtr GetPtr()
        {
            return this.m_NativeSymbol;
        }

        private int? CoreLayerId { get; set; }

        /// <summary>
        /// The first layer to ask claims this symbol, and the same layer gets the same handle
        /// again. Any other layer causes a clone, and the clone then belongs to that new layer. For
        /// example, layer 1, then 1, then 2 gives the handles A, A, then a clone B.
        /// </summary>
        public System.IntPtr GetPtr(int coreLayerId)
        {
            // Symbols with no layerid can be shared with any layer.
            if (!this.CoreLayerId.HasValue)
            {
                this.CoreLayerId = coreLayerId;
                return this.m_NativeSymbol;
            }

            // Then reuse the only one we have.
            if (this.CoreLayerId == coreLayerId && this.CoreLayerId.HasValue)
            {
                return this.m_NativeSymbol;
            }

            this.CloneSelf();
            this.CoreLayerId = coreLayerId;
            return this.m_NativeSymbol;
        }

        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreSymbol_Dispose")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool CoreSymbol_Dispose(IntPtr pNativeSymbol);

        /// <summary>
        /// Destructor. Dispose of this native object.
        /// </summary>
        ~CoreSymbol()
        {
            if (this.m_NativeSymbol != IntPtr.Zero)
            {
                CoreSymbol_Dispose(this.m_NativeSymbol);
            }

            this.m_NativeSymbol = IntPtr.Zero;
        }

        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreSymbol_GetSymbolFromGraphic")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool CoreSymbol_GetSymbolFromGraphic(IntPtr pNativeRenderer, IntPtr pNativeAttributes, out IntPtr pNativeSymbol, out CoreSymbolType symbolType);

        /// <summary>
        /// A null renderer or null attributes are passed to native code as a zero pointer. The
        /// KeepAlive calls keep both wrappers, and so their finalizers, from running before the
        /// native call has finished with their handles.
        /// </summary>
        public static ICoreSymbol GetSymbolFromGraphic(ICoreRenderer coreRenderer, CoreAttributes coreAttributes)
        {
            IntPtr nativeRenderer = coreRenderer == null ? IntPtr.Zero : coreRenderer.GetPtr();
            IntPtr nativeAttributes = coreAttributes != null ? coreAttributes.GetPtr() : IntPtr.Zero;
            IntPtr symbol = IntPtr.Zero;
            CoreSymbolType symbolType;
            Interop.HandleException(CoreSymbol_GetSymbolFromGraphic(nativeRenderer, nativeAttributes, out symbol, out symbolType));
            GC.KeepAlive(coreRenderer);
            GC.KeepAlive(coreAttributes);
            return CoreSymbolHelper.CreateSymbol(symbol, symbolType);
        }

        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreSymbol_GetSwatchPixels")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool CoreSymbol_GetSwatchPixels(IntPtr pNativeSymbol, int width, int height, float dpi, uint back_color, CoreGeometryType geometryType, out NativeByteBuffer pixels, out int outWidth, out int outHeight);

        /// <summary>
        /// Generate pixmap data
        /// </summary>
        public static byte[] GetSwatchPixels(ICoreSymbol symbol, int width, int height, float dpi, uint back_color, CoreGeometryType geometryType, out int outWidth, out int outHeight)
        {
            IntPtr nativeSymbol = symbol == null ? IntPtr.Zero : symbol.GetPtr();
            NativeByteBuffer pixels;
            Interop.HandleException(CoreSymbol_GetSwatchPixels(nativeSymbol, width, height, dpi, back_color, geometryType, out pixels, out outWidth, out outHeight));
            GC.KeepAlive(symbol);
            return pixels.GetBytes();
        }
    }
}
