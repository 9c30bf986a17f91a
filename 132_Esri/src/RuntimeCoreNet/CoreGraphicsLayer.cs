/*
 * Wraps a native graphics layer behind managed calls. Each property and method passes the handle
 * in m_NativeLayer and its arguments to an exported function, then hands the returned success flag
 * to Interop.HandleException. The handle comes either from a create function chosen by rendering
 * mode or from an existing pointer given to the second constructor. Every member first checks that
 * the handle is non-zero; when it is zero, nothing is sent and getters return local defaults.
 * Graphics are added, updated, moved and removed in batches addressed by integer ids, and one
 * graphic's state is read back at a time as new managed wrappers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Collections;
using System.Runtime;

namespace RuntimeCoreNet
{
    /// <summary>
    /// The extern region below declares flat native entry points, and each one returns a one-byte
    /// bool success flag.
    /// </summary>
    internal class CoreGraphicsLayer : CoreLayer
    {
        #region extern

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool GraphicsLayerCreateWithCanvas(out System.IntPtr ppGraphicsLayer, [MarshalAs(UnmanagedType.U1), In]bool is3d);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool GraphicsLayerCreate(out System.IntPtr ppGraphicsLayer, [MarshalAs(UnmanagedType.U1), In]bool is3d);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool GraphicsLayerGetSelectionColor(IntPtr pGraphicsLayer, out UInt32 ppSelectionColor);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool GraphicsLayerSetSelectionColor(IntPtr pGraphicsLayer, UInt32 ppSelectionColor);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool GraphicsLayerGetRenderer(IntPtr pGraphicsLayer, out IntPtr ppRenderer, out CoreRendererType ppCoreRendererType);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool GraphicsLayerSetRenderer(IntPtr pGraphicsLayer, IntPtr pRenderer);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool GraphicsLayerGetStartTimeField(IntPtr pGraphicsLayer, out NativeByteBuffer fieldBuffer);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool GraphicsLayerSetStartTimeField(IntPtr pGraphicsLayer, [MarshalAs(UnmanagedType.LPWStr)]string retval);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool GraphicsLayerGetEndTimeField(IntPtr pGraphicsLayer, out NativeByteBuffer fieldBuffer);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool GraphicsLayerSetEndTimeField(IntPtr pGraphicsLayer, [MarshalAs(UnmanagedType.LPWStr)]string endTimeField);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool GraphicsLayerGetIsTimeAware(IntPtr pGraphicsLayer, [MarshalAs(UnmanagedType.U1), Out]out bool IsTimeAware);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool GraphicsLayerSetIsTimeAware(IntPtr pGraphicsLayer, [MarshalAs(UnmanagedType.U1), In]bool IsTimeAware);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool GraphicsLayerGetTimeOffset(IntPtr pGraphicsLayer, out long TimeOffset);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool GraphicsLayerSetTimeOffset(IntPtr pGraphicsLayer, long TimeOffset);

        /// <summary>
        /// One count covers all four input arrays, and two ids come back through startId and endId.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool GraphicsLayerAddGraphics(IntPtr pGraphicsLayer, int size, [In, Out, MarshalAs(UnmanagedType.LPArray)]IntPtr[] coreGeometry, [In, Out, MarshalAs(UnmanagedType.LPArray)]IntPtr[] symbol, [In, Out, MarshalAs(UnmanagedType.LPArray)]IntPtr[] coreAttributes, [In, Out, MarshalAs(UnmanagedType.LPArray)]CoreGraphicSimpleProperties[] coreGraphicProperties, out int startId, out int endId);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool GraphicsLayerRemoveGraphics(IntPtr pGraphicsLayer, int size, [In, Out, MarshalAs(UnmanagedType.LPArray)]int[] ids);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool GraphicsLayerUpdateGraphics(IntPtr pGraphicsLayer, int size, [In, Out, MarshalAs(UnmanagedType.LPArray)]int[] ids, [In, Out, MarshalAs(UnmanagedType.LPArray)]CoreGraphicChangeType[] changes,
            [In, Out, MarshalAs(UnmanagedType.LPArray)]IntPtr[] geom_array, [In, Out, MarshalAs(UnmanagedType.LPArray)]IntPtr[] symbol_array, [In, Out, MarshalAs(UnmanagedType.LPArray)]IntPtr[] attr_array,
            [In, Out, MarshalAs(UnmanagedType.LPArray)]CoreGraphicSimpleProperties[] props_array);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool GraphicsLayerMoveGraphics(IntPtr pGraphicsLayer, int size, [In, Out, MarshalAs(UnmanagedType.LPArray)]int[] ids, [In, Out, MarshalAs(UnmanagedType.LPArray)]CoreCoordinate2D[] new_coords);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool GraphicsLayerMoveGraphics3D(IntPtr pGraphicsLayer, int size, [In, Out, MarshalAs(UnmanagedType.LPArray)]int[] ids, [In, Out, MarshalAs(UnmanagedType.LPArray)]CoreCoordinate3D[] new_coords);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool GraphicsLayerGetGraphicState(IntPtr pGraphicsLayer, int id, out IntPtr geometryPtr, out CoreGeometryType geometryType, out IntPtr attributesPtr, out IntPtr symbolPtr, out CoreSymbolType symbolType, [MarshalAs(UnmanagedType.I1)]out bool selected);


        #endregion extern

        /// <summary>
        /// Only CoreGraphicsRenderingMode.Canvas selects the canvas-backed create call; every other
        /// mode takes the default branch and GraphicsLayerCreate. Both calls write the new handle
        /// straight into m_NativeLayer.
        /// </summary>
        internal CoreGraphicsLayer(CoreGraphicsRenderingMode renderType, bool is3d)
        {
            switch (renderType)
            {
                case CoreGraphicsRenderingMode.Canvas:
                    Interop.HandleException(CoreGraphicsLayer.GraphicsLayerCreateWithCanvas(out m_NativeLayer, is3d));
                    break;
                default:
                    Interop.HandleException(CoreGraphicsLayer.GraphicsLayerCreate(out m_NativeLayer, is3d));
                    break;

            }
        }
        /// <summary>
        /// Adopts an existing native handle without calling any create function, so a zero pointer
        /// leaves the layer inert and every member below skips its native call.
        /// </summary>
        internal CoreGraphicsLayer(IntPtr nativeGraphicsLayer)
        {
            this.m_NativeLayer = nativeGraphicsLayer;
        }

        #region Properties
        internal UInt32 SelectionColor
        {
            get
            {
                // Stays 0 when there is no native layer, so a missing layer reads as colour value
                // 0.
                UInt32 ret = 0;
                if (this.m_NativeLayer != IntPtr.Zero)
                {
                    Interop.HandleException(GraphicsLayerGetSelectionColor(this.m_NativeLayer, out ret));
                }
                return ret;
            }
            set
            {
                if (this.m_NativeLayer != IntPtr.Zero)
                {
                    Interop.HandleException(GraphicsLayerSetSelectionColor(this.m_NativeLayer, value));
                }
            }
        }

        /// <summary>
        /// Cache for the renderer wrapper; once the getter or setter fills it, later reads return
        /// it without asking the native layer again.
        /// </summary>
        ICoreRenderer m_renderer;
        internal ICoreRenderer Renderer
        {

            get
            {
                // Only the first read queries native code, so this cached wrapper is not refreshed
                // if the native layer's renderer changes afterwards.
                if (m_renderer == null)
                {

                    CoreRendererType nativeEnum = CoreRendererType.rt_none;
                    IntPtr o = IntPtr.Zero;
                    if (this.m_NativeLayer != IntPtr.Zero)
                    {
                        Interop.HandleException(CoreGraphicsLayer.GraphicsLayerGetRenderer(this.m_NativeLayer, out o, out nativeEnum));
                    }
                    // Runs even with no native layer; CreateRenderer then receives IntPtr.Zero and
                    // rt_none, and its result is cached all the same.
                    m_renderer = CoreSymbolHelper.CreateRenderer(o, nativeEnum);
                }
                return m_renderer;
            }
            set
            {
                // The cache is updated before the handle check, so the renderer is kept on the
                // managed side even with no native layer; a null renderer is sent to native code
                // as IntPtr.Zero.
                m_renderer = value;
                if (this.m_NativeLayer != IntPtr.Zero)
                {
                    Interop.HandleException(CoreGraphicsLayer.GraphicsLayerSetRenderer(
                        this.m_NativeLayer, m_renderer != null ? m_renderer.GetPtr() : IntPtr.Zero));
                }
            }
        }
        internal string StartTimeField
        {
            get
            {
                NativeByteBuffer startField = new NativeByteBuffer();
                if (this.m_NativeLayer != IntPtr.Zero)
                {
                    Interop.HandleException(GraphicsLayerGetStartTimeField(this.m_NativeLayer, out startField));
                }
                // The field name comes back as a byte buffer and is decoded as UTF-8 here, while
                // the setter sends the string as LPWStr.
                BinaryReader buffReader = startField.GetReader();
                return buffReader.ReadUTF8String();
            }
            set
            {
                if (this.m_NativeLayer != IntPtr.Zero)
                {
                    Interop.HandleException(GraphicsLayerSetStartTimeField(this.m_NativeLayer, value));
                }
            }
        }
        internal string EndTimeField
        {
            get
            {
                NativeByteBuffer endField = new NativeByteBuffer();
                if (this.m_NativeLayer != IntPtr.Zero)
                {
                    Interop.HandleException(GraphicsLayerGetEndTimeField(this.m_NativeLayer, out endField));
                }
                // Same decoding as StartTimeField: UTF-8 bytes are read out, and an LPWStr string
                // is sent in.
                BinaryReader buffReader = endField.GetReader();
                return buffReader.ReadUTF8String();
            }
            set
            {
                if (this.m_NativeLayer != IntPtr.Zero)
                {
                    Interop.HandleException(GraphicsLayerSetEndTimeField(this.m_NativeLayer, value));
                }
            }
        }
        internal bool IsTimeAware
        {
            get
            {
                bool timeAware = false;
                if (this.m_NativeLayer != IntPtr.Zero)
                {
                    Interop.HandleException(CoreGraphicsLayer.GraphicsLayerGetIsTimeAware(this.m_NativeLayer, out timeAware));
                }
                return timeAware;
            }
            set
            {
                if (this.m_NativeLayer != IntPtr.Zero)
                {
                    Interop.HandleException(CoreGraphicsLayer.GraphicsLayerSetIsTimeAware(this.m_NativeLayer, value));
                }
            }
        }
        internal long TimeOffset
        {
            get
            {
                long timeOffset = 0;
                if (this.m_NativeLayer != IntPtr.Zero)
                {
                    Interop.HandleException(CoreGraphicsLayer.GraphicsLayerGetTimeOffset(this.m_NativeLayer, out timeOffset));
                }
                return timeOffset;
            }
            set
            {
                if (this.m_NativeLayer != IntPtr.Zero)
                {
                    Interop.HandleException(CoreGraphicsLayer.GraphicsLayerSetTimeOffset(this.m_NativeLayer, value));
                }
            }
        }

        #endregion Properties

        internal void AddGraphics(ICoreGeometry[] geometries, ICoreSymbol[] symbols, CoreAttributes[] attributes, CoreGraphicSimpleProperties[] properties, out int startId, out int endId)
        {
            // Both ids stay -1 when no native layer exists, so -1 marks the case where no call was
            // made.
            startId = endId = -1;
            if (this.m_NativeLayer != IntPtr.Zero)
            {
                // Only geometries.Length is passed as the count, so symbols, attributes and
                // properties are expected to line up with geometries index by index. Each managed
                // array is flattened to raw pointers first, and the symbol conversion also
                // receives this layer's ID.
                Interop.HandleException(GraphicsLayerAddGraphics(this.m_NativeLayer, geometries.Length, geometries.ToIntPtrArray(),
                    symbols.ToIntPtrArray(ID), attributes.ToIntPtrArray(), properties, out startId, out endId));
            }
            // The pointer arrays hold no managed references, so these calls keep the wrappers and
            // the layer reachable until the native call returns. Without them, the collector could
            // reclaim a wrapper in mid-call, and any finalizer it has could release a native
            // object that is still in use.
            GC.KeepAlive(geometries);
            GC.KeepAlive(symbols);
            GC.KeepAlive(attributes);
            GC.KeepAlive(this);
        }

        internal void RemoveGraphics(int[] ids)
        {
            if (this.m_NativeLayer != IntPtr.Zero)
            {
                // ids.Length is read only inside the guard, so a null ids array throws only when a
                // native layer exists.
                Interop.HandleException(GraphicsLayerRemoveGraphics(this.m_NativeLayer, ids.Length, ids));
            }
        }

        /// <summary>
        /// changes holds one CoreGraphicChangeType per id. The three sequences are enumerated into
        /// pointer arrays, and ids.Length is the only count sent, so every array is expected to
        /// align with ids.
        /// </summary>
        internal void UpdateGraphics(int[] ids, CoreGraphicChangeType[] changes, IEnumerable<ICoreGeometry> geometries, IEnumerable<ICoreSymbol> symbols, IEnumerable<CoreAttributes> attributes, CoreGraphicSimpleProperties[] properties)
        {
            if (this.m_NativeLayer != IntPtr.Zero)
            {
                Interop.HandleException(GraphicsLayerUpdateGraphics(this.m_NativeLayer, ids.Length, ids, changes,
                    geometries.ToIntPtrArray(), symbols.ToIntPtrArray(this.ID), attributes.ToIntPtrArray(), properties));
            }
            // These calls keep the sequences reachable. Their elements stay alive through them
            // only when the sequence holds them, as an array or list does.
            GC.KeepAlive(geometries);
            GC.KeepAlive(symbols);
            GC.KeepAlive(attributes);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// moveCoords supplies one 2D coordinate per id, counted by ids.Length; MoveGraphics3D
        /// below makes the same call with 3D coordinates.
        /// </summary>
        internal void MoveGraphics(int[] ids, CoreCoordinate2D[] moveCoords)
        {
            if (this.m_NativeLayer != IntPtr.Zero)
            {
                Interop.HandleException(GraphicsLayerMoveGraphics(this.m_NativeLayer, ids.Length, ids, moveCoords));
            }
        }

        internal void MoveGraphics3D(int[] ids, CoreCoordinate3D[] moveCoords)
        {
            if (this.m_NativeLayer != IntPtr.Zero)
            {
                Interop.HandleException(GraphicsLayerMoveGraphics3D(this.m_NativeLayer, ids.Length, ids, moveCoords));
            }
        }

        /// <summary>
        /// Each call wraps the returned pointers in new managed objects, so repeated reads of one
        /// id give fresh wrappers rather than cached ones.
        /// </summary>
        public void GetGraphicState(int id, out ICoreGeometry geometry, out CoreAttributes attributes, out ICoreSymbol symbol, out bool selected)
        {
            // Preset so that a caller sees null wrappers and false when there is no native layer.
            geometry = null;
            attributes = null;
            symbol = null;
            selected = false;
            IntPtr geometryPtr = IntPtr.Zero;
            IntPtr attributesPtr = IntPtr.Zero;
            IntPtr symbolPtr = IntPtr.Zero;
            CoreGeometryType geometryType;
            CoreSymbolType symbolType;

            if (this.m_NativeLayer != IntPtr.Zero)
            {
                Interop.HandleException(GraphicsLayerGetGraphicState(this.m_NativeLayer, id, out geometryPtr, out geometryType, out attributesPtr, out symbolPtr, out symbolType, out selected));
            }
            else
            {
                // This return is required: geometryType and symbolType are assigned only by the
                // native call, so the wrapper construction below cannot run without that call.
                return;
            }
            // Each wrapper is built from whatever pointer and type the native call returned, and
            // CoreAttributes is created even when attributesPtr is zero.
            symbol = CoreSymbolHelper.CreateSymbol(symbolPtr, symbolType);
            attributes = new CoreAttributes(attributesPtr);
            geometry = CoreGeometryHelper.create_geometry(geometryPtr, geometryType);
        }

    }
}
