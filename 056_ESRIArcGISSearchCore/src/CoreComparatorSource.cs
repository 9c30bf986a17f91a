/*
 * Sorts Lucene search hits by one stored field, reading that field according to its name.
 * CustomComparatorSource holds the reverse flag, the string comparison settings and an optional
 * map extent, and passes them to a new CustomFieldComparator for each sort field. Copy and
 * CompareBottom read documents from the reader given to SetNextReader, so that call must come
 * first. Copy caches each document's converted value in a slot, and SetBottom marks the weakest
 * slot. Compare and CompareBottom then order these cached values, and unreadable values become
 * null and sort last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Threading;
using Lucene.Net.Search;
using Lucene.Net.Index;
using Lucene.Net.Documents;

using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.SearchCore
{
    /// <summary>
    /// A custom comparator for sorting
    /// </summary>
	public class CustomFieldComparator : FieldComparator {
        /// <summary>
        /// Maps each priority-queue slot to the converted field value, so a document is read only
        /// once per Copy.
        /// </summary>
        Dictionary<int, object> _slotValues;
        private IndexReader _currentReader;
        private int _currentDocBase = -1;
        /// <summary>
        /// Value of the weakest queue entry, set by SetBottom and compared against each new
        /// candidate in CompareBottom.
        /// </summary>
        private object _currentBottomValue;
        private FieldSelector _fieldSelector;
        private string _fieldName;
        private int _numHits;
        private int _sortPosition;
        private bool _bReversed;
        private CompareInfo _compareInfo;
        private CompareOptions _compareOptions = CompareOptions.StringSort;

        private CompareMode _compareMode = CompareMode.Undefined;

        /// <summary>
        /// Center and area of this extent become the reference point and size for Extent mode;
        /// without an extent they stay zero.
        /// </summary>
        private IEnvelope _currentExtent;
        private double _aoiX;
        private double _aoiY;
        private double _aoiArea;


        //constructor
        public CustomFieldComparator(string fieldname, int numHits, int sortPos,
                                     bool reversed, CompareInfo compareInfo,
                                     CompareOptions compareOptions, IEnvelope currentExtent)
        {
            _fieldName = fieldname;
            _fieldSelector = new MapFieldSelector(new string[] { _fieldName });
            _numHits = numHits;
            _sortPosition = sortPos;
            _bReversed = reversed; //whether or not to sort in Reverse order
            _compareOptions = compareOptions;
            _currentExtent = currentExtent;
            // A null culture falls back to the UI culture of the thread that builds the
            // comparator, not the one that later sorts.
            _compareInfo = (compareInfo == null) ?
                CompareInfo.GetCompareInfo(Thread.CurrentThread.CurrentUICulture.TextInfo.CultureName) : compareInfo;

            if (_currentExtent != null)
            {
                _aoiX = (_currentExtent.XMin + _currentExtent.XMax) / 2;
                _aoiY = (_currentExtent.YMin + _currentExtent.YMax) / 2;
                _aoiArea = ((IArea)_currentExtent).Area;
            }

            // Lowercasing both sides makes the field name match case-insensitively, so
            // "CloudCover" and "cloudcover" both select Float mode.
            string sortFiledName = _fieldName.ToLower();
            
            if (sortFiledName == "type".ToLower() || sortFiledName == "title".ToLower())
            {
                _compareMode = CompareMode.String;
            }
            else if (sortFiledName == "spatialreference".ToLower())
            {
                _compareMode = CompareMode.SRS;
            }
            else if (sortFiledName == "datalastmodifiedtime".ToLower())
            {
                _compareMode = CompareMode.Date;
            }
            else if (sortFiledName == "extent".ToLower())
            {
                _compareMode = CompareMode.Extent;
            }
            else if(sortFiledName == "CloudCover".ToLower()||sortFiledName=="AcquisitionDate".ToLower())
            {
                _compareMode = CompareMode.Float;
            }
            else
            {
                // Unrecognised fields compare as equal in CompareValues, so the hits keep the
                // order the collector gives them.
                _compareMode =CompareMode.Undefined;
            }
        }

        /// <summary>
        /// Compare two values
        /// </summary>
        private int CompareValues(object v1, object v2, bool bReversed)
        {
            // Nulls are handled before the reverse swap, so documents without a value sort after
            // all others in either direction.
            if (v1 == null || v2==null)
            {
                if (v1 == null && v2 == null)//equal
                {
                    return 0;
                }
                if (v1 == null)
                {
                    return 1;
                }

                return -1;
                
            }
            

            // Swapping the operands reverses the result without negating it. The flag comes from
            // the source's Reverse property, not from the reversed argument that Lucene passes to
            // NewComparator.
            if (_bReversed)
            {
                //swap two values
                object tValue = v1;
                v1 = v2;
                v2 = tValue;
                
            }

            if (_compareMode == CompareMode.String || _compareMode ==CompareMode.SRS)
            {
                return _compareInfo.Compare(v1 as string, v2 as string, _compareOptions);
            }
            else if (_compareMode == CompareMode.Date)
            {
                return ((DateTime)v1).CompareTo((DateTime)v2);
            }
            else if (_compareMode ==CompareMode.Float || _compareMode ==CompareMode.Extent)
            {
                // Extent values are scores from GetFieldValue, so a lower score sorts first.
                return (Convert.ToDouble(v1)).CompareTo(Convert.ToDouble(v2));
            }

            return 0;
        }

        public override int Compare(int slot1, int slot2)
        {
            return CompareValues(_slotValues[slot1],_slotValues[slot2],_bReversed);
        }

        /// <summary>
        /// Determines whether a given index is competitive and should be added to the priority queue.
        /// </summary>
        public override int CompareBottom(int doc)
        {
            // The bottom value is the first argument and the candidate the second, matching the
            // direction Lucene expects from CompareBottom.
            return CompareValues(_currentBottomValue, GetFieldValue(doc), _bReversed);
        }

        /// <summary>
        /// copy an index into the priority queue
        /// </summary>
        public override void Copy(int slot, int doc)
        {
            // Copy can run before SetNextReader has created the dictionary, so it is also created
            // here on first use.
            if (_slotValues == null)
                _slotValues = new Dictionary<int, object>();
            
            _slotValues[slot] = GetFieldValue(doc);
        }

        /// <summary>
        /// Set the slot in the queue considered to be the weakest
        /// </summary>
        public override void SetBottom(int slot)
        {
            _currentBottomValue = _slotValues[slot];
        }

        public override void SetNextReader(IndexReader reader, int docBase)
        {
            _currentReader = reader;
            // docID values passed to GetFieldValue are relative to this segment reader, so no base
            // offset is added when reading documents.
            _currentDocBase = docBase;

            if (_slotValues == null)
                _slotValues = new Dictionary<int, object>();
        }

        public override IComparable Value(int slot)
        {
            // Strings, DateTimes and doubles are all IComparable; a null slot gives null.
            return _slotValues[slot]as IComparable;
        }

        /// <summary>
        /// Obtain the FieldValue by the docID
        /// </summary>
        private object GetFieldValue(int docID)
        {
            try
            {

                // The field selector loads only the sort field, rather than the whole stored
                // document.
                Document doc = _currentReader.Document(docID, _fieldSelector);
                if (doc == null) return null;

                Field _field = doc.GetField(_fieldName);
                string strValue = null;
                if (_field == null || string.IsNullOrEmpty(strValue = _field.StringValue()))
                    return null;

                if (_compareMode == CompareMode.String)//type title
                {
                    return strValue;
                }
                if (_compareMode == CompareMode.SRS)
                {
                    // Only the part before the first semicolon is compared; for example "A;B"
                    // gives "A".
                    return strValue.Split(new char[] { ';' })[0];
                }
                if (_compareMode == CompareMode.Date)
                {
                    // Convert.ToDateTime parses with the current culture; text that cannot be
                    // parsed throws and becomes null below.
                    return string.IsNullOrEmpty(strValue) ? DateTime.MaxValue : System.Convert.ToDateTime(strValue);
                }
                if (_compareMode == CompareMode.Extent)
                {
                    // The score is the distance from the area-of-interest center times the
                    // absolute area difference. For example, distance 2 and area difference 5 give
                    // 10. An item centered exactly on the center scores 0 whatever its size, and
                    // so ranks first.
                    double distS = SearchCoreUtil.GetDistance(strValue, _aoiX, _aoiY);
                    double areaS = Math.Abs(_aoiArea - SearchCoreUtil.GetItemArea(strValue));
                    
                    return distS * areaS; 
                   
                }
                if (_compareMode ==CompareMode.Float)
                {
                    return System.Convert.ToDouble(strValue);
                }

                return doc.Get("type".ToLower());
            }
            catch (Exception)
            {

                // Any failure in reading or converting a value yields null, which CompareValues
                // places last.
                return null;
            }
            

        }

        /// <summary>
        /// enum list for the compare modes
        /// </summary>
        private enum CompareMode
        {
            String,
            Date,
            SRS,
            Float,
            Integer,
            Extent,
            Undefined
        };

    }

	public class CustomComparatorSource : 
        FieldComparatorSource
    {
        /// <summary>
        /// Each call builds a new comparator from the source's current property values, so changes
        /// made to the properties take effect only for comparators created after them.
        /// </summary>
        public override FieldComparator NewComparator(string fieldname, int numHits, int sortPos, bool reversed)
        {
            return new CustomFieldComparator(fieldname, numHits, sortPos,
                                this.Reverse,
                                this.CustomCompareInfo,
                                this.CustomCompareOptions,
                                CurrentExtent);
        }

        public CustomComparatorSource(bool reverse, IEnvelope extent)
        {
            this.CustomCompareOptions = CompareOptions.StringSort;
            // Leaving this null makes each comparator use the thread's UI culture unless a caller
            // sets a CompareInfo first.
            this.CustomCompareInfo = null;
            CurrentExtent = extent;
            Reverse = reverse;
        }

        public CompareInfo CustomCompareInfo { get; set; }
        public CompareOptions CustomCompareOptions { get; set; }

        public IEnvelope CurrentExtent
        {
            get;
            set;
        }

        public bool Reverse
        {
            get;
            set;
        }
    }
}
