/*
 * Presents the rows of a table, or of a related row collection, as a bindable list with one
 * RowPropertyDescriptor per column. Init subscribes to the table's RowAdded event and builds the
 * descriptors. The constructors load no rows: Fill or sorting copies the wrapped row collection
 * into _rowList and raises a Reset. Add, AddNew and the Remove methods change _rowList and raise
 * ItemAdded or ItemDeleted; they refuse until SetEditable turns editing on. Changing column alias
 * or coded-domain settings rebuilds or switches the descriptors, and GetRelatedBindingAdapter
 * keeps one child adapter per relationship name.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;

using ESRI.ArcGISExplorer.Geometry;
using InternalUseOnlyAttribute = ESRI.ArcGISExplorer.Internal.InternalUseOnlyAttribute;

namespace ESRI.ArcGISExplorer.Data
{
    /// <summary>
    /// Exposes the rows of a table or of a row collection
    /// for data binding.
    /// </summary>
    public class TableBindingAdapter : IBindingList, IList, ITypedList
    {
        #region Fields
        /// <summary>
        /// The handlers of ListChanged; each Fire helper raises nothing while it is null.
        /// </summary>
        ListChangedEventHandler _listChanged;
        Table _wrappedTable;
        /// <summary>
        /// The source that Fill and sorting copy from. It stays null for a table adapter until Fill
        /// runs.
        /// </summary>
        RowCollection _wrappedRows;
        /// <summary>
        /// Holds one descriptor per column, in column order, so a descriptor's position equals its
        /// column index.
        /// </summary>
        List<PropertyDescriptor> _fakePropertiesList;
        /// <summary>
        /// When true, Fill() keeps the given row collection instead of reading every row of the
        /// table.
        /// </summary>
        bool _usingRowCollection;
        bool _allowNew;
        bool _allowRemove;
        bool _allowEdit;
        bool _usingCodedValueDomains;
        bool _usingColumnAliasNames;
        /// <summary>
        /// True only while AddNew creates a row in the table, so OnRowAdded does not add that row a
        /// second time.
        /// </summary>
        bool _addingRow;
        Dictionary<string, TableBindingAdapter> _relatedRowsAdapters;
        /// <summary>
        /// The list that grids actually bind to; Count, the indexer and the enumerator all read it.
        /// </summary>
        List<Row> _rowList;
        private object _syncLock = new object();
        PropertyDescriptor _sortProperty;
        ListSortDirection _sortDirection = ListSortDirection.Ascending;
        /// <summary>
        /// The last row passed to Add; IsPendingNewItem compares positions against it.
        /// </summary>
        Row _pendingNewItem = null;
        #endregion

        #region Constructors
        /// <summary>
        /// Binding a ESRI.ArcGISExplorer.Data.TableBindingAdapter to a RowCollection;
        /// </summary>
        /// <param name="wrappedRows">Esri ESRI.ArcGISExplorer.Data.RowCollection</param>
        public TableBindingAdapter(RowCollection wrappedRows)
        {
            _usingRowCollection = true;
            _usingCodedValueDomains = false;
            _usingColumnAliasNames = false;

            Row row = null;
            _fakePropertiesList = new List<PropertyDescriptor>();
            _rowList = new List<Row>();

            if (wrappedRows != null)
            {
                row = wrappedRows.GetFirst();
                // The table is taken from the first row; an empty related row collection gives no
                // row to read it from, so the table then stays unset.
                if (row != null)
                {
                    this._wrappedTable = row.Table;
                }
                // The collection is kept even when empty. Init runs only when a table was found,
                // so an empty collection gives no descriptors and no RowAdded subscription.
                this._wrappedRows = wrappedRows;
                if (row != null)
                {
                    Init();
                }
            }
        }

        public TableBindingAdapter(Table wrappedTable)
        {
            _usingRowCollection = false;
            _usingCodedValueDomains = false;
            _usingColumnAliasNames = false;
            _fakePropertiesList = new List<PropertyDescriptor>();
            _rowList = new List<Row>();
            // Rows stay unloaded until Fill is called.
            this._wrappedTable = wrappedTable;
            Init();
        }
        #endregion

        #region Events
        public virtual event ListChangedEventHandler ListChanged
        {
            add { this._listChanged += value; }
            remove { this._listChanged -= value; }
        }
        #endregion

        #region Public props

        public bool UseCodedValueDomains
        {
            get { return this._usingCodedValueDomains; }
            // Only columns with a domain, and the subtype column, are switched. The stored flag
            // changes only if at least one such column exists, so setting true on a table without
            // any leaves the getter false and raises no Reset.
            set
            {
                RowPropertyDescriptor propertyDescriptor = null;
                bool changedDomain = false;
                foreach (RowPropertyDescriptor pDesc in this._fakePropertiesList)
                {
                    propertyDescriptor = pDesc;
                    if (propertyDescriptor.HasCVDomain || propertyDescriptor.IsSubtypeColumn)
                    {
                        propertyDescriptor.UseCVDomain = value;
                        changedDomain = true;
                        this._usingCodedValueDomains = value;
                    }
                }
                if (changedDomain)
                {
                    this.FireListResetEvent();
                }
            }
        }

        public bool UseColumnAliasNames
        {
            get { return this._usingColumnAliasNames; }
            set
            {
                // The rebuild raises PropertyDescriptorAdded for each column but no Reset.
                // GenerateFakeProperties applies the current coded-domain flag to the new
                // descriptors.
                this._usingColumnAliasNames = value;
                this.GenerateFakeProperties();
            }
        }

        public virtual bool AllowEdit
        {
            get { return this._allowEdit; }
        }

        public virtual bool AllowNew
        {
            get { return this._allowNew; }
        }

        public virtual bool AllowRemove
        {
            get { return this._allowRemove; }
        }

        public virtual int Count
        {
            get { return this._rowList.Count; }
        }

        public virtual bool IsFixedSize
        {
            get { return this.IsReadOnly; }
        }

        public virtual bool IsReadOnly
        {
            // Read-only unless editing or adding is allowed, and IsFixedSize follows this value.
            get { return !(this._allowEdit || this._allowNew); }
        }

        public virtual bool IsSorted
        {
            // Reports false even after ApplySort has reordered the rows.
            get { return false; }
        }

        public virtual bool IsSynchronized
        {
            get { return false; }
        }

        public virtual object this[int index]
        {
            get
            {
                return this._rowList[index];
            }

            set
            {
                throw new NotSupportedException();
            }
        }

        public virtual ListSortDirection SortDirection
        {
            get
            {
                // SupportsSorting is virtual and true here, so this guard only throws for a
                // subclass that returns false.
                if (this.SupportsSorting == false)
                {
                    throw new NotSupportedException("Currently sorting of ESRI.ArcGISExplorer.Data.Table is not supported");
                }

                return this._sortDirection;
            }
        }

        public virtual PropertyDescriptor SortProperty
        {
            get
            {
                if (this.SupportsSorting == false)
                {
                    throw new NotSupportedException("Currently sorting of ESRI.ArcGISExplorer.Data.Table is not supported");
                }
                return this._sortProperty;
            }
        }

        public virtual bool SupportsChangeNotification
        {
            get { return true; }
        }

        public virtual bool SupportsSearching
        {
            get { return true; }
        }

        public virtual bool SupportsSorting
        {
            get { return true; }
        }

        public virtual object SyncRoot
        {
            get { return this._syncLock; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Fill the table with data. The data in the table
        /// can be filtered according to the provided object ids
        /// </summary>
        /// <param name="objectIDs">the object ids of the features to be fetched from the database</param>
        public void Fill(int[] objectIDs)
        {
            // Replaces the rows with those whose object ids are given, even for an adapter built
            // from a row collection.
            _wrappedRows = _wrappedTable.GetRows(objectIDs);
            ResetList();
        }

        /// <summary>
        /// Pull all the data in the table
        /// </summary>
        public void Fill()
        {
            // An adapter built from a row collection keeps that collection and only reloads the
            // list from it.
            if (_usingRowCollection == false)
            {
                _wrappedRows = _wrappedTable.GetRows();
            }
            ResetList();
        }

        private RowCollection RelatedRowCollection
        {
            set { this._wrappedRows = value; }
        }

        public TableBindingAdapter GetRelatedBindingAdapter(Row selectedRow, string relationshipName)
        {
        
            TableBindingAdapter relatedBindingAdapter = null;
                
            // The cache is created on first use.
            if (_relatedRowsAdapters == null)
            {
                _relatedRowsAdapters = new Dictionary<string, TableBindingAdapter>();
            }
        
            relatedBindingAdapter = null;
            // The first call for a relationship name builds a child adapter, whose descriptors
            // come from the related table. Later calls reuse it and only swap its rows, which the
            // child's list shows after its Fill runs.
            if (_relatedRowsAdapters.TryGetValue(relationshipName, out relatedBindingAdapter) == false)
            {
                relatedBindingAdapter = new TableBindingAdapter(selectedRow.GetRelatedRows(relationshipName));
                _relatedRowsAdapters.Add(relationshipName, relatedBindingAdapter);
            }
            else
            {
                relatedBindingAdapter.RelatedRowCollection = selectedRow.GetRelatedRows(relationshipName);
            }
            return relatedBindingAdapter;
        }

        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SetEditable(bool editable)
        {
            // Editing, adding and removing are always switched together; Init turns adding and
            // removing off.
            this._allowEdit = editable;
            this._allowNew = editable;
            this._allowRemove = editable;
        }
        #endregion

        #region IBindingList and ITypedList interface methods

        /// <summary>
        /// Adds a row to the collection.
        /// </summary>
        public virtual int Add(object value)
        {
            int newIndex;

            if (this._allowNew == false)
            {
                throw new NotSupportedException("Currently editing of ESRI.ArcGISExplorer.Data.Table is not supported");
            }

            this._pendingNewItem = value as Row;
            // The row only joins the bound list; it is created in the table by AddNew, or already
            // exists when it arrives through OnRowAdded. With five rows the new index is 5.
            this._rowList.Add(this._pendingNewItem);
            newIndex = this._rowList.Count - 1;
            FireItemAddedEvent(newIndex);
            return newIndex;
        }

        /// <summary>
        /// Adding an index is not supported.
        /// </summary>
        public virtual void AddIndex(PropertyDescriptor property)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Removing an index is not supported.
        /// </summary>
        public virtual void RemoveIndex(PropertyDescriptor property)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Adds a new item to the collection.
        /// </summary>
        public virtual object AddNew()
        {
            object newRow = null;
            newRow = null;

            if (this._allowNew == false)
            {
                throw new NotSupportedException("Currently editing of ESRI.ArcGISExplorer.Data.Table is not supported");
            }

            // The flag stops OnRowAdded from adding, a second time, a row that AddNew itself
            // created in the table.
            _addingRow = true;
            newRow = this._wrappedTable.NewRow();
            _addingRow = false;
            Add(newRow);
            return newRow;
        }

        /// <summary>
        /// Sorts the rows in the collection.
        /// </summary>
        public virtual void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            if (this.SupportsSorting == false)
            {
                throw new NotSupportedException("Currently sorting of ESRI.ArcGISExplorer.Data.Table is not supported");
            }

            _sortProperty = property;
            _sortDirection = direction;

            string directionString;
            if (direction == ListSortDirection.Ascending)
            {
                directionString = @"ASC";
            }
            else
            {
                directionString = @"DESC";
            }

            // Sorts by the real column name, even when the property name is the column alias; the
            // list is then rebuilt in the new order.
            string sortColumnName = property.Name;
            // Because descriptors are stored in column order, the position found is the column
            // index. For example, an alias at position 3 sorts by Columns[3].Name.
            int sortColumnIndex = this._fakePropertiesList.IndexOf(property);
            if (this._usingColumnAliasNames && sortColumnIndex >= 0)
            {
                sortColumnName = this._wrappedTable.Columns[sortColumnIndex].Name;
            }
            // The sort text is the column name and a direction, for example "NAME DESC".
            this._wrappedRows.Sort(string.Format("{0} {1}", sortColumnName, directionString));
            ResetList();
        }

        /// <summary>
        /// Removes sorting on the collection
        /// </summary>
        public virtual void RemoveSort()
        {
            if (this.SupportsSorting == false)
            {
                throw new NotSupportedException("Currently sorting of ESRI.ArcGISExplorer.Data.Table is not supported");
            }

            // The list is reloaded in the collection's unsorted order before the stored sort
            // property is cleared.
            this._wrappedRows.RemoveSort();
            ResetList();
            this._sortProperty = null;
        }

        /// <summary>
        /// Copying to an array is not supported.
        /// </summary>
        public virtual void CopyTo(Array array, int index)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Searching by property is not supported.
        /// </summary>
        public virtual int Find(PropertyDescriptor property, object key)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Required by IEnumerable interface
        /// </summary>
        public virtual IEnumerator GetEnumerator()
        {
            // Enumerates the row list, so rows added or removed through this adapter are
            // reflected here.
            IEnumerator enumerator = this._rowList.GetEnumerator();
            return enumerator;
        }

        /// <summary>
        /// Required by ITypedList interface
        /// </summary>
        public virtual PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            int i;
            PropertyDescriptorCollection returnCollection = null;
            PropertyDescriptor propertyDescriptor;
            PropertyDescriptor[] propertyDescriptorArray;
            List<PropertyDescriptor> propertyDescriptorList = null;

            propertyDescriptorArray = null;

            propertyDescriptor = null;
            returnCollection = null;

            // A null accessor list returns every column. Otherwise only accessors that are this
            // adapter's own descriptors are kept, so no related list is described.
            if (listAccessors == null)
            {
                returnCollection = new PropertyDescriptorCollection(this._fakePropertiesList.ToArray());
            }
            else
            {
                propertyDescriptorList = new List<PropertyDescriptor>();
                propertyDescriptorArray = listAccessors;

                for (i = 0; i < propertyDescriptorArray.Length; i++)
                {
                    propertyDescriptor = propertyDescriptorArray[i];
                    if (this._fakePropertiesList.Contains(propertyDescriptor))
                    {
                        propertyDescriptorList.Add(propertyDescriptor);
                    }
                }
                returnCollection = new PropertyDescriptorCollection(propertyDescriptorList.ToArray());
            }
            return returnCollection;
        }

        /// <summary>
        /// Required by ITypedList interface
        /// </summary>
        public virtual string GetListName(PropertyDescriptor[] listAccessors)
        {
            // Read from the wrapped table, which is unset only for an empty row collection.
            string listName = (this._wrappedTable != null) ? this._wrappedTable.Name : string.Empty;
            return listName;
        }

        /// <summary>
        /// Required by IList interface
        /// </summary>
        public virtual int IndexOf(object value)
        {
            // The cast throws for a value that is not a Row; null passes and returns -1. Contains
            // works the same way.
            int index = this._rowList.IndexOf((Row)value);
            return index;
        }

        /// <summary>
        /// Inserting at a particular index is not supported.
        /// </summary>
        public virtual void Insert(int index, object value)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Removes a row from the collection.
        /// </summary>
        public virtual void Remove(object value)
        {
            Row rowToDelete = null;
            int deletedIndex;

            if (this._allowRemove == false)
            {
                throw new NotSupportedException("Currently editing of ESRI.ArcGISExplorer.Data.Table is not supported");
            }

            rowToDelete = value as Row;

            if (rowToDelete != null)
            {
                // The position is taken before removal so that the event reports where the row
                // was; the row is then deleted from the table as well as from the list.
                deletedIndex = this._rowList.IndexOf(rowToDelete);
                rowToDelete.Delete();
                this._rowList.Remove(rowToDelete);
                FireItemDeletedEvent(deletedIndex);
            }
        }

        /// <summary>
        /// Removes a row from the collecton at a particular index.
        /// </summary>
        public virtual void RemoveAt(int index)
        {
            Row rowToDelete = null;

            if (this._allowRemove == false)
            {
                throw new NotSupportedException("Currently editing of ESRI.ArcGISExplorer.Data.Table is not supported");
            }

            // An index out of range is ignored without an exception or event.
            if (index >= 0 && index < Count)
            {
                rowToDelete = this._rowList[index];
                if (rowToDelete != null)
                {
                    rowToDelete.Delete();
                    this._rowList.RemoveAt(index);
                    FireItemDeletedEvent(index);
                }
            }
        }

        /// <summary>
        /// Clears the collection of all rows.
        /// </summary>
        public virtual void Clear()
        {
            // Only the bound list is emptied; no row is deleted from the table.
            this._rowList.Clear();
            FireListResetEvent();
        }

        /// <summary>
        /// Determines if the collection contains a particular row.
        /// </summary>
        public virtual bool Contains(object value)
        {
            bool containsRow = this._rowList.Contains((Row)value);
            return containsRow;
        }

        #endregion

        #region Private methods

        void OnRowAdded(object obj, RowAddedEventArgs e)
        {
            Row addedRow = null;
            addedRow = e.AddedRow;

            // Rows created in the table outside AddNew join the list only while adding is allowed.
            if (_addingRow == false && addedRow != null && this._allowNew)
            {
                Add(addedRow);
            }
        }

        private void Init()
        {
            // The subscription is made once for each Init call, so an adapter receives RowAdded
            // from its table.
            this._wrappedTable.RowAdded += new Table.RowAddedEventHandler(this.OnRowAdded);
            GenerateFakeProperties();
            // Adding and removing start off; AllowEdit keeps its default of false until
            // SetEditable runs.
            this._allowNew = false;
            this._allowRemove = false;
        }

        private void GenerateFakeProperties()
        {
            RowPropertyDescriptor rowPropertyDescriptor;
            int colIndex;
            Column col;
            ColumnCollection cols = null;
            col = null;
            string columnName = null;

            rowPropertyDescriptor = null;
            cols = this._wrappedTable.Columns;

            // The list is emptied first, so a rebuild never leaves descriptors from the old
            // naming.
            this._fakePropertiesList.Clear();

            for (colIndex = 0; colIndex < cols.Count; colIndex++)
            {
                col = cols[colIndex];
                if (this._usingColumnAliasNames)
                {
                    columnName = col.AliasName;
                }
                else
                {
                    columnName = col.Name;
                }

                // Each descriptor reads the table's first row again to pick a subtype's domain.
                rowPropertyDescriptor = new RowPropertyDescriptor(this._wrappedTable, columnName, colIndex);
                this._fakePropertiesList.Add(rowPropertyDescriptor);

                if (rowPropertyDescriptor.HasCVDomain || rowPropertyDescriptor.IsSubtypeColumn)
                {
                    // Reapplies the adapter's current setting, so descriptors rebuilt for alias
                    // names keep description mode.
                    rowPropertyDescriptor.UseCVDomain = this._usingCodedValueDomains;
                }

                FireListSchemaChangeEvent(ListChangedType.PropertyDescriptorAdded, rowPropertyDescriptor);
            }
        }

        /// <summary>
        /// Reset tells bound controls to reread the whole list and ignores the index of -1.
        /// </summary>
        private void FireListResetEvent()
        {
            if (this._listChanged != null)
            {
                this._listChanged(this, new ListChangedEventArgs(ListChangedType.Reset, -1));
            }
        }

        private void FireItemAddedEvent(int newIndex)
        {
            if (this._listChanged != null)
            {
                this._listChanged(this, new ListChangedEventArgs(ListChangedType.ItemAdded, newIndex));
            }
        }

        private void FireItemChangedEvent(int changedIndex)
        {
            if (this._listChanged != null)
            {
                this._listChanged(this, new ListChangedEventArgs(ListChangedType.ItemChanged, changedIndex));
            }
        }

        private void FireItemDeletedEvent(int deletedIndex)
        {
            if (this._listChanged != null)
            {
                this._listChanged(this, new ListChangedEventArgs(ListChangedType.ItemDeleted, deletedIndex));
            }
        }

        private void FireListSchemaChangeEvent(ListChangedType eventType, PropertyDescriptor propertyDescriptor)
        {
            if (this._listChanged != null)
            {
                this._listChanged(this, new ListChangedEventArgs(eventType, propertyDescriptor));
            }
        }

        private void ResetList()
        {
            /* 
             * Clear and refresh the list that will be bound
             * by any GridControl
             */
            this._rowList.Clear();
            // With no row collection, as for a table adapter before Fill, the list stays empty but
            // the Reset is still raised.
            if (this._wrappedRows != null)
            {
                IEnumerator<Row> rowEnumerator = null;
                using (rowEnumerator = this._wrappedRows.GetEnumerator())
                {
                    Row row = null;
                    while (rowEnumerator.MoveNext())
                    {
                        row = rowEnumerator.Current;
                        this._rowList.Add(row);
                    }
                }
            }
            FireListResetEvent();
        }

        private bool IsPendingNewItem(int index)
        {
            // True only when the index is where the last row passed to Add now sits.
            if ((this._pendingNewItem != null) && (IndexOf(this._pendingNewItem) == index))
            {
                return true;
            }
            return false;
        }

        #endregion
    }
}
