/*
 * Connects map items to the native display. Graphics, image overlays, the layer order and the map
 * each test whether they are attached, using _graphicCentral, a MapDisplay argument, the
 * _iE3MapControl flag or _mapDisplay. When attached, they throw the exception that
 * NativeHalf.NotAvailable returns; a detached item returns untouched. Map.SetMapDisplay is what
 * gives a map its display. Purely managed work runs in full: reading a document from XML and
 * resolving its relative paths, copying symbol properties, reading and deleting symbol cache
 * files, and releasing the COM pointers of the dataset name helpers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Controls;
using ESRI.ArcGISExplorer.Internal;

// Rest of the map item classes: adding items to the native display and drawing them there runs in
// the native half; an item not shown on a display has nothing to update.

namespace ESRI.ArcGISExplorer.Mapping
{
    public sealed partial class Graphic
    {
        // A graphic is drawn through the graphic tracker of the display its collection is on.
        private void UpdateGraphicInView()
        {
            // A null _graphicCentral means there is no display to draw on, so the update returns;
            // otherwise the call throws.
            if (_graphicCentral != null)
                throw NativeHalf.NotAvailable();
        }

        internal void RemoveGraphicFromView()
        {
            // Removing a graphic that no display holds does nothing.
            if (_graphicCentral != null)
                throw NativeHalf.NotAvailable();
        }

        internal void UpdateZ()
        {
            // A new Z value matters only while the graphic is on a display, so a null
            // _graphicCentral returns.
            if (_graphicCentral != null)
                throw NativeHalf.NotAvailable();
        }
    }

    public sealed partial class ImageOverlay
    {
        internal void AddToView(MapDisplay mapDisplay, ImageOverlayType overlayType)
        {
            // Adding throws whether or not mapDisplay is null.
            throw NativeHalf.NotAvailable();
        }

        internal void RemoveFromView(MapDisplay mapDisplay)
        {
            // Removing from a null display is allowed and does nothing.
            if (mapDisplay != null)
                throw NativeHalf.NotAvailable();
        }

        internal void UpdateNativeDrawIndex()
        {
            throw NativeHalf.NotAvailable();
        }

        private void FitToWindow(MapControl mapControl, bool keepAspect)
        {
            throw NativeHalf.NotAvailable();
        }
    }

    public sealed partial class LayerOrderCollection
    {
        private void AddLayer(Layer layer)
        {
            // _iE3MapControl is tested as a flag: when it is false, nothing is done here.
            if (_iE3MapControl)
                throw NativeHalf.NotAvailable();
        }

        private void AddLayersToView()
        {
            if (_iE3MapControl)
                throw NativeHalf.NotAvailable();
        }

        private void RemoveLayerFromView(Layer layer)
        {
            if (_iE3MapControl)
                throw NativeHalf.NotAvailable();
        }

        private void Move(Layer layer, int index, bool updateView)
        {
            // Move throws even when updateView is false.
            throw NativeHalf.NotAvailable();
        }
    }

    public sealed partial class Map
    {
        internal void SetMapDisplay(MapDisplay mapDisplay, GraphicCollectionInternal graphics)
        {
            // Both values are stored together, and _mapDisplay is what
            // UpdateLayerForTransformationChange checks, so a map given a null display ignores
            // transformation changes.
            _mapDisplay = mapDisplay;
            _graphicsInternal = graphics;
        }

        private void UpdateLayerForTransformationChange(ESRI.ArcGISExplorer.Geometry.GeographicTransformation transformation, Layer layer)
        {
            if (_mapDisplay != null)
                throw NativeHalf.NotAvailable();
        }
    }

    public partial class KmlLayer
    {
        public string Path
        {
            get { throw NativeHalf.NotAvailable(); }
            set { throw NativeHalf.NotAvailable(); }
        }

        public MapItem FindNodeByPath(string path)
        {
            throw NativeHalf.NotAvailable();
        }
    }

    public sealed partial class NmfDocument
    {
        /// <summary>
        /// Reads a document SaveAs wrote; elements it does not know are listed in ErrorMessages.
        /// </summary>
        public static NmfDocument LoadFromFile(string path)
        {
            // These run before the serializer builds any NmfDocument.
            Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
            // The static error list is replaced on each load, so errors from an earlier load are
            // dropped before Serializer_UnknownElement reports this file's unknown elements.
            _nmfErrors = new System.Collections.ObjectModel.Collection<NmfDocumentError>();
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(NmfDocument));
            // A new serializer is made per call, so the handler is attached once per load and
            // never piles up.
            serializer.UnknownElement += Serializer_UnknownElement;
            NmfDocument document;
            // The reader is disposed when deserializing ends, also when Deserialize throws; in
            // that case the exception leaves LoadFromFile.
            using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(path))
                document = (NmfDocument)serializer.Deserialize(reader);
            document._path = path;
            // Only a document saved with relative paths has them adjusted against this file's
            // path, and all three adjusters get the same false argument.
            if (document.Properties.RelativePaths)
            {
                document.AdjustLayerPaths(path, false);
                document.AdjustSlideAudioPaths(path, false);
                document.AdjustImageOverlayPaths(path, false);
            }
            // This runs last, after the paths are adjusted, so a freshly loaded document starts
            // with no pending changes.
            document.SetDirty(false);
            return document;
        }

        private static void AddErrorNode(System.Xml.XmlElement element, int lineNumber)
        {
            // A null element is reported under an empty name; the second field is always empty
            // here, and the line number passes through unchanged.
            AddErrorNode(element != null ? element.Name : string.Empty, string.Empty, lineNumber);
        }
    }

    public sealed partial class Symbol
    {
        private void DrawToHdc(IntPtr hdc, int width, int height, int margin)
        {
            throw NativeHalf.NotAvailable();
        }
    }

    public sealed partial class SymbolProperties
    {
        /// <summary>
        /// A private copy of the values. A copy of a base symbol is no base symbol: it names the
        /// base it came from. A native symbol is copied by the native half.
        /// </summary>
        internal SymbolProperties Clone()
        {
            EntryPoint();
            // A symbol that already holds a native ISymbol throws here; only a purely managed set
            // of values reaches the copy.
            if (_iSymbol.op_Implicit() != null)
                throw NativeHalf.NotAvailable();
            SymbolProperties clone = new SymbolProperties();
            clone._symbolType = _symbolType;
            clone._name = _name;
            clone._category = _category;
            clone._id = _id;
            // For example, a base symbol with _id 12 gives a clone whose _baseSymbolId is 12, and
            // a non-base symbol whose _baseSymbolId is 12 passes 12 on, so copies of copies still
            // name the same base.
            clone._baseSymbolId = _isBaseSymbol ? _id : _baseSymbolId;
            clone._size = _size;
            clone._color = _color;
            clone._outlineColor = _outlineColor;
            clone._changedProperties = _changedProperties;
            clone._isTextNoteBitmap = _isTextNoteBitmap;
            clone._hasHotspot = _hasHotspot;
            clone._hotspotX = _hotspotX;
            clone._hotspotY = _hotspotY;
            // _symbolSource gets its own copy through its Clone, and null stays null; the other
            // fields, _bitmap included, are assigned as they stand.
            clone._symbolSource = _symbolSource != null ? _symbolSource.Clone() : null;
            clone._bitmap = _bitmap;
            return clone;
        }

        private void MakeSimpleISymbol() { throw NativeHalf.NotAvailable(); }
        private void MakeImageMarkerSymbol() { throw NativeHalf.NotAvailable(); }
        private void SetISymbolColor(Color color) { throw NativeHalf.NotAvailable(); }
        private void SetISymbolOutlineColor(Color color) { throw NativeHalf.NotAvailable(); }
        private void SetISymbolSize(double size) { throw NativeHalf.NotAvailable(); }
        // No native symbol is made in this build (the two Make methods above throw), so these
        // read what an absent symbol holds: nothing, the values the properties call unset.
        private double GetISymbolSize() { return 0; }
        private Color GetISymbolColor() { return Color.Empty; }
        private Color GetISymbolOutlineColor() { return Color.Empty; }
    }

    public sealed partial class SymbolCache
    {
        internal static SymbolCacheEntry Download(Uri uri, string name, bool inMySymbols, out SymbolCacheStatus status)
        {
            throw NativeHalf.NotAvailable();
        }
    }

    /// <summary>
    /// Rest of SymbolCacheEntry: reading back the settings file Save writes, and removing the
    /// entry's files.
    /// </summary>
    public sealed partial class SymbolCacheEntry
    {
        internal static SymbolCacheEntry Load(string file)
        {
            // The reader is closed when the return leaves the using block, after the entry has
            // been read.
            using (System.IO.StreamReader reader = new System.IO.StreamReader(file))
                return (SymbolCacheEntry)new System.Xml.Serialization.XmlSerializer(typeof(SymbolCacheEntry)).Deserialize(reader);
        }

        internal void Delete()
        {
            // The settings file sits beside the local file with its extension swapped, for example
            // a.png becomes a.SymbolCacheEntry. It is deleted first, then the local file;
            // File.Delete raises no error for a file that is already gone.
            System.IO.File.Delete(System.IO.Path.ChangeExtension(GetLocalPath(), ".SymbolCacheEntry"));
            System.IO.File.Delete(GetLocalPath());
        }
    }
}

namespace ESRI.ArcGISExplorer.Mapping
{
    public sealed partial class KmlNode
    {
        public ESRI.ArcGISExplorer.Geometry.Point TargetLocation
        {
            get { throw NativeHalf.NotAvailable(); }
        }
    }
}

namespace ESRI.ArcGISExplorer.Internal
{
    using esriGeoDatabase;

    public sealed partial class PackageHelper
    {
        public bool IsPackage(string path) { throw NativeHalf.NotAvailable(); }
        public int UnpackPackage(string path, string packageId, PackageCallbackImpl callbackImpl) { throw NativeHalf.NotAvailable(); }
        public PackageType GetPackageType(string path) { throw NativeHalf.NotAvailable(); }
        public string GetUnpackedLayer(int index) { throw NativeHalf.NotAvailable(); }
        public string GetPackageInfoLocation() { throw NativeHalf.NotAvailable(); }
    }

    internal unsafe partial class DatasetNamesHelper
    {
        private void Null()
        {
            // Both pointers are copied and both fields cleared before either Release, so a
            // repeated call finds nulls and releases nothing; the dataset is released first, then
            // the name.
            ITable* dataset = _dataset;
            IDatasetName* name = _name;
            _dataset = null;
            _name = null;
            if (dataset != null) NativeCom.Release(dataset);
            if (name != null) NativeCom.Release(name);
        }

        private static string GetNameString(IDatasetName* name)
        {
            throw NativeHalf.NotAvailable();
        }
    }

    internal unsafe partial class RasterNamesHelper
    {
        private void Null()
        {
            // This follows the same order as DatasetNamesHelper.Null, for the raster dataset and
            // its name.
            IRasterDataset* dataset = _dataset;
            IRasterDatasetName* name = _name;
            _dataset = null;
            _name = null;
            if (dataset != null) NativeCom.Release(dataset);
            if (name != null) NativeCom.Release(name);
        }

        private static string GetNameString(IRasterDatasetName* name)
        {
            throw NativeHalf.NotAvailable();
        }
    }

    internal unsafe partial class RelationshipNamesHelper
    {
        private void Destructor()
        {
            // Destructor uses the same copy, clear, release order for the relationship class and
            // its name.
            esriGeoDatabase.IRelationshipClass* dataset = _dataset;
            esriGeoDatabase.IRelationshipClassName* name = _name;
            _dataset = null;
            _name = null;
            if (dataset != null) NativeCom.Release(dataset);
            if (name != null) NativeCom.Release(name);
        }

        private static string GetNameString(esriGeoDatabase.IRelationshipClassName* name)
        {
            throw NativeHalf.NotAvailable();
        }
    }
}

namespace msclr._detail
{
    internal unsafe partial class IndexesScope
    {
        private void Null()
        {
            // This is the single-pointer form of the same order: clear the field, then release
            // once.
            esriGeoDatabase.IIndexes* p = ptr;
            ptr = null;
            if (p != null) NativeCom.Release(p);
        }
    }
}

namespace ESRI.ArcGISExplorer.Threading
{
    public sealed partial class BackgroundWorker
    {
        /// <summary>
        /// Starts the work on the shell's native thread pool.
        /// </summary>
        public void RunWorkerAsync(object argument)
        {
            // Environment.Init runs first, so the environment is set up before the call throws.
            Internal.Environment.Init();
            throw NativeHalf.NotAvailable();
        }
    }
}
