/*
 * Maps one table column to a data-binding property of that table's rows. The constructor works out
 * the column's .NET type and, if it has one, its coded value domain; for a subtyped table the
 * domain is taken from the first row's subtype. GetValue reads one row. Geometry comes back as
 * text, rasters as a 64 by 64 bitmap and blobs as a fixed label. With UseCVDomain on, a code
 * becomes its description and a subtype code becomes its subtype name. SetValue checks the value
 * against the domain, turning a description back into its code, and writes it inside BeginEdit and
 * EndEdit. UseCVDomain switches PropertyType between the column's own type and string, and
 * Converter follows the same switch.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Diagnostics;

using GeoGeom = ESRI.ArcGISExplorer.Geometry;
using GeoDB = ESRI.ArcGISExplorer.Data;

namespace ESRI.ArcGISExplorer.Data
{
    /// <summary>
    /// Describes one column of a table as a bindable property of its rows
    /// </summary>
    internal class RowPropertyDescriptor : PropertyDescriptor
    {
        private int _wrappedColumnIndex; // Esri column's index on the table
        private int _subtypeColumnIndex; // Esri subtype column's index on the table
        private Type _netType;  // column type property as a .NET type
        /// <summary>
        /// The column's own .NET type, kept apart from _netType so that turning descriptions off
        /// can restore it.
        /// </summary>
        private Type _actualType;
        private ColumnType _esriType; // column type as a native esri type
        private bool _isEditable;  // can this column be edited
        private CodedValueDomain _cvDomain; // coded value domain (if assigned to the column)
        private bool _useCVDomain; // see property setter
        /// <summary>
        /// Set only on the descriptor of the subtype column, where it turns subtype codes into
        /// subtype names.
        /// </summary>
        private Subtypes _subtypes;
        private bool _columnIsSubtypeColumn;
        /// <summary>
        /// When set, GetValue fetches the domain again for each row's subtype while descriptions
        /// are shown.
        /// </summary>
        private bool _tableIsSubtyped;
        /// <summary>
        /// Both converters are created on first use by Converter and reused after that.
        /// </summary>
        private TypeConverter _actualValueConverter;
        private TypeConverter _cvDomainValDescriptionConverter;
        /// <summary>
        /// This constructor is only called from the TableBindingAdapter itself
        /// </summary>
        /// <param name="table">esri Table</param>
        /// <param name="columnName">alias or actual name for the column</param>
        /// <param name="columnIndex">zero-based index of the column in question</param>
        public RowPropertyDescriptor(Table table, 
                                      string columnName,
                                      int columnIndex)
            : base(columnName, null)
        {
            Row dummyFeature = null;
            Column col = null;
            string subtypeColumnName = null;
            Object input = null;

            // Only this line sets the flag, so IsReadOnly reports false.
            _isEditable = true;  // default
            // The first row is read only to fetch a subtype code below; an empty table gives no
            // row, and the subtyped branch then uses the column's default domain.
            dummyFeature = table.GetRows().GetFirst();
            col = table.Columns[columnIndex];

            this._wrappedColumnIndex = columnIndex;

            if (table.IsSubtyped)
            {
                _tableIsSubtyped = true;
                subtypeColumnName = table.Columns.Subtypes.SubtypeColumnName;

                // The subtype column itself gets no domain; its codes are mapped through _subtypes
                // instead.
                if (subtypeColumnName == col.Name)
                {
                    _columnIsSubtypeColumn = true;
                    _subtypes = table.Columns.Subtypes;
                }
                else if (string.IsNullOrEmpty(subtypeColumnName))
                {
                    // With no subtype column name available, the column's default domain is used
                    // as for a plain table.
                    _cvDomain = col.GetDomain() as CodedValueDomain;
                }
                else
                {
                    if (dummyFeature != null)
                    {
                        input = dummyFeature.Values[subtypeColumnName];
                        // The domain belongs to the first row's subtype: if that row holds subtype
                        // code 2, this is the column's domain for subtype 2. GetValue replaces it
                        // row by row when descriptions are on.
                        _cvDomain = col.GetDomain(Convert.ToInt32(input)) as CodedValueDomain;
                    }
                    else
                    {
                        _cvDomain = col.GetDomain() as CodedValueDomain;
                    }
                    // Stored so that GetValue can read each row's own subtype code.
                    _subtypeColumnIndex = table.Columns.FindColumn(subtypeColumnName);
                }
            }
            else
            {
                _cvDomain = col.GetDomain() as CodedValueDomain;
            }

            _esriType = col.Type;
            // _useCVDomain is still false here, so ColumnTypeToSystemType takes its switch and
            // returns the raw column type, never the string shortcut.
            _actualType = ColumnTypeToSystemType(col);
            // Both type fields start equal; only the UseCVDomain setter makes _netType differ.
            _netType = _actualType;
        }

        public override Type ComponentType
        {
            get { Type type = typeof(Row); return type; }
        }

        public override TypeConverter Converter
        {
            get
            {
                TypeConverter converter;
                // With a domain in description mode the grid exchanges strings, so a string
                // converter is used; otherwise the converter matches the raw column type. Without
                // a domain the base converter, which follows PropertyType, is used.
                if (_cvDomain != null)
                {
                    if (_useCVDomain)
                    {
                        if (_cvDomainValDescriptionConverter == null)
                        {
                            _cvDomainValDescriptionConverter = TypeDescriptor.GetConverter(typeof(string));
                        }
                        converter = _cvDomainValDescriptionConverter;
                    }
                    else
                    {
                        if (_actualValueConverter == null)
                        {
                            _actualValueConverter = TypeDescriptor.GetConverter(_actualType);
                        }
                        converter = _actualValueConverter;
                    }
                }
                else
                {
                    converter = base.Converter;
                }
                return converter;
            }
        }

        public bool HasCVDomain
        {
            get
            {
                bool hasCV;
                if (_cvDomain != null)
                {
                    hasCV = true;
                }
                else
                {
                    hasCV = false;
                }
                return hasCV;
            }
        }

        public override bool IsReadOnly
        {
            get
            {
                bool readonlyProp;
                if (_isEditable == false)
                {
                    readonlyProp = true;
                }
                else
                {
                    readonlyProp = false;
                }
                return readonlyProp;
            }
        }
        public bool IsSubtypeColumn
        {
            get
            {
                bool subtypeProp = _columnIsSubtypeColumn;
                return subtypeProp;
            }
        }

        public override Type PropertyType
        {
            get { Type type = _netType; return type; }
        }


        /// <summary>
        /// If UseCodedValueDomains is set to true then rowPropertyDescriptor
        /// knows to return the "description" property for the value in 
        /// a domain.
        /// </summary>
        public bool UseCVDomain
        {
            // Write-only. Setting it also changes PropertyType to string, because GetValue then
            // returns descriptions or subtype names instead of raw values.
            set
            {
                _useCVDomain = value;
                if (value)
                {
                    _netType = typeof(string);
                }
                else
                {
                    _netType = _actualType;
                }
            }
        }

        /// <summary>
        /// Values can never be reset; ResetValue does nothing, to match.
        /// </summary>
        public override bool CanResetValue(object component)
        {
            bool canReset = false;
            return canReset;
        }

        public override object GetValue(object component)
        {
            object convertedValue;
            Row dummyFeature;
            object returnValue = null;
            dummyFeature = null;
            convertedValue = null;

            Exception exception = null;
            returnValue = null;
            // The cast sits outside the try, so a component that is not a Row throws instead of
            // returning null.
            dummyFeature = (Row)component;
            try
            {
                switch (_esriType)
                {
                    case ColumnType.Geometry:
                        // Read from the row's shape rather than from the column value; a null
                        // geometry gives an empty string.
                        returnValue = GetGeometryTypeAsString(dummyFeature.Geometry);
                        break;
                    case ColumnType.Raster:
                        returnValue = GetBitmapFromRaster(dummyFeature.Values[_wrappedColumnIndex] as GeoDB.Raster);
                        break;
                    case ColumnType.Blob:
                        returnValue = "Blob";
                        break;
                    default:
                        convertedValue = dummyFeature.Values[_wrappedColumnIndex];

                        // For the subtype column the code is replaced by its subtype name. For
                        // other columns the domain is reloaded for this row's subtype, so rows of
                        // different subtypes map their codes with their own domain.
                        if (_tableIsSubtyped && _useCVDomain)
                        {
                            if (_columnIsSubtypeColumn)
                            {
                                convertedValue = _subtypes.GetSubtypeName(Convert.ToInt32(convertedValue));
                            }
                            else
                            {
                                // Update the domain if we're dealing with a subtyped table
                                _cvDomain = dummyFeature.Table.Columns[_wrappedColumnIndex].GetDomain(Convert.ToInt32( dummyFeature.Values[_subtypeColumnIndex])) as CodedValueDomain;
                            }
                        }
                        
                        // The subtype column never has a domain, so its name from above passes
                        // through unchanged.
                        if (_cvDomain != null && _useCVDomain)
                        {
                            convertedValue = _cvDomain.GetCodedName(convertedValue);
                        }

                        returnValue = convertedValue;

                        break;
                }
            }
            catch (Exception exc)
            {
                // Any failure, such as a code that is not a number, is only written to debug
                // output, and the cell gets null.
                exception = exc;
                Debug.WriteLine(exception.Message);
            }

            return returnValue;
        }

        public override void ResetValue(object component)
        {
            //do nothing
        }

        public override void SetValue(object component, object value)
        {
            Row dummyFeature = null;
            Geometry.Geometry geometry = null;
            dummyFeature = (Row)component;

            // A null component is ignored and nothing is written.
            if (dummyFeature != null)
            {
                // The domain checked is whichever one was loaded last, by the constructor or by
                // the latest GetValue call.
                if (_cvDomain != null)
                {
                    if (_useCVDomain == false)
                    {
                        // A raw value must be one of the domain's codes. For example, with codes 1
                        // and 2, a value of 3 shows a message box and the row is left untouched.
                        if (_cvDomain.GetCodedValuePairs().Keys.Contains(value) == false)
                        {
                            System.Windows.Forms.MessageBox.Show(string.Format("Value {0} is not valid for coded value domain {1}", value.ToString(), _cvDomain.Name));
                            return;
                        }
                    }
                    else
                    {
                        string valueText = value.ToString();
                        // The description typed in is turned back into its code; null means no
                        // entry has that description.
                        value = _cvDomain.GetValue(valueText);
                        if (value == null)
                        {
                            System.Windows.Forms.MessageBox.Show(string.Format("Value {0} is not valid for coded value domain {1}", valueText, _cvDomain.Name));
                            return;
                        }
                    }
                }

                // Every column type is wrapped in an edit, even raster and blob, which write
                // nothing.
                dummyFeature.BeginEdit();
                switch (_esriType)
                {
                    case ColumnType.Geometry:
                        geometry = value as Geometry.Geometry;
                        dummyFeature.SetGeometry(geometry);
                        break;
                    case ColumnType.Raster:
                        break;
                    case ColumnType.Blob:
                        break;
                    default:
                        dummyFeature.Values.SetValue(_wrappedColumnIndex, value, false);
                        break;
                }
                dummyFeature.EndEdit();
            }
        }

        /// <summary>
        /// Values are never serialized.
        /// </summary>
        public override bool ShouldSerializeValue(object component)
        {
            bool shouldSerialize = false;
            return shouldSerialize;
        }

        #region Private Helper Methods
        private Type ColumnTypeToSystemType(Column column)
        {
            Type sysType;
            Exception exception = null;

            ColumnType colType = column.Type;
            // Reached only from the constructor, before UseCVDomain can be set, so this string
            // branch is not taken from there.
            if (column.HasDomain && _useCVDomain && _cvDomain != null)
            {
                sysType = typeof(string);
            }
            else
            {
                try
                {
                    // The mapping matches what GetValue returns: Raster becomes Bitmap, and Blob,
                    // GlobalID and any unlisted type become string. OID maps to int.
                    switch (colType)
                    {
                        case ColumnType.SmallInteger:
                            sysType = typeof(short);
                            break;
                        case ColumnType.Integer:
                            sysType = typeof(int);
                            break;
                        case ColumnType.Single:
                            sysType = typeof(float);
                            break;
                        case ColumnType.Double:
                            sysType = typeof(double);
                            break;
                        case ColumnType.String:
                            sysType = typeof(string);
                            break;
                        case ColumnType.Date:
                            sysType = typeof(DateTime);
                            break;
                        case ColumnType.OID:
                            sysType = typeof(int);
                            break;
                        case ColumnType.Geometry:
                            sysType = typeof(GeoGeom.Geometry);
                            break;
                        case ColumnType.Blob:
                            sysType = typeof(string);
                            break;
                        case ColumnType.Raster:
                            sysType = typeof(Bitmap);
                            break;
                        case ColumnType.GUID:
                            sysType = typeof(Guid);
                            break;
                        case ColumnType.GlobalID:
                            sysType = typeof(string);
                            break;
                        default:
                            sysType = typeof(string);
                            break;
                    }
                }
                catch (Exception e)
                {
                    exception = e;
                    Debug.WriteLine(exception.Message);
                    return typeof(string);
                }
            }
            return sysType;
        }

        private object GetBitmapFromRaster(Raster raster)
        {
            // Every raster cell is drawn at a fixed 64 by 64 size.
            object retVal = raster.GetBitmap(64, 64);
            return retVal;
        }

        private string GetGeometryTypeAsString(ESRI.ArcGISExplorer.Geometry.Geometry geometry)
        {
            string geomTypeString = null;
            geomTypeString = "";
            // A null geometry keeps the empty string.
            if (geometry != null)
            {
                geomTypeString = geometry.ToString();
            }
            return geomTypeString;
        }
        #endregion
    }
}
