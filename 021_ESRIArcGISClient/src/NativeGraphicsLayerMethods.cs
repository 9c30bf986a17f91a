/*
 * Declares P/Invoke entry points into the native RuntimeCoreNET.dll library for a graphics layer,
 * then wraps each one in two kinds of managed helper. Each raw import returns a one-byte success
 * flag. Each Throw_ helper calls one import and hands that flag, labelled with the native
 * entry-point name, to Runtime.Interop.HandleException. Each _WithLock helper takes a
 * NativeLayerPointer, holds its Lock for the whole matching Throw_ call, and passes the pointer
 * where the IntPtr handle is expected. Graphics are addressed by integer uid, and AddGraphics
 * reports a uid through firstGraphicUid.
 */
using System;
using System.Runtime.InteropServices;


namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Holds no state of its own; the only shared state is the native layer behind each handle,
    /// which the _WithLock helpers guard through the NativeLayerPointer's Lock.
    /// </summary>
    internal static class NativeGraphicsLayerMethods
    {
        /// <summary>
        /// Every import below resolves against this one library name; the library is loaded on the
        /// first call to any of them, not when the class loads.
        /// </summary>
        private const string Dll = "RuntimeCoreNET.dll";

        // RENDERING


        [DllImport(Dll, EntryPoint = "GraphicsLayerSetRenderer")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool SetRenderer(IntPtr hGraphicsLayer, [MarshalAs(UnmanagedType.LPWStr), In]string renderer);

        // Manage Graphics
        [DllImport(Dll, EntryPoint = "GraphicsLayerAddGraphics")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool AddGraphics(
            IntPtr hGraphicsLayer,
            int count,
            [MarshalAs(UnmanagedType.LPArray), In, Out]
            byte[] graphicsBytes,
            int lenGraphicsBytes,
            out int firstGraphicUid);

        /// <summary>
        /// The symbol goes across as a UTF-16, null-terminated string (LPWStr). The I1 return
        /// marshals the native result as a single byte, so any nonzero byte reads as true.
        /// </summary>
        [DllImport(Dll, EntryPoint = "GraphicsLayerUpdateGraphicSymbol")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool UpdateGraphicSymbol(
            IntPtr hGraphicsLayer,
            int uid,
            [MarshalAs(UnmanagedType.LPWStr), In]string symbolJson
        );

        /// <summary>
        /// Both uid and index cross as plain 32-bit ints; nothing on the managed side checks index
        /// against a range.
        /// </summary>
        [DllImport(Dll, EntryPoint = "GraphicsLayerSetGraphicDrawIndex")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool SetGraphicDrawIndex(
            IntPtr hGraphicsLayer,
            int uid,
            int index
        );

        /// <summary>
        /// This is the only import that takes no existing layer handle; the new handle comes back
        /// through ppLayer, and canvasLayer crosses as a single byte (U1).
        /// </summary>
        [DllImport(Dll, EntryPoint = "GraphicsLayerCreate")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool Create(
            out IntPtr ppLayer,
            [In, MarshalAs(UnmanagedType.U1)]bool canvasLayer        
        );


        //Query
        [DllImport(Dll, EntryPoint = "GraphicsLayerGraphicsCount")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool GraphicsCount(
            IntPtr hGraphicsLayer,
            out int count);



        /// <summary>
        /// Only a pointer to attributeBytes crosses (LPArray), and its length travels separately.
        /// The caller must therefore keep lenAttributeBytes within attributeBytes.Length.
        /// </summary>
        [DllImport(Dll, EntryPoint = "GraphicsLayerUpdateGraphicAttributes")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool UpdateGraphicAttributes(
            IntPtr hGraphicsLayer,
            int uid,
            [MarshalAs(UnmanagedType.LPArray), In, Out]
            byte[] attributeBytes,
            int lenAttributeBytes);

        /// <summary>
        /// Same buffer-plus-length contract as UpdateGraphicAttributes, applied to the geometry
        /// bytes of one uid.
        /// </summary>
        [DllImport(Dll, EntryPoint = "GraphicsLayerUpdateGraphicGeometry")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool UpdateGraphicGeometry(
            IntPtr hGraphicsLayer,
            int uid,
            [MarshalAs(UnmanagedType.LPArray), In, Out]
            byte[] geometryBytes,
            int lenGeometryBytes);

        /// <summary>
        /// x and y are 64-bit doubles here, unlike the integer coordinates that HitTest takes.
        /// </summary>
        [DllImport(Dll, EntryPoint = "GraphicsLayerMoveGraphic")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool MoveGraphic(
            IntPtr hGraphicsLayer,
            int uid,
            double x,
            double y);

        /// <summary>
        /// visible crosses as one byte (U1) to match the native bool size, not as the four-byte
        /// Win32 BOOL that bool marshals to by default.
        /// </summary>
        [DllImport(Dll, EntryPoint = "GraphicsLayerSetGraphicVisibility")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool SetGraphicVisibility(
            IntPtr hGraphicsLayer,
            int uid,
            [In, MarshalAs(UnmanagedType.U1)]bool visible
            );

        /// <summary>
        /// Removes a single graphic by uid; RemoveAllGraphics clears the whole layer in one call.
        /// </summary>
        [DllImport(Dll, EntryPoint = "GraphicsLayerRemoveGraphic")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool RemoveGraphic(
            IntPtr hGraphicsLayer,
            int uid);

        /// <summary>
        /// Takes a second native handle, map, alongside the layer handle. x, y, w, h and maxHits
        /// pass through unchanged. Results come back in two out values: hitCount and a
        /// NativeByteBuffer that the native side fills.
        /// </summary>
        [DllImport(Dll, EntryPoint = "GraphicsLayerHitTest")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool HitTest(
            IntPtr hGraphicsLayer,
            IntPtr map,
            int x,
            int y,
            int w,
            int h,
            int maxHits,
            out int hitCount,
            out NativeByteBuffer hitList);

        // Selection

        [DllImport(Dll, EntryPoint = "GraphicsLayerSelectGraphic")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool SelectGraphic(
            IntPtr hGraphicsLayer,
            int uid,
            [In, MarshalAs(UnmanagedType.U1)]bool value
            );

        /// <summary>
        /// Two separate results: the returned flag is the status handed to HandleException, while
        /// the selection state itself comes back through selected as one byte.
        /// </summary>
        [DllImport(Dll, EntryPoint = "GraphicsLayerIsGraphicSelected")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool IsGraphicSelected(
            IntPtr hGraphicsLayer,
            int uid,
            [MarshalAs(UnmanagedType.U1)] out bool selected
            );

        /// <summary>
        /// uids crosses as a raw pointer with its element count in lenUids, so lenUids must not
        /// exceed uids.Length. addToSelection is a one-byte flag.
        /// </summary>
        [DllImport(Dll, EntryPoint = "GraphicsLayerSelectGraphics")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool SelectGraphics(
            IntPtr hGraphicsLayer,
            [MarshalAs(UnmanagedType.LPArray), In, Out]
            int[] uids,
            int lenUids,
            [In, MarshalAs(UnmanagedType.U1)]bool addToSelection
            );

        /// <summary>
        /// Needs only the layer handle, because it applies to every selected graphic at once.
        /// </summary>
        [DllImport(Dll, EntryPoint = "GraphicsLayerUnSelectAllGraphics")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool UnSelectAllGraphics(
            IntPtr hGraphicsLayer
            );

        /// <summary>
        /// color is a 32-bit unsigned value passed as is; nothing here packs or validates its
        /// channels.
        /// </summary>
        [DllImport(Dll, EntryPoint = "GraphicsLayerSetSelectionColor")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool SetSelectionColor(
            IntPtr hGraphicsLayer,
            uint color
            );

        /// <summary>
        /// Clears every graphic from the layer behind the handle in one native call.
        /// </summary>
        [DllImport(Dll, EntryPoint = "GraphicsLayerRemoveAllGraphics")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool RemoveAllGraphics(
            IntPtr hGraphicsLayer
            );

        /// <summary>
        /// Every Throw_ helper below has this same shape: call the import, then pass its bool
        /// together with the entry-point name to Runtime.Interop.HandleException. The MarshalAs
        /// attribute on renderer only has effect on extern methods, so on this managed method it
        /// changes nothing.
        /// </summary>
        public static void Throw_SetRenderer(IntPtr hGraphicsLayer, [MarshalAs(UnmanagedType.LPWStr), In]string renderer)
        {
            Runtime.Interop.HandleException("GraphicsLayerSetRenderer", SetRenderer(hGraphicsLayer, renderer));
        }

        /// <summary>
        /// Holds ptr.Lock across the native call so that no other code taking the same lock can
        /// reach the layer mid-call. ptr converts implicitly to the IntPtr handle that
        /// Throw_SetRenderer expects.
        /// </summary>
        public static void SetRenderer_WithLock(Runtime.NativeLayerPointer ptr, [MarshalAs(UnmanagedType.LPWStr), In]string renderer)
        {
            // l is never read; the using statement exists to dispose the lock when the block
            // exits, including when HandleException throws.
            using (var l = ptr.Lock)
            {
                Throw_SetRenderer(ptr, renderer);
            }
        }

        /// <summary>
        /// count and lenGraphicsBytes are forwarded exactly as given. Because only a pointer to
        /// graphicsBytes reaches native code, the caller keeps lenGraphicsBytes within
        /// graphicsBytes.Length.
        /// </summary>
        public static void Throw_AddGraphics(
            IntPtr hGraphicsLayer,
            int count,
            [MarshalAs(UnmanagedType.LPArray), In, Out]
            byte[] graphicsBytes,
            int lenGraphicsBytes,
            out int firstGraphicUid)
        {
            // Passing firstGraphicUid straight through as an out argument satisfies C# definite
            // assignment before HandleException runs, whatever flag the import returns.
            Runtime.Interop.HandleException("GraphicsLayerAddGraphics",    AddGraphics(hGraphicsLayer, count, graphicsBytes, lenGraphicsBytes, out firstGraphicUid));
        }

        /// <summary>
        /// The whole batch of count graphics is added under a single lock acquisition rather than
        /// one acquisition per graphic.
        /// </summary>
        public static void AddGraphics_WithLock(
            Runtime.NativeLayerPointer ptr,
            int count,
            [MarshalAs(UnmanagedType.LPArray), In, Out]
            byte[] graphicsBytes,
            int lenGraphicsBytes,
            out int firstGraphicUid)
        {
            using (var l = ptr.Lock)
            {
                Throw_AddGraphics(ptr, count, graphicsBytes, lenGraphicsBytes, out firstGraphicUid);
            }
        }

        public static void Throw_UpdateGraphicSymbol(
            IntPtr hGraphicsLayer,
            int uid,
            [MarshalAs(UnmanagedType.LPWStr), In]string symbolJson
        )
        {
            // The entry-point name string is only a label for HandleException; it is not tied to
            // the DllImport EntryPoint, so renaming one means updating the other by hand.
            Runtime.Interop.HandleException("GraphicsLayerUpdateGraphicSymbol", UpdateGraphicSymbol(hGraphicsLayer, uid, symbolJson));
        }

        public static void UpdateGraphicSymbol_WithLock(
            Runtime.NativeLayerPointer ptr,
            int uid,
            [MarshalAs(UnmanagedType.LPWStr), In]string symbolJson
        )
        {
            // Like every _WithLock helper, this takes the lock before the native call and releases
            // it on exit; nothing here retries if the call fails.
            using (var l = ptr.Lock)
            {
                Throw_UpdateGraphicSymbol(ptr, uid, symbolJson);
            }
        }

        public static void Throw_SetGraphicDrawIndex(
            IntPtr hGraphicsLayer,
            int uid,
            int index
        )
        {
            Runtime.Interop.HandleException("GraphicsLayerSetGraphicDrawIndex", SetGraphicDrawIndex(hGraphicsLayer, uid, index));
        }

        /// <summary>
        /// Reordering several graphics means one lock acquisition per call, and other lock holders
        /// can run between those calls.
        /// </summary>
        public static void SetGraphicDrawIndex_WithLock(
            Runtime.NativeLayerPointer ptr,
            int uid,
            int index
        )
        {
            using (var l = ptr.Lock)
            {
                Throw_SetGraphicDrawIndex(ptr, uid, index);
            }
        }

        /// <summary>
        /// No _WithLock counterpart exists, because there is no NativeLayerPointer to lock until
        /// this call yields a handle. A handle like ppLayer can then be stored into a
        /// NativeLayerPointer, as NativeLayer.SetCommonProperties does under its Lock.
        /// </summary>
        public static void Throw_Create(
            out IntPtr ppLayer,
            [In, MarshalAs(UnmanagedType.U1)]bool canvasLayer
            )
        {
            Runtime.Interop.HandleException("GraphicsLayerCreate", Create(out ppLayer, canvasLayer));
        }


        public static void Throw_GraphicsCount(
            IntPtr hGraphicsLayer,
            out int count)
        {
            Runtime.Interop.HandleException("GraphicsLayerGraphicsCount", GraphicsCount(hGraphicsLayer, out count));
        }

        /// <summary>
        /// The count is read under the lock, but it can change as soon as the lock is released, so
        /// callers get a snapshot.
        /// </summary>
        public static void GraphicsCount_WithLock(
            Runtime.NativeLayerPointer ptr,
            out int count)
        {
            using (var l = ptr.Lock)
            {
                Throw_GraphicsCount(ptr, out count);
            }
        }



        /// <summary>
        /// Forwards the caller's buffer and length unchanged; any checking of their agreement is
        /// left to the caller.
        /// </summary>
        public static void Throw_UpdateGraphicAttributes(
            IntPtr hGraphicsLayer,
            int uid,
            [MarshalAs(UnmanagedType.LPArray), In, Out]
            byte[] attributeBytes,
            int lenAttributeBytes)
        {
            Runtime.Interop.HandleException("GraphicsLayerUpdateGraphicAttributes", UpdateGraphicAttributes(hGraphicsLayer, uid, attributeBytes, lenAttributeBytes));
        }

        /// <summary>
        /// The attribute bytes are sent while the lock is held; the lock does not cover the
        /// caller's array before or after the call.
        /// </summary>
        public static void UpdateGraphicAttributes_WithLock(
            Runtime.NativeLayerPointer ptr,
            int uid,
            [MarshalAs(UnmanagedType.LPArray), In, Out]
            byte[] attributeBytes,
            int lenAttributeBytes)
        {
            using (var l = ptr.Lock)
            {
                Throw_UpdateGraphicAttributes(ptr, uid, attributeBytes, lenAttributeBytes);
            }
        }

        public static void Throw_UpdateGraphicGeometry(
            IntPtr hGraphicsLayer,
            int uid,
            [MarshalAs(UnmanagedType.LPArray), In, Out]
            byte[] geometryBytes,
            int lenGeometryBytes)
        {
            Runtime.Interop.HandleException("GraphicsLayerUpdateGraphicGeometry", UpdateGraphicGeometry(hGraphicsLayer, uid, geometryBytes, lenGeometryBytes));
        }

        /// <summary>
        /// Geometry updates for several uids each take and release the lock separately.
        /// </summary>
        public static void UpdateGraphicGeometry_WithLock(
            Runtime.NativeLayerPointer ptr,
            int uid,
            [MarshalAs(UnmanagedType.LPArray), In, Out]
            byte[] geometryBytes,
            int lenGeometryBytes)
        {
            using (var l = ptr.Lock)
            {
                Throw_UpdateGraphicGeometry(ptr, uid, geometryBytes, lenGeometryBytes);
            }
        }

        public static void Throw_MoveGraphic(
            IntPtr hGraphicsLayer,
            int uid,
            double x,
            double y)
        {
            Runtime.Interop.HandleException("GraphicsLayerMoveGraphic", MoveGraphic(hGraphicsLayer, uid, x, y));
        }

        /// <summary>
        /// Moves one graphic by uid to the given double coordinates under the lock.
        /// </summary>
        public static void MoveGraphic_WithLock(
            Runtime.NativeLayerPointer ptr,
            int uid,
            double x,
            double y)
        {
            using (var l = ptr.Lock)
            {
                Throw_MoveGraphic(ptr, uid, x, y);
            }
        }


        public static void Throw_SetGraphicVisibility(
            IntPtr hGraphicsLayer,
            int uid,
            [In, MarshalAs(UnmanagedType.U1)]bool visible)
        {
            Runtime.Interop.HandleException("GraphicsLayerSetGraphicVisibility", SetGraphicVisibility(hGraphicsLayer, uid, visible));
        }

        /// <summary>
        /// visible is forwarded as one byte down through Throw_SetGraphicVisibility to the import.
        /// </summary>
        public static void SetGraphicVisibility_WithLock(
            Runtime.NativeLayerPointer ptr,
            int uid,
            [In, MarshalAs(UnmanagedType.U1)]bool visible)
        {
            using (var l = ptr.Lock)
            {
                Throw_SetGraphicVisibility(ptr, uid, visible);
            }
        }


        public static void Throw_RemoveGraphic(
            IntPtr hGraphicsLayer,
            int uid)
        {
            Runtime.Interop.HandleException("GraphicsLayerRemoveGraphic", RemoveGraphic(hGraphicsLayer, uid));
        }

        /// <summary>
        /// Removing many graphics this way locks once per uid; RemoveAllGraphics_WithLock clears
        /// the layer in a single acquisition.
        /// </summary>
        public static void RemoveGraphic_WithLock(
            Runtime.NativeLayerPointer ptr,
            int uid)
        {
            using (var l = ptr.Lock)
            {
                Throw_RemoveGraphic(ptr, uid);
            }
        }

        /// <summary>
        /// hitCount and hitList are definitely assigned by the import's out arguments before
        /// HandleException sees the flag.
        /// </summary>
        public static void Throw_HitTest(
            IntPtr hGraphicsLayer,
            IntPtr map,
            int x,
            int y,
            int w,
            int h,
            int maxHits,
            out int hitCount,
            out NativeByteBuffer hitList)
        {
            Runtime.Interop.HandleException("GraphicsLayerHitTest", HitTest(hGraphicsLayer, map, x, y, w, h, maxHits, out hitCount, out hitList));
        }

        /// <summary>
        /// Only the layer's lock is taken; the map handle passes through with no lock taken on it
        /// here.
        /// </summary>
        public static void HitTest_WithLock(
            Runtime.NativeLayerPointer ptr,
            IntPtr map,
            int x,
            int y,
            int w,
            int h,
            int maxHits,
            out int hitCount,
            out NativeByteBuffer hitList)
        {
            using (var l = ptr.Lock)
            {
                Throw_HitTest(ptr, map, x, y, w, h, maxHits, out hitCount, out hitList);
            }
        }

        public static void Throw_SelectGraphic(
    IntPtr hGraphicsLayer,
    int uid,
    [In, MarshalAs(UnmanagedType.U1)]bool value)
        {
            Runtime.Interop.HandleException("GraphicsLayerSelectGraphic", SelectGraphic(hGraphicsLayer, uid, value));
        }

        /// <summary>
        /// value is forwarded as a one-byte flag for a single uid; SelectGraphics_WithLock covers
        /// many uids in one locked call.
        /// </summary>
        public static void SelectGraphic_WithLock(
            Runtime.NativeLayerPointer ptr,
            int uid,
            [In, MarshalAs(UnmanagedType.U1)]bool value)
        {
            using (var l = ptr.Lock)
            {
                Throw_SelectGraphic(ptr, uid, value);
            }
        }


        public static void Throw_IsGraphicSelected(
            IntPtr hGraphicsLayer,
            int uid,
            [MarshalAs(UnmanagedType.U1)] out bool selected)
        {
            Runtime.Interop.HandleException("GraphicsLayerIsGraphicSelected", IsGraphicSelected(hGraphicsLayer, uid, out selected));
        }

        /// <summary>
        /// selected is read under the lock and, like the graphics count, is only a snapshot once
        /// the lock is released.
        /// </summary>
        public static void IsGraphicSelected_WithLock(
            Runtime.NativeLayerPointer ptr,
            int uid,
            [MarshalAs(UnmanagedType.U1)] out bool selected)
        {
            using (var l = ptr.Lock)
            {
                Throw_IsGraphicSelected(ptr, uid, out selected);
            }
        }


        public static void Throw_SelectGraphics(
            IntPtr hGraphicsLayer,
            [MarshalAs(UnmanagedType.LPArray), In, Out]
            int[] uids,
            int lenUids,
            [In, MarshalAs(UnmanagedType.U1)]bool addToSelection)
        {
            Runtime.Interop.HandleException("GraphicsLayerSelectGraphics", SelectGraphics(hGraphicsLayer, uids, lenUids, addToSelection));
        }

        /// <summary>
        /// uids is marshalled In/Out, so any change the native side makes to the array is visible
        /// to the caller after return.
        /// </summary>
        public static void SelectGraphics_WithLock(
            Runtime.NativeLayerPointer ptr,
            [MarshalAs(UnmanagedType.LPArray), In, Out]
            int[] uids,
            int lenUids,
            [In, MarshalAs(UnmanagedType.U1)]bool addToSelection)
        {
            using (var l = ptr.Lock)
            {
                Throw_SelectGraphics(ptr, uids, lenUids, addToSelection);
            }
        }

        public static void Throw_UnSelectAllGraphics(
            IntPtr hGraphicsLayer)
        {
            Runtime.Interop.HandleException("GraphicsLayerUnSelectAllGraphics", UnSelectAllGraphics(hGraphicsLayer));
        }

        /// <summary>
        /// Takes only the pointer, since the native call acts on the layer's entire selection.
        /// </summary>
        public static void UnSelectAllGraphics_WithLock(
            Runtime.NativeLayerPointer ptr)
        {
            using (var l = ptr.Lock)
            {
                Throw_UnSelectAllGraphics(ptr);
            }
        }

        public static void Throw_SetSelectionColor(
            IntPtr hGraphicsLayer, uint color)
        {
            Runtime.Interop.HandleException("GraphicsLayerSetSelectionColor", SetSelectionColor(hGraphicsLayer, color));
        }

        /// <summary>
        /// The color applies to the whole layer rather than to any one uid.
        /// </summary>
        public static void SetSelectionColor_WithLock(
            Runtime.NativeLayerPointer ptr, uint color)
        {
            using (var l = ptr.Lock)
            {
                Throw_SetSelectionColor(ptr, color);
            }
        }

        public static void Throw_RemoveAllGraphics(
            IntPtr hGraphicsLayer)
        {
            Runtime.Interop.HandleException("GraphicsLayerRemoveAllGraphics", RemoveAllGraphics(hGraphicsLayer));
        }

        /// <summary>
        /// Clears the layer under one lock acquisition, whatever the number of graphics.
        /// </summary>
        public static void RemoveAllGraphics_WithLock(
            Runtime.NativeLayerPointer ptr)
        {
            using (var l = ptr.Lock)
            {
                Throw_RemoveAllGraphics(ptr);
            }
        }

    }
}
