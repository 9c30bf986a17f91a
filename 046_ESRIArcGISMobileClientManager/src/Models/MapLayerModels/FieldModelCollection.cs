/*
 * Wraps a FieldCollection in an observable list of FieldModel items and mirrors each insert,
 * remove, replace and clear onto it once _isNew is false; moves are mirrored whenever the fields
 * are not empty. Each override changes _fields before calling the base method, so
 * CollectionChanged handlers see both lists already updated.
 */
using System;
using System.Collections.ObjectModel;
using ESRI.ArcGIS.Mobile.Client;

namespace ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels
{
    public class FieldModelCollection : ObservableCollection<FieldModel>
    {
        private FieldCollection _fields;
        private bool _isNew = true;

        internal FieldModelCollection(FeatureSourceModel fsModel, FieldCollection fields)
        {
            _fields = fields;
            foreach (Field field in fields)
            {
                // _isNew is still true here, so wrapping fields that already exist does not insert
                // them a second time.
                InsertItem(fields.IndexOf(field), new FieldModel(fsModel, field));
            }
            _isNew = false;
        }

        internal FieldModelCollection(FieldCollection fields)
        {
            // _isNew stays true, so later inserts, removes, replacements and clears leave these
            // fields untouched.
            _fields = fields;
        }
        
        protected override void MoveItem(int oldIndex, int newIndex)
        {
            // With no fields, the call returns before either list moves.
            if (_fields.Count <= 0)
            {
                return;
            }
            Field field = _fields[oldIndex];
            _fields.RemoveAt(oldIndex);
            _fields.Insert(newIndex, field);
            base.MoveItem(oldIndex, newIndex);
        }
        
        protected override void InsertItem(int index, FieldModel item)
        {
            if (!_isNew)
            {
                _fields.Insert(index, item.Field);
            }
            base.InsertItem(index, item);
        }
        
        protected override void RemoveItem(int index)
        {
            if (!_isNew && index > -1)
            {
                _fields.RemoveAt(index);
            }
            base.RemoveItem(index);
        }
        
        protected override void SetItem(int index, FieldModel item)
        {
            if (!_isNew)
            {
                _fields[index] = item.Field;
            }
            base.SetItem(index, item);
        }
        
        protected override void ClearItems()
        {
            // Clears the underlying fields too, unless the collection was never filled from
            // them.
            if (!_isNew)
            {
                _fields.Clear();
            }
            base.ClearItems();
        }
    }
}
