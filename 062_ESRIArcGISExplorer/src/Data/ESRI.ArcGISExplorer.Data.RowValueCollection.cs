using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using ESRI.ArcGISExplorer.Internal;
using Environment = ESRI.ArcGISExplorer.Internal.Environment;

namespace ESRI.ArcGISExplorer.Data
{
    /// <summary>
    /// Represents a collection of values for row in a table.
    /// </summary>
    public partial class RowValueCollection : IEnumerable
    {
        /// <summary>
        /// Thread that constructed this collection; EntryPoint compares against it, and zero means
        /// OnConstruction never ran.
        /// </summary>
        private protected uint _threadId;

        private protected void OnConstruction()
        {
            _threadId = NativeMethods.GetCurrentThreadId();
            Environment.Init();
            ComHelpers.CheckSTAThread();
        }

        private protected void EntryPoint()
        {
            if (NativeMethods.GetCurrentThreadId() != _threadId)
            {
                if (_threadId == 0u)
                {
                    throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
                }

                ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }

        private protected void BaseClassOnly()
        {
        }

        private RowValueCollection()
        {
        }

        /// <summary>
        /// Stores the row and domain mode first, then runs OnConstruction to record the creating
        /// thread.
        /// </summary>
        internal RowValueCollection(Row row, bool enforceDomainValues)
        {
            _row = row;
            _fieldCollection = new FieldsWrapper();
            _enforceDomainValues = enforceDomainValues;
            OnConstruction();
        }

        /// <summary>
        /// Returns an enumerator that iterates through the collection of values.
        /// </summary>
        /// <returns>An enumerator that iterates through the collection of values.</returns>
        /// <remarks>
        /// You rarely have to call this method directly. However, the RowValueCollection
        /// collection class supports the IEnumerator interface so that you can use
        /// the Foreach statement. 
        /// </remarks> 
        public virtual IEnumerator GetEnumerator()
        {
            return new RowValueCollectionEnumerator(_row);
        }

        /// <summary>
        /// Gets a value by name.
        /// </summary>
        /// <param name="columnName">The column name</param>
        /// <returns>The specified value.</returns>
        public object this[string columnName]
        {
            get
            {
                return GetValue(columnName, false);
            }
        }

        /// <summary>
        /// Gets a value by index.
        /// </summary>
        /// <param name="index">The index for the value.</param>
        /// <returns>The specified value.</returns>
        public object this[int index]
        {
            get
            {
                return GetValue(index, false);
            }
        }

        /// <summary>
        /// Gets the set of columns available to the row.
        /// </summary>
        /// <returns>A ColumnCollection consisting of <see cref="Column"/> objects.</returns>
        public unsafe ColumnCollection Columns
        {
            get
            {
                return ColumnCollection.CreateColumnCollection(_row.Table._pwITable);
            }
        }

        /// <summary>
        /// Gets the coded name of the value corresponding to the integer code specified by index or name.
        /// </summary>
        /// <param name="index">The index of the coded name</param>
        /// <returns>A string, representing the corresponding coded name</returns>
        public string GetCodedName(int index)
        {
            // GetValue with true returns the coded name; ToString throws if the value is null.
            return (GetValue(index, true)).ToString();
        }

        /// <summary>
        /// Gets the coded name of the value corresponding to the integer code specified by index or name.
        /// </summary>
        /// <param name="columnName">The column name of the coded name</param>
        /// <returns>A string, representing the corresponding coded name</returns>
        public string GetCodedName(string columnName)
        {
            return (GetValue(columnName, true)).ToString();
        }

        /// <summary>
        /// Returns a comma separated string of the row values
        /// </summary>
        /// <returns>The comma separated string</returns>
        public override unsafe string ToString()
        {
            // Columns builds a new column collection from the table on each access, so the count
            // is read once here.
            int count = Columns.Count;
            if (count == 0)
            {
                return string.Empty;
            }

            List<string> strings = new List<string>();
            object value = null;
            for (int index = 0; index < count; index++)
            {
                // This could return null, as a user could specify values they have not input yet
                value = GetWrappedValue(_row.GetIRow(), index, _enforceDomainValues);
                // Null values become empty strings, so the number of entries always equals the
                // column count; for example, values 1, null and "A" give "1, , A".
                string str;
                if (value != null)
                {
                    str = value.ToString();
                }
                else
                {
                    str = string.Empty;
                }

                strings.Add(str);
            }

            string result = string.Join(", ", strings.ToArray());
            return result;
        }

        /// <summary>
        /// Sets the value specified by index or column name.
        /// </summary>
        /// <param name="index">The index of the value</param>
        /// <param name="value">Object containing the value in the Value collection.</param>
        /// <param name="usingCodedValue">If true, index represents a coded domain value, which must be stored as its coded name.
        /// If false, then search for actual value</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [InternalUseOnly]
        public unsafe void SetValue(int index, object value, bool usingCodedValue)
        {
            // The index is validated before the native row is fetched.
            CheckIndex(index);
            SetWrappedValue(_row.GetIRow(), index, value, usingCodedValue);
        }

        /// <summary>
        /// Private helper method to get a value from the collection by index.
        /// </summary>
        /// <param name="index">The value&#39;s index</param>
        /// <param name="useCodedValue">If true, return the coded value, otherwise return a value from the domain</param>
        /// <returns>The value</returns>
        private unsafe object GetValue(int index, bool useCodedValue)
        {
            CheckIndex(index);
            return GetWrappedValue(_row.GetIRow(), index, useCodedValue);
        }

        #region Members

        private readonly FieldsWrapper _fieldCollection = new FieldsWrapper();

        private Row _row;

        private bool _enforceDomainValues;

        #endregion
    }
}
