/*
 * Binds one column of a FeatureDataRow to the FeatureAttribute model so pages can show and edit
 * it. The constructor copies the cell into the base value and takes the viewable, editable and
 * searchable flags and the captions from the feature's source info when there is one, falling back
 * to the column caption. It then computes the error message and display string. The Value setter,
 * Refresh and RestoreOriginalValue each finish by recomputing ErrorMessage and DisplayString from
 * the row. Writes go to the row first and only then to the cached base value.
 */
using System;
using System.Data;
using System.Windows;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Client.Windows;
using ESRI.ArcGIS.Mobile.Client.Properties;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Represents a concrete <see cref="FeatureAttribute"/> that exposes row data.
    /// </summary>
    public class DataColumnFeatureAttribute : FeatureAttribute
    {
        /// <summary>
        /// The row that holds the cell; reads and writes of this attribute go through it together
        /// with ColumnIndex.
        /// </summary>
        FeatureDataRow _row;
        /// <summary>
        /// Value as read at construction; RestoreOriginalValue writes it back through the Value
        /// setter.
        /// </summary>
        object _originalColumnValue;

        /// <summary>
        /// Initializes a new instance of the <see cref="DataColumnFeatureAttribute"/> class.
        /// </summary>
        /// <remarks>
        /// This constructor probably should not be called directly by custom attribute implementations. Rather, the
        /// base <see cref="FeatureAttribute"/> should be used.
        /// </remarks>
        /// <param name="feature">The containing <see cref="Feature"/> object.</param>
        /// <param name="row">The data row associated with this attribute instance.</param>
        /// <param name="index">The column index in the data row.</param>
        protected internal DataColumnFeatureAttribute(Feature feature, FeatureDataRow row, int index) : base(feature)
        {
            _row = row;
            ColumnIndex = index;

            // Assigns base.Value rather than Value, which skips the editability check and the row
            // write in the override. The base setter still sets Modified to true, so the next line
            // resets it.
            base.Value = Row[ColumnIndex];
            Modified = false;
            // Snapshot taken after the cached value is set, so it matches what the row held at
            // construction.
            _originalColumnValue = Value;

            // Without source info the flags stay false, so the attribute is neither viewable,
            // editable nor searchable, and its captions come only from the column.
            if (Feature.FeatureSourceInfo != null)
            {
                string coulmnName = ColumnName;
                IsViewable = Feature.FeatureSourceInfo.IsFieldViewable(coulmnName);
                // A read-only DataColumn blocks editing whatever the source info allows.
                IsEditable = !Column.ReadOnly && Feature.FeatureSourceInfo.IsFieldEditable(coulmnName);
                IsSearchable = Feature.FeatureSourceInfo.IsFieldSearchable(coulmnName);
                DisplayCaption = Feature.FeatureSourceInfo.GetFieldDisplayCaption(coulmnName);
                EditCaption = Feature.FeatureSourceInfo.GetFieldEditCaption(coulmnName);
            }

            // An empty caption from the source info is treated the same as a missing one.
            if (string.IsNullOrEmpty(DisplayCaption) && Column != null)
                DisplayCaption = Column.Caption;

            if (string.IsNullOrEmpty(EditCaption) && Column != null)
                EditCaption = Column.Caption;

            ErrorMessage = GetColumnError();

            DisplayString = GetValueConsiderDomain();
        }

        public FeatureDataRow Row
        {
            get
            {
                return _row;
            }
            protected set
            {
                _row = value;
                OnPropertyChanged("Row");
            }
        }

        public override object Value
        {
            get
            {
                return base.Value;
            }
            set
            {
                // Throws before the row or the cached value is touched.
                if (!IsEditable)
                    throw new InvalidOperationException("Feature attribute is not editable.");

                // Null is stored as DBNull.Value, the DataRow marker for a missing cell.
                if (value == null)
                    Row[ColumnIndex] = DBNull.Value;
                else
                {
                    try
                    {
                        Row[ColumnIndex] = value;
                    }
                    catch (Exception)
                    {
                        // If the column rejects the value, for example text in a numeric column, a
                        // dialog is shown and the setter returns. The cached value, the error
                        // message and Modified are left as they were.
                        Windows.MessageBox.ShowDialog(Resources.InvalidAttributeValue,
                            Resources.InvalidAttributeValueCaption, MessageBoxButton.OK, MessageBoxImage.Hand);
                        return;
                    }
                }

                // Force the value to be considered for validation immediately, portions of validation
                // may be deferred until the record is persisted to the feature source.
                Row.Validate();

                // The cached value is set only after the row accepted the value. When null was
                // assigned, this keeps null rather than DBNull.
                base.Value = value;

                // Re-evaulate error processing and display strings
                ErrorMessage = GetColumnError();
                DisplayString = GetValueConsiderDomain();

                Modified = true;
            }
        }

        /// <summary>
        /// Position of the cell in Row's table, fixed at construction.
        /// </summary>
        protected int ColumnIndex { get; private set; }

        /// <summary>
        /// Null when there is no row; otherwise the column is looked up from the row's table on
        /// every call.
        /// </summary>
        public DataColumn Column
        {
            get
            {
                if (Row == null)
                    return null;

                return Row.Table.Columns[ColumnIndex];
            }
        }

        public string ColumnName
        {
            get
            {
                if (Row == null)
                    return null;
                
                return Row.Table.Columns[ColumnIndex].ColumnName;
            }
        }

        /// <summary>
        /// For the source's subtype column, the subtype list serves as the coded domain. Any other
        /// column returns its domain only if it is a coded-value domain, otherwise null.
        /// </summary>
        public CodedValueDomain CodedValueDomain
        {
            get
            {
                CodedValueDomain cvd = null;

                if (Row.FeatureSource.SubtypeColumnName == ColumnName)
                    cvd = Row.FeatureSource.Subtypes;
                else
                    cvd = Row.GetDomain(ColumnName) as CodedValueDomain;

                return cvd;
            }
        }

        /// <summary>
        /// Null when the column has no domain or its domain is not a range domain.
        /// </summary>
        public RangeValueDomain RangeValueDomain
        {
            get
            {
                return Row.GetDomain(ColumnName) as RangeValueDomain;
            }
        }

        /// <summary>
        /// Returns a string of value around <see cref="Feature.DisplayValueCallback"/> and domain values if one exist
        /// </summary>
        public string GetValueConsiderDomain()
        {
            return Feature.GetValueConsiderDomain(Row, Row.Table.Columns[ColumnIndex].ColumnName);
        }

        /// <summary>
        /// Re-reads the cell through base.Value, which bypasses the editability check and the row
        /// write. Because the base setter sets Modified, a refresh also leaves Modified true.
        /// </summary>
        public override void Refresh()
        {
            if (Row != null)
                base.Value = Row[ColumnIndex];
            else
                base.Value = null;

            ErrorMessage = GetColumnError();
            DisplayString = GetValueConsiderDomain();
        }

        /// <summary>
        /// Goes through the Value override, so it throws on a non-editable attribute and writes the
        /// snapshot back into the row. Modified is cleared afterwards because that setter had set
        /// it.
        /// </summary>
        public override void RestoreOriginalValue()
        {
            Value = _originalColumnValue;
            Modified = false;

            ErrorMessage = GetColumnError();
            DisplayString = GetValueConsiderDomain();
        }

        /// <summary>
        /// Maps the row's error code for this column to a localized message. UnknownError uses the
        /// row's own error text. A missing row, NoError or any code not listed yields an empty
        /// string.
        /// </summary>
        protected string GetColumnError()
        {
            string error = string.Empty;

            if (Row == null)
                return error;

            ColumnErrorCode errCode = Row.GetColumnErrorCode(ColumnIndex);
            switch (errCode)
            {
                case ColumnErrorCode.UnknownError:
                    error = Row.GetColumnError(ColumnIndex);
                    break;
                case ColumnErrorCode.NoError:
                    // No error.
                    break;
                case ColumnErrorCode.NullValueNotAllowed:
                    error = Resources.ColumnErrorNullValueNotAllowed;
                    break;
                case ColumnErrorCode.InvalidColumnType:
                    error = Resources.ColumnErrorInvalidType;
                    break;
                case ColumnErrorCode.InvalidColumnSubtype:
                    error = Resources.ColumnErrorInvalidSubtype;
                    break;
                case ColumnErrorCode.InvalidGeometryType:
                    error = Resources.ColumnErrorInvalidGeometry;
                    break;
                case ColumnErrorCode.InvalidStringLength:
                    error = Resources.ColumnErrorInvalidStringLength;
                    break;
                case ColumnErrorCode.InvalidDomainValue:
                    error = Resources.ColumnErrorInvalidDomain;
                    break;
            }

            return error;
        }
    }
}
