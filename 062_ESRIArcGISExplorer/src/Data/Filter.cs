/*
 * Describes a query against a table: an optional attribute where clause, a column list, and an
 * optional geometry with a spatial search type. Every constructor fills all five query fields and
 * then calls OnConstruction, which records the creating thread. Each public property except
 * IsSpatial first calls EntryPoint, which rejects calls from any other thread. Column names are
 * stored as one comma-separated string and split back into an array when read.
 */
using System;
using ESRI.ArcGISExplorer.Internal;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace ESRI.ArcGISExplorer.Data
{
    public sealed class Filter
    {
        /// <summary>
        /// Stays zero until OnConstruction runs, and EntryPoint treats zero as a sign that
        /// construction skipped that call.
        /// </summary>
        private uint _threadId = 0;
        private string _whereClause;
        private string _columnNames;
        private string _spatialColumnName;
        private ESRI.ArcGISExplorer.Geometry.Geometry _geometry;
        private FilterSearchOptions _searchOptions;

        #region Internalcode

        [DllImport("kernel32.dll")]
        private static extern uint GetCurrentThreadId();

        /// <summary>
        /// Runs last in each constructor: it captures the current native thread id and then calls
        /// the environment setup and the STA-thread check.
        /// </summary>
        private protected void OnConstruction()
        {
            _threadId = GetCurrentThreadId();
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
        }

        /// <summary>
        /// Throws when called from a thread other than the creating one. An id of zero means
        /// OnConstruction never ran, so that case is raised as an InternalException instead of the
        /// usual threading exception.
        /// </summary>
        private protected void EntryPoint()
        {
            if (GetCurrentThreadId() != _threadId)
            {
                if (_threadId == 0)
                {
                    throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
                }
                ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }

        private protected void BaseClassOnly()
        {
        }

        #endregion

        #region Constructors
        
        /// <summary>
        /// String.Join throws ArgumentNullException when columnNames is null. Null entries become
        /// empty strings, and ColumnSubset drops them again on read.
        /// </summary>
        public Filter(ESRI.ArcGISExplorer.Geometry.Geometry geometry, FilterSearchOptions spatialSearchType, string whereClause, string[] columnNames, string spatialColumnName)
        {
            _whereClause = whereClause;
            _columnNames = String.Join(",", columnNames);
            _spatialColumnName = spatialColumnName;
            _geometry = geometry;
            _searchOptions = spatialSearchType;

            OnConstruction();
        }

        /// <summary>
        /// Selects all columns ("*") and uses "SHAPE" as the spatial column.
        /// </summary>
        public Filter(ESRI.ArcGISExplorer.Geometry.Geometry geometry, FilterSearchOptions spatialSearchType, string whereClause)
        {
            _whereClause = whereClause;
            _columnNames = "*";
            _spatialColumnName = "SHAPE";
            _geometry = geometry;
            _searchOptions = spatialSearchType;

            OnConstruction();
        }

        public Filter(ESRI.ArcGISExplorer.Geometry.Geometry geometry, FilterSearchOptions spatialSearchType)
        {
            _whereClause = string.Empty;
            _columnNames = "*";
            _spatialColumnName = "SHAPE";
            _geometry = geometry;
            _searchOptions = spatialSearchType;

            OnConstruction();
        }

        /// <summary>
        /// Builds an attribute-only filter: with no geometry and an Undefined search type,
        /// IsSpatial is false.
        /// </summary>
        public Filter(string whereClause, string[] columnNames)
        {
            _whereClause = whereClause;
            _columnNames = String.Join(",", columnNames);
            _spatialColumnName = "SHAPE";
            _geometry = null;
            _searchOptions = FilterSearchOptions.Undefined;

            OnConstruction();
        }

        public Filter(string whereClause)
        {
            _whereClause = whereClause;
            _columnNames = "*";
            _spatialColumnName = "SHAPE";
            _geometry = null;
            _searchOptions = FilterSearchOptions.Undefined;

            OnConstruction();
        }

        /// <summary>
        /// Matches every row with all columns: an empty where clause, no geometry and an Undefined
        /// search type.
        /// </summary>
        public Filter()
        {
            _whereClause = string.Empty;
            _columnNames = "*";
            _spatialColumnName = "SHAPE";
            _geometry = null;
            _searchOptions = FilterSearchOptions.Undefined;

            OnConstruction();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Values round-trip through a comma-joined string. Setting {"NAME", "", "POP"} stores
        /// "NAME,,POP", and reading it back gives {"NAME", "POP"} because empty entries are
        /// removed. A single name that contains a comma comes back as two names.
        /// </summary>
        public string[] ColumnSubset 
        {
            get
            {
                EntryPoint();

                char[] args = new char[] { ',' }; 

                string [] columns = _columnNames.Split(args, System.StringSplitOptions.RemoveEmptyEntries);

                return columns;
            }

            set                 
            {
                EntryPoint();
                
                _columnNames = String.Join(",", value);
            }
        }

        public string WhereClause 
        {
            get
            {
                EntryPoint();
                
                return _whereClause;
            }

            set
            {
                EntryPoint();
                
                _whereClause = value;
            }
        }

        /// <summary>
        /// Within this class the value is only stored and returned; nothing here reads it to build
        /// a query.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Spatial column name is determined by the code and will be ignored if set")]
        public string SpatialColumnName
        {
            get
            {
                EntryPoint();

                return _spatialColumnName;
            }

            set
            {
                EntryPoint();
                
                _spatialColumnName = value;
            }
        }

        public ESRI.ArcGISExplorer.Geometry.Geometry Geometry
        {
            get
            {
                EntryPoint();

                return _geometry;
            }

            set
            {
                EntryPoint();

                _geometry = value;
            }
        }

        public FilterSearchOptions SpatialSearchType
        {
            get
            {
                EntryPoint();
                
                return _searchOptions;
            }

            set
            {
                EntryPoint();
                
                _searchOptions = value;
            }
        }

        /// <summary>
        /// Depends only on whether a geometry is set, not on SpatialSearchType. It reads the field
        /// without the thread check, so it answers on any thread.
        /// </summary>
        public bool IsSpatial
        {
            get
            {
                return (_geometry != null);
            }
        }

        #endregion
    }
}
