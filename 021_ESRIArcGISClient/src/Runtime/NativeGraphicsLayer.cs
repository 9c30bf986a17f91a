/*
 * Mirrors the graphics of a GraphicsLayer into a native graphics layer and keeps the two in step
 * as the owner raises events. Initialize creates the native layer, subscribes to the owner's
 * graphic events, then pushes the renderer, the selection color and every current graphic.
 * Graphics are serialized into one binary buffer and added as a batch; the native side returns a
 * starting id that is assigned to each graphic's Uid in order, and _graphics maps those ids back
 * to Graphic objects for hit testing. A negative Uid marks a graphic with no native counterpart,
 * and the per-graphic update handlers add such a graphic instead of updating it. Native calls run
 * inside the layer's Lock, while _graphics is guarded by _graphicsSyncRoot.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Graphics;
using ESRI.ArcGIS.Client.Properties;
using ESRI.ArcGIS.Client.Services;
using ESRI.ArcGIS.Client.Symbols;
using ESRI.ArcGIS.Client.Utils;

namespace ESRI.ArcGIS.Client.Runtime
{
    internal class NativeGraphicsLayer : NativeLayer, IHittableNativeLayer
    {
        /// <summary>
        /// Guards _graphics. In AddGraphics the native Lock is taken inside this lock through
        /// SetGraphicSelected, so the two locks can be nested in that order.
        /// </summary>
        private readonly object _graphicsSyncRoot = new object();
        /// <summary>
        /// Maps native graphic ids (Graphic.Uid) to graphics; filled by AddGraphics, emptied by
        /// RemoveGraphic and by the clear path of the collection handler, and read by GetGraphic to
        /// turn hit-test ids into graphics.
        /// </summary>
        private readonly Dictionary<int, Graphic> _graphics = new Dictionary<int, Graphic>();
        private readonly GraphicsLayer _owner;
        /// <summary>
        /// The renderer whose change event is currently subscribed, kept so UpdateRenderer can
        /// unhook it before hooking the owner's current renderer.
        /// </summary>
        private IRenderer _renderer;

        public NativeGraphicsLayer(GraphicsLayer layer)
            : base(layer)
        {
            _owner = layer;
        }

        /// <summary>
        /// Set by either renderer_PropertyChanged overload when the subscribed renderer changes,
        /// and reset to false whenever UpdateRenderer pushes renderer JSON to the native layer.
        /// </summary>
        public bool RendererHasChanged { get; private set; }

        /// <summary>
        /// Owner events are unhooked only on an explicit dispose, so the owner stops calling into
        /// this instance before the base class tears down the native layer.
        /// </summary>
        internal override void Dispose(bool disposing)
        {
            if (disposing)
                UnHookEvents();

            base.Dispose(disposing);
        }

        /// <summary>
        /// When native creation fails, nothing else runs and false is returned. On success
        /// SetCommonProperties receives the new handle before the later steps, which call native
        /// methods through NativeLayerPointer.
        /// </summary>
        public override bool Initialize()
        {
            IntPtr layerPtr;
            // The native layer is created in static mode exactly when the owner's RenderingMode is
            // Static.
            bool success = NativeGraphicsLayerMethods.Create(out layerPtr, _owner.RenderingMode == GraphicsLayerRenderingMode.Static );

            if (success)
            {
                SetCommonProperties(layerPtr);

                HookUpEvents();
                UpdateRenderer();
                UpdateSelectionColor();
                AddGraphics();
            }

            return success;
        }

        /// <summary>
        /// Nothing to do here; changes reach the native layer as the owner's events arrive.
        /// </summary>
        public override void Refresh()
        {
        }

        private void HookUpEvents()
        {
            _owner.GraphicAttributeValueChanged +=
                layer_GraphicAttributeValueChanged;
            _owner.GraphicPropertyChanged +=
                layer_GraphicPropertyChanged;
            _owner.GraphicSymbolPropertyChanged +=
                layer_GraphicSymbolPropertyChanged;
            _owner.GraphicDisplayGeometryChanged +=
                layer_GraphicDisplayGeometryChanged;
            _owner.DisplayGraphicCollectionChanged +=
                layer_GraphicCollectionChanged;
            _owner.GraphicVisibilityChanged += _owner_GraphicVisibilityChanged;
        }

        private void UnHookEvents()
        {
            _owner.GraphicAttributeValueChanged -=
                layer_GraphicAttributeValueChanged;
            _owner.GraphicPropertyChanged -=
                layer_GraphicPropertyChanged;
            _owner.GraphicSymbolPropertyChanged -=
                layer_GraphicSymbolPropertyChanged;
            _owner.GraphicDisplayGeometryChanged -=
                layer_GraphicDisplayGeometryChanged;
            _owner.DisplayGraphicCollectionChanged -=
                layer_GraphicCollectionChanged;
            _owner.GraphicVisibilityChanged -= _owner_GraphicVisibilityChanged;
        }

        private void layer_GraphicCollectionChanged(
            object sender,
            IEnumerable<GraphicsLayer.DisplayGraphic> oldItems,
            IEnumerable<GraphicsLayer.DisplayGraphic> newItems)
        {
            if (oldItems != null)
            {
                // When the owner's collection is now null or empty, one RemoveAllGraphics call
                // replaces per-graphic native removal; the removed graphics are then dropped from
                // _graphics and their Uid reset to -1, so a later event for them adds them back.
                if (_owner.Graphics == null || _owner.Graphics.Count == 0)
                {
                    using (Lock)
                    {
                        NativeGraphicsLayerMethods.RemoveAllGraphics(NativeLayerPointer);
                    }
                    lock (_graphicsSyncRoot)
                    {
                        foreach (var oldDisplayGraphic in oldItems)
                        {
                            var uid = oldDisplayGraphic.Graphic.Uid;
                            _graphics.Remove(uid);
                            oldDisplayGraphic.Graphic.Uid = -1;
                        }
                    }
                }
                else
                {
                    // Otherwise each removed graphic is removed on its own; RemoveGraphic does
                    // nothing for a graphic whose Uid is negative.
                    foreach (var displayGraphic in oldItems)
                    {
                        RemoveGraphic(displayGraphic.Graphic);
                    }
                }
            }

            if (newItems != null)
            {
                // New items are added as one batch together with their display geometry;
                // AddGraphics skips pairs with a null graphic or a null geometry.
                AddGraphics(
                    newItems.Select(
                        i => new GraphicGeometryPair(i.Graphic, i.DisplayGeometry)
                    )
                );
            }
        }

        void layer_GraphicDisplayGeometryChanged(object sender, EventArgs e)
        {
            // Only a DisplayGraphic sender carries both the graphic and its display geometry; any
            // other sender is ignored.
            var displayGraphic = sender as GraphicsLayer.DisplayGraphic;
            if (displayGraphic != null)
            {
                UpdateGraphicGeometry(displayGraphic.Graphic, displayGraphic.DisplayGeometry);
            }
        }

        private void _owner_GraphicVisibilityChanged(
            object sender,
            Graphic graphic)
        {
            UpdateGraphicVisibility(graphic);
        }

        private void layer_GraphicPropertyChanged(
            object sender,
            PropertyChangedEventArgs e)
        {
            // Only the Symbol, Selected and ZIndex properties reach the native layer; every other
            // property name is ignored.
            if (e.PropertyName == "Symbol")
            {
                UpdateGraphicSymbol(sender as Graphic);
            }

            if (e.PropertyName == "Selected")
            {
                UpdateGraphicSelected(sender as Graphic);
            }

            if (e.PropertyName == "ZIndex")
            {
                UpdateGraphicZIndex(sender as Graphic);
            }
        }

        private void layer_GraphicSymbolPropertyChanged(
            object sender,
            PropertyChangedEventArgs e)
        {
            // Any symbol property change except ControlTemplate re-sends the whole symbol JSON for
            // that graphic.
            if (e.PropertyName != "ControlTemplate")
            {
                UpdateGraphicSymbol(sender as Graphic);
            }
        }

        private void layer_GraphicAttributeValueChanged(
            object sender,
            DictionaryChangedEventArgs e)
        {
            UpdateGraphicAttributes(sender as Graphic);
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            // RendererTakesPrecedence re-sends every symbol because GetSymbolJson chooses between
            // a graphic's own symbol and none based on that flag.
            switch (propertyName)
            {
                case "RendererTakesPrecedence":
                    UpdateGraphicsSymbol();
                    break;
                case "Renderer":
                    UpdateRenderer();
                    break;
                case "SelectionColor":
                    UpdateSelectionColor();
                    break;
                case "TimeInterval":
                    FilterByTimeInterval();
                    break;
            }
        }

        /// <summary>
        /// Re-sends the symbol JSON of every mirrored graphic, addressed by its native id.
        /// </summary>
        private void UpdateGraphicsSymbol()
        {
            using (Lock)
            {
                foreach (var pair in _graphics)
                {
                    NativeGraphicsLayerMethods.UpdateGraphicSymbol(
                        NativeLayerPointer,
                        pair.Key,
                        GetSymbolJson(pair.Value)
                    );
                }
            }
        }

        private void FilterByTimeInterval()
        {
            // The interval is read once, so every graphic in the loop is tested against the same
            // extent.
            var timeInterval = TimeInterval;
            using (Lock)
            {
                foreach (var g in _graphics.Values)
                {
                    NativeGraphicsLayerMethods.SetGraphicVisibility(
                        NativeLayerPointer,
                        g.Uid,
                        GraphicIntersectsCurrentTimeInterval(timeInterval, g)
                    );
                }
            }
        }

        /// <summary>
        /// Example: a Visible graphic with no TimeExtent is shown whatever the layer interval is,
        /// while a Collapsed graphic is hidden even when its extent overlaps the interval.
        /// </summary>
        private static bool GraphicIntersectsCurrentTimeInterval(TimeExtent timeInterval, Graphic g)
        {
            TimeExtent gVal = g.TimeExtent;
            // A collapsed graphic is hidden; otherwise a missing layer interval or a graphic
            // without a time extent counts as visible.
            bool show = g.Visibility == Visibility.Visible &&
                (timeInterval == null || gVal == null || gVal.Intersects(timeInterval));
            return show;
        }

        private void AddGraphics()
        {
            if (_owner.Graphics != null)
            {
                // Initial load: each owner graphic is paired with the display geometry the owner
                // currently reports for it.
                AddGraphics(
                    _owner.Graphics.Select(
                        g => new GraphicGeometryPair(g, _owner.GetDisplayGeometry(g))
                    )
                );
            }
        }

        private void AddGraphic(Graphic g, Geometry.Geometry geom)
        {
            AddGraphics(new[] { new GraphicGeometryPair(g, geom) });
        }

        /// <summary>
        /// Serialization happens outside the native Lock. If no pair survives the null checks, the
        /// native layer is not called and no Uid changes.
        /// </summary>
        private void AddGraphics(IEnumerable<GraphicGeometryPair> graphicGeometryPairs)
        {
            List<Graphic> graphics = new List<Graphic>();

            // The graphics list and the buffer are filled in the same loop, so the i-th graphic in
            // the list is the i-th record in data, which is what ties each graphic to its native
            // id below.
            var data = BinaryWriterExtensions.Write(w =>
            {
                foreach (var pair in graphicGeometryPairs)
                {
                    if (pair.Graphic == null || pair.Geometry == null)
                        continue;
                    graphics.Add(pair.Graphic);
                    SerializeGraphic(pair.Graphic, pair.Geometry, w);
                }
            });

            if (graphics.Count == 0)
                return;

            int startUid;
            using (Lock)
            {
                // Interop.HandleException receives the boolean result of the batch add; startUid
                // is the native id of the first graphic in the batch.
                Interop.HandleException(
                    NativeGraphicsLayerMethods.AddGraphics(
                        NativeLayerPointer,
                        graphics.Count,
                        data,
                        data.Length,
                        out startUid)
                );
            }

            lock (_graphicsSyncRoot)
            {
                foreach (var graphic in graphics)
                {
                    // Ids are consecutive in buffer order: with startUid 10 and three graphics,
                    // the Uids become 10, 11 and 12.
                    graphic.Uid = startUid++;
                    _graphics.Add(graphic.Uid, graphic);

                    // Selection is not part of the serialized record, so selected graphics are
                    // selected natively once they have their ids.
                    if (graphic.Selected)
                        SetGraphicSelected(graphic.Uid, true);
                }
            }
        }

        /// <summary>
        /// The write order defines each record's layout: z-index, a visibility flag from the time
        /// filter, symbol JSON, the attribute buffer, then the length-prefixed shape bytes.
        /// </summary>
        private void SerializeGraphic(Graphic graphic, Geometry.Geometry displayGeometry, BinaryWriter output)
        {
            bool intersects = GraphicIntersectsCurrentTimeInterval(TimeInterval, graphic);
            output.Write(graphic.GetZIndex());
            output.Write(intersects);
            output.WriteUTF8String(GetSymbolJson(graphic));
            WriteAttributesBuffer(output, graphic.Attributes.Count, graphic.Attributes);
            WriteGeometryBinary(displayGeometry, output);
        }

        protected TimeExtent TimeInterval
        {
            get { return (Layer as ITimeAwareLayer).TimeInterval; }
        }

        private void RemoveGraphic(Graphic graphic)
        {
            // A negative Uid means the graphic has no native counterpart, so there is nothing to
            // remove.
            var uid = graphic.Uid;
            if (uid > -1)
            {
                using (Lock)
                {
                    NativeGraphicsLayerMethods.RemoveGraphic(NativeLayerPointer, uid);
                }
                // Resetting Uid to -1 lets a later update event add the graphic again instead of
                // addressing a removed native id.
                graphic.Uid = -1;
                lock (_graphicsSyncRoot)
                {
                    _graphics.Remove(uid);
                }
            }
        }

        private static void WriteGeometryBinary(Geometry.Geometry displayGeometry, BinaryWriter writer)
        {
            // Shape bytes go into a separate buffer first so their length can be written as an int
            // prefix ahead of them; Z and M values are left out.
            byte[] shapeBin = BinaryWriterExtensions.Write(binaryWriter =>
            {
                displayGeometry.WriteShapeBinary(binaryWriter, ShapeWriterFlags.SkipZAndM);
            });

            writer.Write(shapeBin.Length);
            writer.Write(shapeBin, 0, shapeBin.Length);
        }

        /// <summary>
        /// With no graphic symbol, the owner's defaultRenderer supplies one only when no Renderer
        /// is set. With a graphic symbol, that symbol is used unless a Renderer is set and
        /// RendererTakesPrecedence is true, in which case symbol stays null. Example: Symbol set,
        /// Renderer set, RendererTakesPrecedence true gives a null symbol.
        /// </summary>
        private string GetSymbolJson(Graphic graphic)
        {
            Symbol symbol = null;

            if (graphic.Symbol == null) //No graphic symbol
            {
                if (_owner.Renderer == null && _owner.defaultRenderer != null)
                    symbol = _owner.defaultRenderer.GetSymbol(graphic);
            }
            else if (_owner.Renderer == null || !_owner.RendererTakesPrecedence)
            {
                symbol = graphic.Symbol;
            }

            // A symbol that cannot be serialized to JSON raises ArgumentException, which stops the
            // whole add or update that asked for it.
            if (!symbol.IsJsonSerializable())
            {
                throw new ArgumentException(Resources.NativeDisplay_JsonSerializationOfSymbolNotSupported);
            }
            return symbol.SerializeToJson(true);
        }

        public void UpdateRenderer()
        {
            // Unhooking mirrors hooking: LegendChanged is used when the renderer supports legends,
            // otherwise PropertyChanged, so the same event is detached that was attached.
            var legendRenderer = _renderer as ILegendSupport;
            if (legendRenderer != null)
            {
                legendRenderer.LegendChanged -= renderer_PropertyChanged;
            }
            else
            {
                var notifyPropertyChangedRenderer = _renderer as INotifyPropertyChanged;
                if (notifyPropertyChangedRenderer != null)
                {
                    notifyPropertyChangedRenderer.PropertyChanged -= renderer_PropertyChanged;
                }
            }

            if (_owner.Renderer != null)
            {
                // A null _renderer means no renderer was active before, so every graphic's symbol
                // JSON is re-sent, since GetSymbolJson now depends on the renderer and
                // RendererTakesPrecedence.
                if (_renderer == null)
                {
                    // If renderer was attached or symbol changed
                    UpdateGraphicsSymbol();
                }

                _renderer = _owner.Renderer;

                legendRenderer = _renderer as ILegendSupport;
                if (legendRenderer != null)
                {
                    legendRenderer.LegendChanged += renderer_PropertyChanged;
                }
                else
                {
                    var notifyPropertyChangedRenderer = _renderer as INotifyPropertyChanged;
                    if (notifyPropertyChangedRenderer != null)
                    {
                        notifyPropertyChangedRenderer.PropertyChanged += renderer_PropertyChanged;
                    }
                }

                // The renderer must be JSON-serializable, and so must each of its symbols
                // (CheckSymbolsInRenderer); otherwise ArgumentException is thrown before anything
                // is sent to the native layer.
                var serializableRenderer = _owner.Renderer as IJsonSerializable;
                if (serializableRenderer == null)
                {
                    throw new ArgumentException(Resources.NativeDisplay_JsonSerializationOfRendererNotSupported);
                }

                CheckSymbolsInRenderer(_owner.Renderer);
                var rendererJson = _owner.Renderer.SerializeToJson(true);

                using (Lock)
                {
                    // The renderer JSON is pushed and the change flag cleared under the same Lock.
                    NativeGraphicsLayerMethods.SetRenderer(NativeLayerPointer, rendererJson);
                    RendererHasChanged = false;
                }
            }
            else
            {
                //No renderer: refresh all symbols
                UpdateGraphicsSymbol();

                // Passing null clears the native renderer; clearing _renderer means the next
                // attached renderer re-sends all symbols.
                using (Lock)
                {
                    NativeGraphicsLayerMethods.SetRenderer(NativeLayerPointer, null);
                    RendererHasChanged = false;
                }
                _renderer = null;
            }
        }

        /// <summary>
        /// Two overloads let one name handle both PropertyChanged and the EventArgs-based
        /// LegendChanged; both only flag the renderer as changed.
        /// </summary>
        private void renderer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RendererHasChanged = true;
        }
        private void renderer_PropertyChanged(object sender, EventArgs e)
        {
            RendererHasChanged = true;
        }

        /// <summary>
        /// Throws ArgumentException as soon as any symbol the renderer can produce is not
        /// JSON-serializable.
        /// </summary>
        private static void CheckSymbolsInRenderer(IRenderer renderer)
        {
            if (renderer.AllSymbols().Any(s => !s.IsJsonSerializable()))
            {
                throw new ArgumentException(Resources.NativeDisplay_JsonSerializationOfSymbolNotSupported);
            }
        }

        /// <summary>
        /// A null brush gives Transparent, a SolidColorBrush gives its own color, and any other
        /// brush type keeps Cyan. Transparent is sent as 0 rather than through ToUint; for example
        /// a gradient brush yields Cyan's value.
        /// </summary>
        private void UpdateSelectionColor()
        {
            var selectionBrush = _owner.SelectionColor;
            var color = Colors.Cyan;
            if (selectionBrush == null)
                color = Colors.Transparent;
            var solidBrush = selectionBrush as SolidColorBrush;
            if (solidBrush != null)
                color = solidBrush.Color;

            uint uColor = color == Colors.Transparent ? 0 : color.ToUint();

            using (Lock)
            {
                NativeGraphicsLayerMethods.SetSelectionColor(
                    NativeLayerPointer,
                    uColor
                );
            }
        }

        private void UpdateGraphicSelected(Graphic g)
        {
            using (Lock)
            {
                // GPS symbols are left out of native selection.
                if (g.Symbol.IsGpsSymbol())
                {
                    return;
                }
                NativeGraphicsLayerMethods.SelectGraphic(
                    NativeLayerPointer,
                    g.Uid,
                    g.Selected
                );
            }
        }

        private void UpdateGraphicZIndex(Graphic g)
        {
            using (Lock)
            {
                NativeGraphicsLayerMethods.SetGraphicDrawIndex(
                    NativeLayerPointer,
                    g.Uid,
                    g.GetZIndex()
                );
            }
        }

        public void UpdateGraphicGeometry(Graphic graphic, Geometry.Geometry displayGeometry)
        {
            // A graphic without a native id is added using the owner's current display geometry,
            // not the geometry passed in.
            if (graphic != null)
            {
                var uid = graphic.Uid;
                if (uid < 0)
                {
                    AddGraphic(graphic, _owner.GetDisplayGeometry(graphic));
                    return;
                }
                        
                UpdateGraphicGeometry(graphic, displayGeometry, uid);
            }
        }

        /// <summary>
        /// A point is moved by its X and Y without re-serializing the shape; a null geometry
        /// removes the graphic; any other geometry is sent as shape binary without Z and M.
        /// </summary>
        public void UpdateGraphicGeometry(Graphic g, Geometry.Geometry displayGeometry, int uid)
        {
            var pnt = displayGeometry as MapPoint;
            if (pnt != null)
            {
                using (Lock)
                {
                    NativeGraphicsLayerMethods.MoveGraphic(
                        NativeLayerPointer,
                        uid,
                        pnt.X,
                        pnt.Y
                    );
                }
            }
            else
            {
                if (displayGeometry == null)
                {
                    RemoveGraphic(g);
                    return;
                }
                byte[] geomBytes = BinaryWriterExtensions.Write(writer =>
                {
                    displayGeometry.WriteShapeBinary(writer, ShapeWriterFlags.SkipZAndM);
                });

                using (Lock)
                {
                    NativeGraphicsLayerMethods.UpdateGraphicGeometry(
                        NativeLayerPointer,
                        uid,
                        geomBytes,
                        geomBytes.Length
                    );
                }
            }
        }

        private void UpdateGraphicVisibility(Graphic graphic)
        {
            if (graphic != null)
            {
                var uid = graphic.Uid;
                // A visible graphic without a native id is added; AddGraphics sets its initial
                // visibility through the time filter.
                if (uid < 0 && graphic.Visibility == Visibility.Visible)
                {
                    AddGraphic(graphic, _owner.GetDisplayGeometry(graphic));
                    return;
                }
                        
                UpdateGraphicVisibility(graphic, uid);
            }
        }

        private void UpdateGraphicVisibility(Graphic graphic, int uid)
        {
            using (Lock)
            {
                NativeGraphicsLayerMethods.SetGraphicVisibility(
                    NativeLayerPointer,
                    uid,
                    graphic.Visibility == Visibility.Visible
                );
            }
        }

        public void UpdateGraphicAttributes(Graphic graphic)
        {
            if (graphic != null)
            {
                var uid = graphic.Uid;
                if (uid < 0)
                {
                    AddGraphic(graphic, _owner.GetDisplayGeometry(graphic));
                    return;
                }

                UpdateGraphicAttributes(graphic, uid);
            }
        }

        /// <summary>
        /// The attribute buffer is built and sent inside the Lock, using the same format as the
        /// attributes part of a serialized graphic.
        /// </summary>
        public void UpdateGraphicAttributes(Graphic g, int uid)
        {
            using (Lock)
            {
                byte[] data = BinaryWriterExtensions.Write(w =>
                {
                    WriteAttributesBuffer(w, g.Attributes.Count, g.Attributes);
                });
                NativeGraphicsLayerMethods.UpdateGraphicAttributes(
                    NativeLayerPointer,
                    uid,
                    data,
                    data.Length
                );
            }
        }

        /// <summary>
        /// Reads the format written by WriteAttributesBuffer: a count, then per entry a key, a type
        /// byte that is skipped, and a value, so every value comes back as a string. The reader is
        /// consumed lazily as the sequence is enumerated.
        /// </summary>
        public static IEnumerable<Tuple<string, string>> ReadAttributesBuffer(
            BinaryReader r)
        {
            for (int i = r.ReadInt32(); i > 0; i--)
            {
                string key = r.ReadUTF8String();
                r.ReadByte();
                string value = r.ReadUTF8String();
                yield return new Tuple<string, string>(key, value);
            }
        }

        /// <summary>
        /// count is written ahead of the entries, and ReadAttributesBuffer loops on it, so it has
        /// to equal the number of entries enumerated. Every value is tagged as String.
        /// </summary>
        public static void WriteAttributesBuffer(BinaryWriter w,
            int count,
            IEnumerable<KeyValuePair<string, object>> attributes)
        {
            w.Write(count);

            foreach (var kvp in attributes)
            {
                w.WriteUTF8String(kvp.Key);
                string str = string.Empty;

                if (kvp.Value is DateTime)
                {
                    // DateTime values become UTC milliseconds since MapService.Epoch; for example
                    // one second after the epoch is written as "1000".
                    var ms = (((DateTime)kvp.Value).ToUniversalTime() -
                    MapService.Epoch).TotalMilliseconds;

                    var msString = ms.ToString(CultureInfo.InvariantCulture);
                    str = string.Format(CultureInfo.InvariantCulture,
                        "{0}", msString);
                }
                else
                {
                    // Other values are formatted with the invariant culture, so 1.5 is written as
                    // "1.5" whatever the current culture; a null value is written through
                    // WriteUTF8String as null.
                    str = kvp.Value == null
                        ? null
                        : string.Format(CultureInfo.InvariantCulture, "{0}",
                            kvp.Value);
                }

                w.Write((byte)AttributeDataType.String);
                w.WriteUTF8String(str);
            }
        }

        /// <summary>
        /// True only for the eight built-in integer types; char, float, double, decimal and null
        /// all give false.
        /// </summary>
        public static bool IsIntegralNumber(object value)
        {
            if (value is sbyte)
                return true;
            if (value is byte)
                return true;
            if (value is short)
                return true;
            if (value is ushort)
                return true;
            if (value is int)
                return true;
            if (value is uint)
                return true;
            if (value is long)
                return true;
            if (value is ulong)
                return true;

            return false;
        }

        public void UpdateGraphicSymbol(Graphic graphic)
        {
            if (graphic != null)
            {
                var uid = graphic.Uid;
                if (uid < 0)
                {
                    // A graphic without a native id is added with its current display geometry,
                    // which carries the symbol as well.
                    AddGraphic(graphic, _owner.GetDisplayGeometry(graphic));
                    return;
                }
                        
                UpdateGraphicSymbol(graphic, uid);
            }
        }

        public void UpdateGraphicSymbol(Graphic graphic, int uid)
        {
            using (Lock)
            {
                NativeGraphicsLayerMethods.UpdateGraphicSymbol(
                    NativeLayerPointer,
                    uid,
                    GetSymbolJson(graphic)
                );
            }
        }


        /// <summary>
        /// Returns null when no mirrored graphic has this id.
        /// </summary>
        public Graphic GetGraphic(int uid)
        {
            Graphic g;
            lock (_graphicsSyncRoot)
            {
                _graphics.TryGetValue(uid, out g);
            }
            return g;
        }

        public void SetGraphicSelected(int uid, bool value)
        {
            using (Lock)
            {
                NativeGraphicsLayerMethods.SelectGraphic(
                    NativeLayerPointer,
                    uid,
                    value
                );
            }
        }

        /// <summary>
        /// Each long id is cast to int to match the dictionary keys, and ids with no graphic are
        /// dropped; the lookup runs lazily, against _graphics as it is when the result is
        /// enumerated.
        /// </summary>
        public IEnumerable<Graphic> IdsToGraphics(IEnumerable<long> ids)
        {
            if (ids != null)
                return ids.Select(uid => GetGraphic((int)uid))
                          .Where(g => g != null);
            return Enumerable.Empty<Graphic>();
        }

        public IEnumerable<long> PickIds(float x, float y, float width, float height, int maxHits)
        {
            // A layer that is not on a map yields no hits.
            if (Map == null)
                return Enumerable.Empty<long>();

            return PickIds(NativeLayerPointer, Map.NativeMapPtr, x, y, width, height, maxHits);
        }

        /// <summary>
        /// As an iterator, nothing runs, HitTest included, until the result is enumerated. The lock
        /// is held only during HitTest, and the rectangle values are truncated to int.
        /// </summary>
        public static IEnumerable<long> PickIds(NativeLayerPointer ptr, IntPtr map, float x, float y, float width, float height, int maxHits)
        {
            NativeByteBuffer outputBuffer;
            int hitCount;
            using (ptr.Lock)
            {
                NativeGraphicsLayerMethods.HitTest(
                    ptr, map,
                    (int)x, (int)y, (int)width, (int)height,
                    maxHits,
                    out hitCount,
                    out outputBuffer);
            }

            // The output buffer is read only when there are hits, one Int64 id per hit.
            if (hitCount != 0)
            {
                BinaryReader r = outputBuffer.GetReader();
                for (; hitCount > 0; --hitCount)
                {
                    yield return r.ReadInt64();
                }
            }
            yield break;
        }

        /// <summary>
        /// Pairs a graphic with the display geometry to serialize for it.
        /// </summary>
        private struct GraphicGeometryPair
        {
            public Graphic Graphic;
            public Geometry.Geometry Geometry;

            public GraphicGeometryPair(Graphic graphic, Geometry.Geometry geometry)
            {
                Graphic = graphic;
                Geometry = geometry;
            }
        }
    }
}
