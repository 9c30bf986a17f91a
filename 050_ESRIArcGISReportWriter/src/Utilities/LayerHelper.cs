using System.Collections;
using System.Collections.Generic;
using Microsoft.Win32;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.ReportWriter.ReportWizard;

namespace ESRI.ArcGIS.ReportWriter.Utilities
{
    /// <summary>
    /// Utility workers to handle query and manipulation of Layers and MapDataItems.
    /// </summary>
    static class LayerHelper
    {
        #region Map Query/Work Helpers
        /// <summary>
        /// Check the incoming map and determine if it has any valid reportable items.
        /// </summary>
        /// <param name="map"></param>
        /// <returns></returns>
        public static bool HasValidReportItems(IMap map)
        {
            ITableCollection mapTables = map as ITableCollection;
            // The cast comes first but is harmless for a null map since the null check runs before
            // any use.
            if (map == null || mapTables == null)
            {
                return false;
            }

            if (map.LayerCount == 0 && mapTables.TableCount == 0)
            {
                return false;
            }

            // check layers
            for (int i = 0; i < map.LayerCount; i++)
            {
                ILayer lyr = map.get_Layer(i);
                if (IsValidReportLayer(lyr))
                {
                    return true;
                }
            }

            // otherwise check for table items
            return (mapTables.TableCount > 0);
        }

        /// <summary>
        /// Method to determine if the passed layer contains a FeatureClass.  Composite layers (including map
        /// group layers) will be recursed until a valid feature layer is found.  If any layer contains
        /// valid feaures the entire composite layer will be returned as a valid report layer.
        /// </summary>
        /// <param name="layer"></param>
        /// <returns></returns>
        public static bool IsValidReportLayer(ILayer layer)
        {
            if (layer == null)
            {
                return false;
            }
            
            ICompositeLayer group = layer as ICompositeLayer;
            if (group != null)
            {
                for (int i = 0; i < group.Count; i++)
                {
                    ILayer child = group.get_Layer(i);
                    if (IsValidReportLayer(child))
                    {
                        return true;
                    }
                }
                return false;
            }

            // Invalid layers, such as those with broken data sources, are not reportable.
            return ((layer is IGeoFeatureLayer) && layer.Valid);
        }

        /// <summary>
        /// Method to populate a list of MapDataItems from a map
        /// </summary>
        /// <param name="map"></param>
        /// <param name="items"></param>
        public static int LoadMapDataItems(IMap map, ArrayList items)
        {
            if (items == null)
            {
                return 0;
            }

            // initialize the items list
            items.Clear();

            IStandaloneTableCollection standaloneTables = map as IStandaloneTableCollection;
            ITableCollection tableItems = map as ITableCollection;
            // Either table interface is enough; standalone tables take precedence below.
            if (map == null || (tableItems == null && standaloneTables == null))
            {
                return 0;
            }

            // check layers and standalone tables
            if (map.LayerCount == 0)
            {
                // The early return needs both no layers and an empty table collection.
                if ((tableItems != null && tableItems.TableCount == 0) || (standaloneTables != null && standaloneTables.StandaloneTableCount == 0))
                {
                    return 0;
                }
            }
            for (int i = 0; i < map.LayerCount; i++)
            {
                LoadLayerReportItems(map.get_Layer(i), items);
            }

            // add any standalone tables
            if (standaloneTables != null)
            {
                for (int i = 0; i < standaloneTables.StandaloneTableCount; i++)
                {
                    IStandaloneTable sTable = standaloneTables.get_StandaloneTable(i);
                    // only add valid tables to the list
                    if (sTable != null && sTable.Valid)
                    {
                        items.Add(sTable);
                    }
                }
            }
            // add any tables that are part of the map tables collection outside of standalone tables
            else
            {
                for (int i = 0; i < tableItems.TableCount; i++)
                {
                    ITable tbl = tableItems.get_Table(i);
                    if (tbl != null)
                    {
                        // check for standalone and display tables
                        IStandaloneTable sTable = tbl as IStandaloneTable;
                        if (sTable != null && sTable.Table != null)
                        {
                            // filter on valid standalone tables
                            if (!sTable.Valid)
                            {
                                continue;
                            }
                            tbl = sTable.Table;
                        }

                        IDisplayTable dTable = tbl as IDisplayTable;
                        // The display table is used so joined fields are included.
                        if (dTable != null && dTable.DisplayTable != null)
                        {
                            tbl = dTable.DisplayTable;
                        }

                        items.Add(tbl);
                    }
                }
            }
            return items.Count;
        }

        /// <summary>
        /// Helper method to recursively load valid IGeofeatureLayer items from the incoming layer
        /// </summary>
        /// <param name="layer"></param>
        /// <param name="items"></param>
        /// <returns></returns>
        public static int LoadLayerReportItems(ILayer layer, ArrayList items)
        {
            int count = 0;
            if (layer == null)
            {
                return count;
            }

            ICompositeLayer group = layer as ICompositeLayer;
            if (group != null)
            {
                for (int i = 0; i < group.Count; i++)
                {
                    ILayer child = group.get_Layer(i);
                    // Group layers are flattened, and only valid feature layers are added.
                    count += LoadLayerReportItems(child, items);
                }
                return count;
            }

            if (layer is IGeoFeatureLayer && layer.Valid)
            {
                items.Add(layer);
                count++;
            }

            return count;
        }

        /// <summary>
        /// Helper method to search a layer (or layer group) for a valid IGeoFeatureLayer to report on.
        /// </summary>
        /// <param name="layer"></param>
        /// <returns></returns>
        public static ILayer GetValidReportLayer(ILayer layer)
        {
            if (layer == null)
            {
                return null;
            }

            ICompositeLayer group = layer as ICompositeLayer;
            if (group != null)
            {
                for (int i = 0; i < group.Count; i++)
                {
                    ILayer child = GetValidReportLayer(group.get_Layer(i));
                    if (child != null)
                    {
                        return child;
                    }
                }
                return null;
            }

            if ((layer is IGeoFeatureLayer) && layer.Valid)
            {
                return layer;
            }

            return null;
        }

        #endregion

        #region Field Query/Work Helpers
        /// <summary>
        /// Attempts to load all of the fields from a table (layer, attribute table) into the list.
        /// </summary>
        /// <param name="table"></param>
        /// <param name="sourceFields"></param>
        /// <returns></returns>
        public static int LoadTableFields(ITable table, List<WizardReportField> sourceFields)
        {
            if (sourceFields == null)
            {
                return 0;
            }

            // initialize the items list
            sourceFields.Clear();

            if (table == null)
            {
                return 0;
            }

            // fields may be filtered by a layer
            ILayerFields fieldsInfo = table as ILayerFields;
            IFields fields = table.Fields;
            for (int i = 0; i < fields.FieldCount; i++)
            {
                IField field = fields.get_Field(i);
                if (field != null)
                {
                    // fields are indexed by their preserved position 
                    int fIndex = fields.FindField(field.Name);
                    IFieldInfo fInfo = (fieldsInfo != null) ? fieldsInfo.get_FieldInfo(fIndex) : null;
                    WizardReportField fld = new WizardReportField(field, fInfo, fIndex);
                    if (fld.IsValidReportField)
                    {
                        sourceFields.Add(fld);
                        // OrderIndex follows position among valid fields only, so skipped types
                        // leave no gaps.
                        fld.OrderIndex = sourceFields.Count - 1;
                    }
                }
            }
            return sourceFields.Count;
        }

        public static ITable GetInternalTable(object source)
        {
            ITable table = source as ITable;
            ILayer lyr = source as ILayer;
            IStandaloneTable staTable = source as IStandaloneTable;
            // A layer takes its display table (joins included) before its feature class; anything
            // else is returned as a table if it is one.
            if (lyr != null)
            {
                IDisplayTable dTable = lyr as IDisplayTable;
                if (dTable != null)
                {
                    table = dTable.DisplayTable as ITable;
                }
                else
                {
                    IFeatureLayer fLyr = lyr as IFeatureLayer;
                    if (fLyr != null)
                    {
                        table = fLyr.FeatureClass as ITable;
                    }
                }
            }
            else if (staTable != null)
            {
                IDisplayTable dTable = staTable as IDisplayTable;
                if (dTable != null)
                {
                    table = dTable.DisplayTable as ITable;
                }
                else
                {
                    table = staTable.Table as ITable;
                }
            }
            return table;
        }

        public static bool IsSubtypeField(ISubtypes subtypes, string fieldName)
        {
            ITable tbl = subtypes as ITable;
            if (tbl == null)
            {
                return false;
            }

            // support fully qualified field names (e.g. "myOwner.standalone.POINTID")
            string sFieldName = fieldName;
            IDataset ds = tbl as IDataset;
            if (ds != null)
            {
                ISQLSyntax sqlSyn = ds.Workspace as ISQLSyntax;
                if (sqlSyn != null)
                {
                    string qual0, qual1, qual2;
                    // Only the bare column part is kept for the index lookup.
                    sqlSyn.ParseColumnName(fieldName, out qual0, out qual1, out qual2, out sFieldName);
                }
            }

            // check if the field index is equal to the subtype field index.
            long ndx = tbl.FindField(sFieldName);
            // FindField gives -1 for an unknown name, so a missing field is never taken as the
            // subtype field.
            return (ndx >= 0 && ndx == subtypes.SubtypeFieldIndex);
        }

        /// <summary>
        /// Utility method to return the internal domain associated with this field.  If the
        /// dataset is a subtype source the domain will be set on the field based on the row's SubTypeCode
        /// </summary>
        /// <param name="row"></param>
        /// <param name="field"></param>
        /// <returns></returns>
        public static IDomain GetSubtypeDomain(IRow row, IField field)
        {
            if (row == null || field == null)
            {
                return null;
            }

            ISubtypes tableSubtype = row.Table as ISubtypes;
            IRowSubtypes rowSubtype = row as IRowSubtypes;
            if (tableSubtype != null && rowSubtype != null)
            {
                try
                {
                    return tableSubtype.get_Domain(rowSubtype.SubtypeCode, field.Name);
                }
                catch { }
            }
            return field.Domain;
        }

        public static Dictionary<object, string> GetDomainDictionary(IDomain domain)
        {
            ICodedValueDomain cvd = domain as ICodedValueDomain;
            if (cvd == null)
            {
                // Null rather than an empty dictionary for range or missing domains.
                return null;
            }
            Dictionary<object,string> dict = new Dictionary<object,string>();
            for (int i = 0, cnt = cvd.CodeCount; i < cnt; i++)
            {
                // Add throws if the domain lists the same value twice.
                dict.Add(cvd.get_Value(i),cvd.get_Name(i));
            }
            return dict;
        }

        #endregion

    }
}
