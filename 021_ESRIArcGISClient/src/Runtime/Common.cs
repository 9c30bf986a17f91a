/*
 * Interop declarations for the native RuntimeCoreNET.dll: a two-step hit-test contract, a struct
 * of map transform values, the message processor functions and the S57 layer functions. A message
 * processor is made by MessageProcessorCreate, whose out pointer is then passed as
 * messageProcessor to every other processor call until MessageProcessorRelease. Likewise
 * S57LayerCreate yields the hLayer handle used by the per-layer S57 calls. Every import returns a
 * bool marshalled as a single byte.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using ESRI.ArcGIS.Client.Projection;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.AdvancedSymbology;

namespace ESRI.ArcGIS.Client.Runtime
{
    /// <summary>
    /// Allows an object to provide geo-hit-test ability against
    /// it's own internal state, against an explicitly submitted
    /// collection of Graphics, or against another container
    /// that is not of Graphics type (such as a cell-based vector
    /// tile).
    /// </summary>
    internal interface IHittableNativeLayer
    {
        /// <summary>
        /// Hit-testing runs in two steps: PickIds returns up to maxHits ids for a rectangle given
        /// as x, y, width and height. IdsToGraphics then maps those ids back to Graphic objects.
        /// </summary>
        IEnumerable<long> PickIds(float x, float y, float width, float height, int maxHits);
        /// <summary>
        /// Takes the ids produced by PickIds, so both calls must work against the same id space.
        /// </summary>
        IEnumerable<Graphic> IdsToGraphics(IEnumerable<long> ids);
    }

    /// <summary>
    /// Has the same parameter list as IHittableNativeLayer.PickIds. A PickIds method can therefore
    /// be bound to this delegate.
    /// </summary>
    internal delegate IEnumerable<long> PickDelegate(float displayX, float displayY, float width, float height, int maxResults);

    // Object to pass to native code for map transformation params
    internal struct MapTransformationParams
    {
        /// <summary>
        /// Structs in C# default to sequential layout, so these four doubles are laid out in this
        /// order; reordering or adding fields changes what native code receives.
        /// </summary>
        public double MapAnchorX;
        public double MapAnchorY;
        public double UnitsPerPixel;
        public double Orientation;
    }

    internal static class NativeMessageProcessorMethods
    {
        /// <summary>
        /// Every DllImport in this class binds to this library by file name.
        /// </summary>
        private const string dll = "RuntimeCoreNET.dll";

        /// <summary>
        /// Callback type passed to MessageProcessorCreate; the name and renderer JSON strings
        /// arrive as UTF-16. The delegate instance handed to native code must stay referenced on
        /// the managed side for as long as native code may call it. Otherwise the garbage collector
        /// can reclaim it.
        /// </summary>
        public delegate void AddGraphicsLayerDelegate(
            [In, MarshalAs(UnmanagedType.LPWStr)] string name,
            int layerIndex,
            [In, MarshalAs(UnmanagedType.LPWStr)] string rendererJson);

        // Creates a message processor
        [DllImport(dll)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool MessageProcessorCreate(
            SymbolDictionaryType type,
            IntPtr groupLayer,
            AddGraphicsLayerDelegate addGraphicsLayerCallback,
            double symbolScaleFactor,
            out IntPtr pMessageProcessor);

        // Processes a JSON message
        [DllImport(dll)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool MessageProcessorProcessMessage(
            IntPtr messageProcessor,
            byte[] messageBytes,
            int lenMessageBytes,
            [MarshalAs(UnmanagedType.I1)] out bool retVal);

        // Creates the message from the graphic
        [DllImport(dll)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool MessageProcessorCreateMessageFromGraphic( 
            IntPtr messageProcessor,
           int graphicUid,
            out NativeByteBuffer retVal);

        // Creates the message from the specified MILSTD message id
        [DllImport(dll)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool MessageProcessorCreateMessageFromMessageID( 
            IntPtr messageProcessor,
            [In, MarshalAs(UnmanagedType.LPWStr)] string messageId,
            out NativeByteBuffer retVal);

        // Returns graphic uid by specified MILSTD message id
        [DllImport(dll)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool MessageProcessorGetGraphicFromMessageID( 
            IntPtr messageProcessor,
            [In, MarshalAs(UnmanagedType.LPWStr)] string messageId,
            out int graphicUid);

        /// <summary>
        /// Looks up a message by the same message id key as
        /// MessageProcessorGetGraphicFromMessageID. The graphic's geometry is returned as bytes in
        /// a NativeByteBuffer rather than as a graphic uid.
        /// </summary>
        [DllImport(dll)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool MessageProcessorGetGraphicGeometryFromMessageID(
            IntPtr messageProcessor,
            [In, MarshalAs(UnmanagedType.LPWStr)] string messageId,
            out NativeByteBuffer geometryBytes);

        // Returns the MILSTD message types
        [DllImport(dll)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool MessageProcessorGetMessageTypes( 
            IntPtr messageProcessor,
            out NativeByteBuffer retVal);

        // Releases all message processor resources
        [DllImport(dll)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool MessageProcessorRelease(IntPtr messageProcessor);

        // Returns the default spatial reference
        [DllImport(dll)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool MessageProcessorGetDefaultSpatialReference( 
            IntPtr messageProcessor,
            out NativeByteBuffer retVal);

        // Sets the defalt spatial reference
        [DllImport(dll)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool MessageProcessorSetDefaultSpatialReference( 
            IntPtr messageProcessor,
            int wkid,
            [In, MarshalAs(UnmanagedType.LPWStr)] string wkt);

        // Returns whether the message is selected
        [DllImport(dll)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool MessageProcessorGetMessageIsSelected(
            IntPtr messageProcessor,
            [In, MarshalAs(UnmanagedType.LPWStr)] string messageId,
            [MarshalAs(UnmanagedType.I1)] out bool value);
    }

    /// <summary>
    /// The calls up to S57SetReferenceScale act on the layer handle from S57LayerCreate. The Prop
    /// getters and setters take no handle.
    /// </summary>
    internal static class NativeS57LayerMethods
    {
        private const string dll = "RuntimeCoreNET.dll";

        /// <summary>
        /// The returned pointer is the hLayer argument for the cell, hit-test, search, redraw and
        /// reference-scale calls below.
        /// </summary>
        [DllImport(dll)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool S57LayerCreate(out IntPtr pS57Layer);

        /// <summary>
        /// Adds the cell at path, with a spatial reference given as both wkid and wkt and a
        /// reference scale with its auto flag. Results come back in a NativeByteBuffer.
        /// </summary>
        [DllImport(dll)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool S57LayerAddCell(IntPtr hLayer,
                                                   [In, MarshalAs(UnmanagedType.LPWStr)] string path,
                                                   int wkid,
                                                   [In, MarshalAs(UnmanagedType.LPWStr)] string wkt,
                                                   double referenceScale,
                                                   [MarshalAs(UnmanagedType.I1)] bool autoReferenceScale,
                                                   out NativeByteBuffer retVal);

        /// <summary>
        /// Removes one cell by the integer cellId.
        /// </summary>
        [DllImport(dll)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool S57LayerRemoveCell(IntPtr hLayer,
                                                      int cellId);

        /// <summary>
        /// Clears every cell from the layer in one call.
        /// </summary>
        [DllImport(dll)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool S57LayerRemoveAllCells(IntPtr hLayer);

        /// <summary>
        /// Hit-tests within a NativeEnvelope, capped at maxHits. It returns a result buffer plus a
        /// separate resultCount.
        /// </summary>
        [DllImport(dll)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool S57HitTest(IntPtr hLayer,
                                              NativeEnvelope envelope,
                                              int maxHits,
                                              out NativeByteBuffer retVal,
                                              out int resultCount);

        /// <summary>
        /// The geometry is passed as raw bytes with an explicit byte count, and the count must
        /// describe the portion of the array to read. A buffer distance and an object-name string
        /// are also passed, and results come back with a count.
        /// </summary>
        [DllImport(dll)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool S57Search(IntPtr hLayer,
                                             [In, Out, MarshalAs(UnmanagedType.LPArray)] byte[] geometry_bytes,
                                             int geometry_byte_count,
                                             int wkid,
                                             [In, MarshalAs(UnmanagedType.LPWStr)] string wkt,
                                             double buffer_distance,
                                             [In, MarshalAs(UnmanagedType.LPWStr)] string objnam_interop,
                                             out NativeByteBuffer results_interop,
                                             out int resultCount);

        [DllImport(dll)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool S57SetRedrawFlag(IntPtr hLayer);

        /// <summary>
        /// Takes the same referenceScale and autoReferenceScale pair that S57LayerAddCell takes per
        /// cell.
        /// </summary>
        [DllImport(dll)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool S57SetReferenceScale(IntPtr hLayer,
                                                        double referenceScale,
                                                        [MarshalAs(UnmanagedType.I1)] bool autoReferenceScale);

        /// <summary>
        /// Integer settings are keyed by HydrographicS52DisplayProperties.NativeS57Properties;
        /// S57PropSet writes the same keys.
        /// </summary>
        [DllImport(dll)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool S57PropGet(HydrographicS52DisplayProperties.NativeS57Properties prop, out int value);
        [DllImport(dll)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool S57PropSet(HydrographicS52DisplayProperties.NativeS57Properties prop, int value);
        /// <summary>
        /// Double-valued settings use a separate key enum, NativeS57DoubleProperties, so each key
        /// type matches its value type.
        /// </summary>
        [DllImport(dll)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool S57PropGetDouble(HydrographicS52DisplayProperties.NativeS57DoubleProperties prop, out double value);
        [DllImport(dll)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool S57PropSetDouble(HydrographicS52DisplayProperties.NativeS57DoubleProperties prop, double value);
        /// <summary>
        /// Text-group flags are keyed by a plain int rather than an enum, and are read and written
        /// as one-byte bools.
        /// </summary>
        [DllImport(dll)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool S57PropTextGroupGet(int prop, [MarshalAs(UnmanagedType.I1)] out bool value);
        [DllImport(dll)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool S57PropTextGroupSet(int prop, [MarshalAs(UnmanagedType.I1)] bool value);
        /// <summary>
        /// View-group flags follow the same int-keyed, one-byte-bool pattern as the text-group
        /// calls.
        /// </summary>
        [DllImport(dll)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool S57PropViewGroupGet(int prop, [MarshalAs(UnmanagedType.I1)] out bool value);
        [DllImport(dll)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool S57PropViewGroupSet(int prop, [MarshalAs(UnmanagedType.I1)] bool value);
    }
}
