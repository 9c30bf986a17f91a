using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Threading.Tasks;
using RuntimeCoreNet;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using static RuntimeCoreNet.NativeByteBufferExtensions;

namespace Esri.ArcGISRuntime.Hydrographic
{
    /// <summary>
    /// Represents an S57 electronic navigational chart data set. This class is loaded using the static <see cref="LoadAsync"/> method. 
    /// </summary>
    /// <since>100.2</since>
    public sealed class S57Cell : INotifyPropertyChanged
    {
      private string _name;
        /// <summary>
        /// Loads the S57 cell from the path.
        /// </summary>
        /// <param name="path">The path to the cell file.</param>
        /// <param name="spatialReference">The spatial reference used for the cell's geometries.</param>
        /// <returns>The loaded cell.</returns>
        /// <since>100.2</since>
        public static async Task<S57Cell> LoadAsync(string path, SpatialReference spatialReference)
        {
            // The runtime environment is initialized before any core S57 call is made.
            ArcGISRuntimeEnvironment.Initialize();

            // The symbol dictionary path is looked up once, on the calling thread, before the
            // background work starts.
            string symbolsPath = CoreS57LayerWrapper.GetS57SymbolDictionaryFilePath();
            // Reading the cell and building the object run on a thread pool thread, so the caller
            // is not blocked. Any exception thrown there, including one from a null
            // spatialReference, surfaces when the task is awaited.
            return await Task.Run<S57Cell>(() =>
            {
                var b = CoreS57Layer.GetCellInfo(path, symbolsPath, spatialReference.Wkid, spatialReference.WkText);
                // The constructor raises change events, but no listener can be attached yet, so
                // none of them reach anyone.
                S57Cell cell = new S57Cell(path, b, spatialReference);
                return cell;
            });
        }

        internal S57Cell(string path, byte[] cellInfoBytes, SpatialReference sr)
        {
            this.Path = path;
            this.InitFromBytes(cellInfoBytes, sr);
        }

        private PropertyChangedEventHandler _eventHandler;

        /// <summary>
        /// Raised when a property changes
        /// </summary>
        /// <seealso cref="PropertyChangedEventArgs"/>
        /// <seealso cref="PropertyChangedEventHandler"/>
        public event PropertyChangedEventHandler PropertyChanged
        {
            // This is a lock-free add. If another thread replaced the delegate between the read
            // and the CompareExchange, the loop retries with the new value, so a concurrent add or
            // remove is never lost.
            add { PropertyChangedEventHandler eventHandler, prev; eventHandler = _eventHandler; do { prev = eventHandler; var next = (PropertyChangedEventHandler) Delegate.Combine(prev, value); eventHandler = global::System.Threading.Interlocked.CompareExchange(ref _eventHandler, next, prev); } while (eventHandler != prev); }
            remove { PropertyChangedEventHandler eventHandler, prev; eventHandler = _eventHandler; do { prev = eventHandler; var next = (PropertyChangedEventHandler) Delegate.Remove(prev, value); eventHandler = global::System.Threading.Interlocked.CompareExchange(ref _eventHandler, next, prev); } while (eventHandler != prev); }
        }

        private void raisePropertyChanged(string prop)
        {
            if (_eventHandler != null)
                _eventHandler(this, new PropertyChangedEventArgs(prop));
        }

        private string _path;
        private string _fullPath;

        /// <summary>
        /// Gets the absolute path to the cell
        /// </summary>
        /// <since>100.2</since>
        public string Path
        {
            get { return _path;} 
            // Setting the path clears the cached full path, so FullPath recomputes it. It also
            // derives Name from the file name, for example "charts\cell.000" gives "cell.000", and
            // a null path gives a null Name.
            private set { _path = value; _fullPath = null; Name = _path != null ? global::System.IO.Path.GetFileName(_path) : null; raisePropertyChanged(nameof(Path)); }
        }

        internal string FullPath
        {
            get
            {
                // The full path is resolved lazily and cached. While Path is null, this stays
                // null.
                if (_fullPath == null && this.Path != null)
                    _fullPath = FileUtils.MakeFullPath(this.Path);
                return _fullPath;
            }
        }

        /// <summary>
        /// Gets the name of the chart.  This is usually based on the name of the file.
        /// </summary>
        /// <since>100.2</since>
        public string Name
        {
            get
            {
                return _name;
            }
            internal set
            {
                _name = value;
                raisePropertyChanged(nameof(Name));
            }
        }

        /// <summary>
        /// Gets the agency of the chart data set.  The print chart companion to this data is from this
        /// same agency.
        /// </summary>
        /// <since>100.2</since>
        public string Agency { get; internal set; }

        /// <summary>
        /// Gets the exchange purpose as defined in the S57 specification.
        /// The exchange purpose specifies whether this dataset is new or is a revision
        /// or update to a dataset.
        /// </summary>
        /// <seealso cref="S57CellExchangePurpose"/>
        /// <since>100.2</since>
        public S57CellExchangePurpose ExchangePurpose { get; internal set; }

        /// <summary>
        /// Gets the intended usage of this data cell, as stipulated in 7.7.3 of the S57 cell based exchange. 
        /// This information describes the level of the navigation on which this data will be used.
        /// 
        /// </summary>
        /// <remarks>
        /// This information may be used by a computer application to derive appropriate instructions for data display presentation and
        /// report generation. The actual level of navigation is therefore related to the user, display application, task, or some
        /// combination of these. For example, a Route Planning Level 4 navigator might also be responsible for Route Monitoring.
        /// This subclause should in no way override the user’s discretion and should generally serve as guidance only
        /// </remarks>
        /// <seealso cref="S57CellIntendedUsage"/>
        /// <since>100.2</since>
      public S57CellIntendedUsage IntendedUsage { get; internal set; }

        /// <summary>
        /// Gets the edition number of the chart.  A chart edition number usually starts at 1 and is incremented for
        /// each new chart created by the agency.
        /// </summary>
        /// <since>100.2</since>
        public string EditionNumber { get; internal set; }
  
        /// <summary>
        /// The updated number of chart data set.  Usually, this number starts at 0 at the Edition number is
        /// incremented.  For a new data cell, this number is generally 0.
        /// </summary>
        /// <since>100.2</since>
        public string UpdateNumber { get; internal set; }
        /// <summary>
        /// Gets the date that the update was applied to the chart.  This date may help users determine which cell to
        /// use for navigation.
        /// </summary>
        /// <since>100.2</since>
        public DateTime? UpdateApplicationDate { get; internal set; }
        /// <summary>
        /// Gets the date the chart was issued.
        /// </summary>
        /// <since>100.2</since>
        public DateTime? IssueDate { get; internal set; }
        /// <summary>
        /// Gets the chart scale.
        /// </summary>
        /// <since>100.2</since>
        public double CompilationScale { get; internal set; }
        /// <summary>
        /// Gets the Envelope of the dataset
        /// </summary>
        /// <remarks>
        /// The geometry created is in the spatial reference of the data set.
        /// </remarks>
        /// <seealso cref="Envelope"/>
        /// <since>100.2</since>
        public Envelope Extent { get; internal set; }
        /// <summary>
        /// The coverage of the chart data
        /// </summary>
        /// <seealso cref="Polygon"/>
        /// <remarks>
        /// The geometry created is in the spatial reference of the data set. 
        /// </remarks>
        /// <since>100.2</since>
        public ReadOnlyCollection<Polygon> Coverage { get; internal set; }

      /// <summary>
      /// This expects a yyyyMMdd prefix, for example "20170315" gives 15 March 2017, and any
      /// characters after the eighth are ignored. It returns null for a null or empty string, one
      /// shorter than 8 characters, or a non-numeric year, month or day.
      /// </summary>
      private DateTime? ParseSimpleDate(string date)
        {
            bool retval = !string.IsNullOrEmpty(date) && date.Length >= 8 ;
            int i = -1, m = -1, d = -1;
            if (retval)
                retval = int.TryParse(date.Substring(0, 4), out i);

            if (retval)
                retval = int.TryParse(date.Substring(4, 2), out m);
            if (retval)
                retval = int.TryParse(date.Substring(6, 2), out d);

            if (retval)
                retval = i >= 1 && i <= 9999 && m >= 1 && m <= 12 && d >= 1 && d <= DateTime.DaysInMonth(i, m);
            if (retval)
                return new DateTime(i, m, d);
            return null;
        }

        /// <summary>
        /// The fields must be read in exactly this order and with these types. Reordering or
        /// skipping a read shifts every later value in the buffer.
        /// </summary>
        private void InitFromBytes(byte[] cellInfoBytes, SpatialReference sr)
        {
            using (var r = cellInfoBytes.GetReader())
            {
                // The first string is read only to advance past it, and its value is discarded.
                r.ReadUTF8String();
                string agency = r.ReadUTF8String();
                S57CellExchangePurpose exchangePurpose = (S57CellExchangePurpose)r.ReadInt32();
                S57CellIntendedUsage intendedUsage = (S57CellIntendedUsage)r.ReadInt32();
                string edition = r.ReadUTF8String();
                string update = r.ReadUTF8String();
                DateTime? updateApplicationDate = ParseSimpleDate(r.ReadUTF8String());
                DateTime? issueDate = ParseSimpleDate(r.ReadUTF8String());

                // The scale is stored as a 32-bit integer and widened to double.
                double scale = r.ReadInt32();
                var left = r.ReadDouble();
                var bottom = r.ReadDouble();
                var right = r.ReadDouble();
                var top = r.ReadDouble();
                // The extent is stored as left, bottom, right, top, which map to XMin, YMin, XMax,
                // YMax.
                CoreEnvelope2D ce = new CoreEnvelope2D() { XMin = left, YMin = bottom , XMax = right, YMax = top };

                // The polygon count comes before the polygons. Every entry is read to keep the
                // reader aligned, but entries that are not polygons are dropped, so Coverage can
                // hold fewer than coverageCount items.
                var coverageCount = r.ReadInt32();
                var coverage = new List<Polygon>();
                for (int i = 0; i < coverageCount; i++)
                {
                Polygon pg = r.ReadGeometryByReference(sr) as Polygon;
                    if (pg != null)
                        coverage.Add(pg);
                }

                // Properties are assigned only after the whole buffer has been read, so a failed
                // read leaves none of them set. The auto-properties do not notify on their own, so
                // each assignment is followed by its own change event.
                this.Agency = agency;
                raisePropertyChanged(nameof(Agency));
                this.ExchangePurpose = exchangePurpose;
                raisePropertyChanged(nameof(ExchangePurpose));
                this.IntendedUsage = intendedUsage;
                raisePropertyChanged(nameof(IntendedUsage));
                this.EditionNumber = edition;
                raisePropertyChanged(nameof(EditionNumber));
                this.UpdateNumber = update;
                raisePropertyChanged(nameof(UpdateNumber));
                this.UpdateApplicationDate = updateApplicationDate;
                raisePropertyChanged(nameof(UpdateApplicationDate));
                this.IssueDate = issueDate;
                raisePropertyChanged(nameof(IssueDate));
                this.CompilationScale = scale ;
                raisePropertyChanged(nameof(CompilationScale));
                // Extent and Coverage use the spatial reference passed to LoadAsync.
                this.Extent = new Envelope(ce, sr);
                raisePropertyChanged(nameof(Extent));
                this.Coverage = new ReadOnlyCollection<Polygon>(coverage);
                raisePropertyChanged(nameof(Coverage));
            }
        }

    }
}
