namespace ESRI.ArcGIS.ReportWriter.Core.Utilities
{
    #region Using directives

    using System.Collections;
    using System.Collections.Generic;
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.ReportWriter.Core.Report;

    #endregion

    /// <summary>
    /// Helper methods for the layers and tables of a map.
    /// </summary>
    internal static class LayerHelper
    {
        /// <summary>
        /// Checks if the supplied map has layer or tables for report. Excludes the annotation layers.
        /// </summary>
        /// <param name="map">the map or NULL</param>
        /// <returns>true if there are valid layers or tables</returns>
        public static bool HasValidReportItems(IMap map)
        {
            // A null map has nothing to report on, so the layer and table counts are never read.
            if (null == map)
            {
                return false;
            }

            // Only maps that also expose their tables can qualify; without that interface the
            // layers are not examined at all.
            ITableCollection tables = map as ITableCollection;
            if (null == tables)
            {
                return false;
            }

            // An empty map has no layers to walk and no tables to count, so it can return false at
            // once.
            if ((0 == map.LayerCount) && (0 == tables.TableCount))
            {
                tables = null;
                return false;
            }

            bool valueOut = false;
            // The assignment and increment run after each body pass, so valueOut holds the result
            // for layer i-1 when the condition is tested. The loop stops on the first valid layer.
            for (int i = 0;
                 !valueOut && i < map.LayerCount;
                 valueOut = IsValidReportLayer(map.get_Layer(i)),
                 i++)
            {
            }

            // When no layer qualifies, any table at all counts. The tables themselves are not
            // checked for validity here.
            if (!valueOut)
            {
                valueOut = tables.TableCount > 0;
            }

            tables = null;

            return valueOut;
        }

        /// <summary>
        /// Checks if the supplied layer is a valid report layer, a layer or document layers.
        /// </summary>
        /// <param name="layer">the layer or NULL</param>
        /// <returns> true if the supplied layer is valid</returns>
        public static bool IsValidReportLayer(ILayer layer)
        {
            // A null layer is never a report item.
            if (null == layer)
            {
                return false;
            }

            // A group or other composite layer is valid if any descendant at any depth is valid.
            // The composite itself is never returned as a report item.
            ICompositeLayer compositeLayer = layer as ICompositeLayer;
            if (null != compositeLayer)
            {
                bool valueOut = false;
                // Same trailing-assignment pattern as HasValidReportItems: it checks child i-1 and
                // stops at the first valid child.
                for (int i = 0;
                     !valueOut && i < compositeLayer.Count;
                     valueOut = IsValidReportLayer(compositeLayer.get_Layer(i)),
                     i++)
                {
                }

                compositeLayer = null;

                return valueOut;
            }

            // Only geo feature layers whose data source is valid count. Rasters, annotation and
            // other non-feature layers fall through as false.
            bool valueOut2 = false;
            IGeoFeatureLayer geoLayer = layer as IGeoFeatureLayer;

            if (null != geoLayer)
            {
                valueOut2 = geoLayer.Valid;
                geoLayer = null;
            }

            return valueOut2;
        }

        /// <summary>
        /// Puts all the layers and tables in this map into an array or ITable Array depending on what type of object
        /// </summary>
        /// <param name="map">the map document</param>
        /// <param name="items">the array</param>
        /// <returns> the number of items loaded</returns>
        public static int LoadMapDataItems(IMap map, ArrayList items)
        {
            // With no list to fill, nothing is cleared and 0 is returned.
            if (null == items)
            {
                return 0;
            }

            // The list is cleared before map is checked, so a null map still empties the caller's
            // list.
            items.Clear();

            IStandaloneTableCollection itc = map as IStandaloneTableCollection;
            ITableCollection tc = map as ITableCollection;

            // The map must expose at least one of the two table interfaces; otherwise its layers
            // are not loaded either.
            if (null == map || (null == tc && null == itc))
            {
                return 0;
            }

            // With no layers, an empty table collection means nothing to load. Either interface
            // reporting zero is enough to stop.
            if (0 == map.LayerCount)
            {
                if ((null != tc && 0 == tc.TableCount) || (null != itc &&  0 == itc.StandaloneTableCount ))
                {
                    return 0;
                }
            }

            // Layers are added first, flattened from composites in map order, so tables always
            // come after every layer in the list.
            for (int i = 0; i < map.LayerCount; i++)
            {
                LoadLayerReportItems(map.get_Layer(i), items);
            }
            // The standalone table interface is preferred. Its items are added as IStandaloneTable
            // objects, not as ITable.
            if (null != itc)
            {
                for (int i = 0; i < itc.StandaloneTableCount; i++)
                {
                    IStandaloneTable standTable = itc.get_StandaloneTable(i);
                    // Standalone tables with a broken data source are skipped.
                    if (null != standTable && standTable.Valid)
                    {
                        items.Add(standTable);
                    }
                }
            }
            else
            {
                // In this fallback branch items are unwrapped to the underlying or display table.
                // The list then holds ITable objects rather than map wrappers.
                for (int i = 0; i < tc.TableCount; i++)
                {
                    ITable table = tc.get_Table(i);
                    if (null != table)
                    {
                        IStandaloneTable standTable = table as IStandaloneTable;
                        if (null != standTable && null != standTable.Table)
                        {
                            // An invalid standalone table is dropped, not added unwrapped.
                            if (!standTable.Valid)
                            {
                                continue;
                            }
                            table = standTable.Table;
                        }
                        // The display table includes joined fields, so it is preferred over the
                        // raw table when one exists.
                        IDisplayTable displayTable = table as IDisplayTable;
                        if (null != displayTable && null != displayTable.DisplayTable)
                        {
                            table = displayTable.DisplayTable;
                        }
                        items.Add(table);
                    }
                }
            }
            return items.Count;
        }

        /// <summary>
        /// Loads a layer recursively until it finds something that is a valid report item.
        /// </summary>
        /// <param name="layer">the layer</param>
        /// <param name="items">the array list</param>
        /// <returns> the items loaded</returns>
        public static int LoadLayerReportItems(ILayer layer, ArrayList items)
        {
            // The return is the number of items this call added, including those from nested
            // composites. The list is not cleared here.
            int valueOut = 0;
            if (null == layer)
            {
                return valueOut;
            }

            // Composite layers are never added themselves. Only their leaf feature layers are
            // added, in depth-first order.
            ICompositeLayer compLayer = layer as ICompositeLayer;
            if (null != compLayer)
            {
                for (int i = 0; i < compLayer.Count; i++)
                {
                    ILayer lay = compLayer.get_Layer(i);
                    valueOut += LoadLayerReportItems(lay, items);
                }
                return valueOut;
            }

            // Only valid geo feature layers are added; every other leaf type adds nothing.
            if (layer is IGeoFeatureLayer && layer.Valid)
            {
                items.Add(layer);
                valueOut++;
            }
            return valueOut;
        }

        /// <summary>
        /// Searches the input layer or it's child layers until it finds a valid report layer
        /// </summary>
        /// <param name="layer">the layer to search</param>
        /// <returns>a layer or null</returns>
        public static ILayer GetValidReportLayer(ILayer layer)
        {
            if (null == layer)
            {
                return null;
            }
            // This is a depth-first search that returns the first valid leaf in child order.
            ICompositeLayer compositeLayer = layer as ICompositeLayer;
            if (null != compositeLayer)
            {
                for (int i = 0; i < compositeLayer.Count; i++)
                {
                    ILayer valueOut = GetValidReportLayer(compositeLayer.get_Layer(i));
                    if (null != valueOut)
                    {
                        return valueOut;
                    }
                }
                return null;
            }

            // A leaf that is not a valid geo feature layer yields null, so the search moves on to
            // the next sibling.
            if (layer is IGeoFeatureLayer && layer.Valid)
            {
                return layer;
            }
            return null;
        }

        /// <summary>
        /// Loads all valid (not Text Blob or Binary) fields
        /// </summary>
        /// <param name="table">the table </param>
        /// <param name="sourceFields">the list of fields what will be populated</param>
        /// <returns>the number of fields loaded</returns>
        public static int LoadTableFields(ITable table, List<ReportField> sourceFields)
        {
            // With no list to fill, it returns 0 and touches nothing.
            if (null == sourceFields)
            {
                return 0;
            }

            // The list is cleared before table is checked, so a null table leaves the caller's
            // list empty.
            sourceFields.Clear();

            if (null == table)
            {
                return 0;
            }

            // Layers expose per-field display info; a plain table gives null info to ReportField.
            ILayerFields layerFields = table as ILayerFields;
            IFields tableFields = table.Fields;

            for (int i = 0; i < tableFields.FieldCount; i++)
            {
                IField aField = tableFields.get_Field(i);
                if (null != aField)
                {
                    // The index comes from a lookup by name rather than the loop counter, and it
                    // is passed to both the field info and ReportField.
                    int findIndex = tableFields.FindField(aField.Name);
                    IFieldInfo info = null != layerFields ? layerFields.get_FieldInfo(findIndex) : null;
                    ReportField field = new ReportField(aField, info, findIndex);

                    // Fields that ReportField rejects are disposed right away, because they are
                    // never added to the list.
                    if (!field.IsValidReportField)
                    {
                        field.Dispose();
                        continue;
                    }

                    sourceFields.Add(field);
                    // OrderIndex is the position among the accepted fields only. With fields A,
                    // B(rejected), C, field C gets OrderIndex 1.
                    field.OrderIndex = sourceFields.Count - 1;
                }
            }
            return sourceFields.Count;
        }

        /// <summary>
        /// Looks at a layer, table, or table container for a default name that can be used as a label.
        /// </summary>
        /// <param name="sourceObject">the table or layer</param>
        /// <returns>a field name or string empty</returns>
        public static string GetDefaultFieldName(object sourceObject)
        {
            // The order is: the layer or table's own display field, then the first string field,
            // then the OID field, then an empty string.
            string methodFieldName = string.Empty;
            if (null == sourceObject)
            {
                return methodFieldName;
            }

            IFeatureLayer featLayer = sourceObject as IFeatureLayer;
            if (null != featLayer)
            {
                // Feature layers are checked before standalone tables. An object implementing both
                // uses the layer's display field.
                methodFieldName = featLayer.DisplayField;
            }
            else
            {
                IStandaloneTable standTable = sourceObject as IStandaloneTable;
                if (null != standTable)
                {
                    methodFieldName = standTable.DisplayField;
                }
            }

            if (!string.IsNullOrEmpty(methodFieldName))
            {
                return methodFieldName;
            }

            // The lookup falls back to the display table, so a string field from a joined table
            // can be chosen.
            ITable theTable = GetInternalTable(sourceObject);
            if (null != theTable)
            {
                IField fld = FindFirstFieldOfType(theTable.Fields, esriFieldType.esriFieldTypeString);
                if (null != fld)
                {
                    methodFieldName = fld.Name;
                }

                if (!string.IsNullOrEmpty(methodFieldName))
                {
                    return methodFieldName;
                }

                // A table without an object ID and without string fields yields an empty string.
                if (theTable.HasOID)
                {
                    return theTable.OIDFieldName;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Locates the first field of the given type in the given fields collection
        /// </summary>
        /// <param name="fields">the fields to search</param>
        /// <param name="type">the type of field.</param>
        /// <returns>an instance of the first matching field or null</returns>
        public static IField FindFirstFieldOfType(IFields fields, esriFieldType type)
        {
            if (null == fields)
            {
                return null;
            }

            // The count is read once, before the loop starts.
            int nf = fields.FieldCount;
            for (int i = 0; i < nf; i++)
            {
                IField fld = fields.get_Field(i);
                if (null != fld && fld.Type == type)
                {
                    return fld;
                }

                fld = null;
            }

            return null;
        }

        /// <summary>
        /// Returns an ITable from the given layer or object
        /// </summary>
        /// <param name="source">the source, a layer or table </param>
        /// <returns>an ITable instance or null</returns>
        public static ITable GetInternalBaseTable(object source)
        {
            // Resolves to the display or underlying table, then strips any join wrappers to reach
            // the source table.
            return GetBaseTable(GetInternalTable(source));
        }

        /// <summary>
        /// Returns an ITable from the given layer or object
        /// </summary>
        /// <param name="source">the source, a layer or table </param>
        /// <returns>an ITable instance or null</returns>
        public static ITable GetInternalTable(object source)
        {
            // An object that is already an ITable is returned as is, unless it is also a layer or
            // standalone table.
            ITable internalTable = source as ITable;

            ILayer layer = source as ILayer;
            IStandaloneTable sTable = source as IStandaloneTable;

            // A layer wins over a standalone table when an object implements both.
            if (null != layer)
            {
                IDisplayTable iDTable = layer as IDisplayTable;
                if (null != iDTable)
                {
                    // The display table includes joins; the feature class is the fallback when the
                    // layer has no display table.
                    internalTable = iDTable.DisplayTable;
                }
                else
                {
                    IFeatureLayer iFLayer = layer as IFeatureLayer;
                    if (null != iFLayer)
                    {
                        internalTable = iFLayer.FeatureClass as ITable;
                    }
                }
            }
            else if (null != sTable)
            {
                IDisplayTable iDTable = sTable as IDisplayTable;
                if (null != iDTable)
                {
                    internalTable = iDTable.DisplayTable;
                }
                else
                {
                    internalTable = sTable.Table;
                }
            }

            return internalTable;
        }

        /// <summary>
        /// Checks if a field is a subtype field of a table.
        /// Since a subtype field is usually the subfield of some other field, the table usually cannot find
        /// it because it will look for the field with the base name.
        /// </summary>
        /// <param name="subtypes">the subtypes interface of the table</param>
        /// <param name="fieldName">the subtype field</param>
        /// <returns>true or false</returns>
        public static bool IsSubtypeField(ISubtypes subtypes, string fieldName)
        {
            // The subtypes are expected on the table object itself; anything else is not a table
            // with subtypes.
            ITable subtable = subtypes as ITable;
            if (null == subtable)
            {
                return false;
            }

            string fName = fieldName;

            IDataset ds = subtable as IDataset;
            
            if (null != ds)
            {
                // The name may be fully qualified. The workspace's SQL syntax splits it, and only
                // the final column part is looked up. Without SQL syntax the name is used
                // unchanged.
                ISQLSyntax syn = ds.Workspace as ISQLSyntax;
                if (null != syn)
                {
                    string str1;
                    string str2;
                    string str3;
                    syn.ParseColumnName(fieldName, out str1, out str2, out str3, out fName);
                }
            }

            long fieldIndex = subtable.FindField(fName);

            // A name that does not resolve returns -1, and this guard keeps that from matching.
            return fieldIndex >= 0 && fieldIndex == subtypes.SubtypeFieldIndex;
        }

        /// <summary>
        /// Gets the correct domain for a field in a row.
        /// </summary>
        /// <param name="row">the row</param>
        /// <param name="field">the field</param>
        /// <returns>the domain or null</returns>
        public static IDomain GetSubtypeDomain(IRow row, IField field)
        {
            if (null == row || null == field)
            {
                return null;
            }

            ISubtypes subtypes = row.Table as ISubtypes;
            IRowSubtypes rowSubtypes = row as IRowSubtypes;
            if (null != subtypes && null != rowSubtypes)
            {
                // The exception from a field with no subtype-specific domain is swallowed, and the
                // field's own domain is used instead.
                try
                {
                    return subtypes.get_Domain(rowSubtypes.SubtypeCode, field.Name);
                }
                catch
                {
                }
            }

            // This is also the result for rows without subtype support.
            return field.Domain;
        }

        /// <summary>
        /// Converts a coded value domain to a list that can be used in tools. 
        /// </summary>
        /// <param name="domain">the domain</param>
        /// <returns>the dictionary filled with each value as key and the name as value. If a domian is not a coded list
        /// then this returns null</returns>
        public static Dictionary<object, string> GetDomainDictionary(IDomain domain)
        {
            ICodedValueDomain codedDomain = domain as ICodedValueDomain;
            if (null == codedDomain)
            {
                return null;
            }

            // Codes are used as keys. A domain that repeats a code makes Add throw.
            Dictionary<object, string> domainDict = new Dictionary<object, string>();

            int numCodes = codedDomain.CodeCount;
            for (int i = 0; i < numCodes; i++)
            {
                domainDict.Add(codedDomain.get_Value(i), codedDomain.get_Name(i));
            }
            return domainDict;
        }

        /// <summary>
        /// Locates a base table in a map and returns the referencing object
        /// </summary>
        /// <param name="map">the map</param>
        /// <param name="baseTable">the base table</param>
        /// <returns>an object that references the base table or null</returns>
        public static object FindBaseTableInMap(IMap map, ITable baseTable)
        {
            // With a null map or null table the table itself is returned, and it is null when
            // baseTable is null.
            if (null == map || null == baseTable)
            {
                return baseTable;
            }

            // Layers are searched before standalone tables, so the first layer match wins over a
            // table match.
            for (int i = 0; i < map.LayerCount; i++)
            {
                object valueOut = FindBaseTableInLayer(map.get_Layer(i), baseTable);
                if (null != valueOut)
                {
                    return valueOut;
                }
            }

            // Only the standalone table collection is searched. A map without that interface
            // returns null here.
            return FindBaseTableInTableCollection(map as IStandaloneTableCollection, baseTable);
        }

        /// <summary>
        /// Locates a base table in a layer and returns the referencing object
        /// </summary>
        /// <param name="layer">the layer</param>
        /// <param name="baseTable">the base table</param>
        /// <returns>an object that references the base table or null</returns>
        public static object FindBaseTableInLayer(ILayer layer, ITable baseTable)
        {
            if (null == layer || null == baseTable)
            {
                return null;
            }

            ICompositeLayer compositeLayer = layer as ICompositeLayer;
            if (null != compositeLayer)
            {
                for (int i = 0; i < compositeLayer.Count; i++)
                {
                    object valueOut = FindBaseTableInLayer(compositeLayer.get_Layer(i), baseTable);
                    if (null != valueOut)
                    {
                        return valueOut;
                    }
                }
                return null;
            }

            // Tables are compared by reference after joins are removed, so a joined layer still
            // matches its source table.
            ITable internalTable = GetInternalBaseTable(layer);

            // When internalTable is null this comparison is false, so the null check adds nothing
            // but clarity.
            if (null != internalTable && internalTable == baseTable)
            {
                return layer;
            }

            return null;
        }

        /// <summary>
        /// Locates a base table in an standalone table collection of a map, and returns the referencing object
        /// </summary>
        /// <param name="standaloneTables">the map standalone table collection</param>
        /// <param name="baseTable">the base table</param>
        /// <returns>an object that references the base table or null</returns>
        public static object FindBaseTableInTableCollection(IStandaloneTableCollection standaloneTables,
                                                            ITable baseTable)
        {
            if (null == standaloneTables || null == baseTable)
            {
                return null;
            }

            for (int i = 0; i < standaloneTables.StandaloneTableCount; i++)
            {
                IStandaloneTable aTable = standaloneTables.get_StandaloneTable(i);
                if (GetInternalBaseTable(aTable) == baseTable)
                {
                    return aTable;
                }
            }

            return null;
        }

        /// <summary>
        /// Determins if the layers or tables in a map contains a reference to the supplied table
        /// </summary>
        /// <param name="map">the map</param>
        /// <param name="table">the table</param>
        /// <returns>true if the table is in the map, false otherwise</returns>
        public static bool IsTableInMap(IMap map, ITable table)
        {
            if (null == map || null == table)
            {
                return false;
            }

            // The out value is required by the call but is not used here.
            ILayer foundLayer = null;
            for (int i = 0; i < map.LayerCount; i++)
            {
                ILayer aLayer = map.get_Layer(i);
                if (IsDisplayTableInLayer(table, aLayer, out foundLayer))
                {
                    return true;
                }
            }

            // Standalone tables are checked before the generic table collection. Both may list the
            // same tables.
            if (IsTableInStandaloneTableCollection(map as IStandaloneTableCollection, table))
            {
                return true;
            }

            return IsTableInTableCollection(map as ITableCollection, table);
        }

        /// <summary>
        /// Indicates if the supplied standalone table collection has a reference to the supplied table.
        /// </summary>
        /// <param name="standaloneTables">the table collection</param>
        /// <param name="table">the table</param>
        /// <returns>true if the table is in the collection, false otherwise</returns>
        public static bool IsTableInStandaloneTableCollection(IStandaloneTableCollection standaloneTables, ITable table)
        {
            if (null == standaloneTables || null == table)
            {
                return false;
            }

            for (int i = 0; i < standaloneTables.StandaloneTableCount; i++)
            {
                IStandaloneTable aTable = standaloneTables.get_StandaloneTable(i);
                if (IsDisplayTableInTable(table, aTable as ITable))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Indicates if the supplied table collection has a reference to the supplied table.
        /// </summary>
        /// <param name="tableCollection">the table collection</param>
        /// <param name="table">the table</param>
        /// <returns>true if the table is in the collection, false otherwise</returns>
        public static bool IsTableInTableCollection(ITableCollection tableCollection, ITable table)
        {
            if (null == tableCollection || null == table)
            {
                return false;
            }

            for (int i = 0; i < tableCollection.TableCount; i++)
            {
                ITable aTable = tableCollection.get_Table(i);
                if (IsDisplayTableInTable(table, aTable))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Indicates if a table is in a layer, if the layer is a composite layer then any sub layers will be searched.
        /// </summary>
        /// <param name="table">the table</param>
        /// <param name="layer">the layer</param>
        /// <param name="foundLayer">the layer that has a reference to the table if different from the input layer</param>
        /// <returns>true if the table is in the layer, false otherwise</returns>
        public static bool IsDisplayTableInLayer(ITable table, ILayer layer, out ILayer foundLayer)
        {
            foundLayer = null;

            if (null == table || null == layer)
            {
                return false;
            }

            // The out layer is the innermost leaf that matched. The check on foundLayer stops an
            // outer level from overwriting it.
            ICompositeLayer compositeLayer = layer as ICompositeLayer;
            if (null != compositeLayer)
            {
                for (int i = 0; i < compositeLayer.Count; i++)
                {
                    ILayer subLayer = compositeLayer.get_Layer(i);
                    if (IsDisplayTableInLayer(table, subLayer, out foundLayer))
                    {
                        if (null == foundLayer)
                        {
                            foundLayer = subLayer;
                        }
                        return true;
                    }
                }

                return false;
            }

            // A leaf layer matches only if it is itself a table, a display table or an attribute
            // table that refers to the table.
            return IsDisplayTableInTable(table, layer as ITable);
        }

        /// <summary>
        /// Determines if a table reference is the supplied table or the supplied table is the table referenced by the
        /// other table. 
        /// </summary>
        /// <param name="table">the table</param>
        /// <param name="mapTable">the map table</param>
        /// <returns>true if the table is the same as the map table, or the map table is a reference to the table,
        /// otherwise false</returns>
        public static bool IsDisplayTableInTable(ITable table, ITable mapTable)
        {
            if (null == table || null == mapTable)
            {
                return false;
            }

            // The display table, the attribute table and direct identity are each accepted, tried
            // in that order.
            IDisplayTable iDTable = mapTable as IDisplayTable;
            if (null != iDTable && iDTable.DisplayTable == table)
            {
                return true;
            }

            IAttributeTable iATable = mapTable as IAttributeTable;
            if (null != iATable && iATable.AttributeTable == table)
            {
                return true;
            }

            return mapTable == table;
        }

        /// <summary>
        /// Loads the default table if the supplied table is a join or relate table.
        /// This is mostly for backward compatibility.
        /// </summary>
        /// <param name="table">the table</param>
        /// <returns>the original table or a table reference</returns>
        public static ITable GetBaseTable(ITable table)
        {
            // Nested joins are unwrapped recursively until a table that is not a join remains.
            IRelQueryTable relTable = table as IRelQueryTable;
            if (null != relTable)
            {
                return GetBaseTable(relTable.SourceTable);
            }
            return table;
        }

        /// <summary>
        /// Loads all of the relationship classes that are on this feature or all the memory relation classes in the
        /// base table or map, or module.
        /// </summary>
        /// <param name="sourceItem">the source item, a feature or base table or a module or map</param>
        /// <param name="relationships">the list of filled relationships</param>
        /// <returns>true always </returns>
        public static bool LoadRelates(object sourceItem, ref List<IRelationshipClass> relationships)
        {
            // A null list is replaced, and the caller sees the new list through ref. An existing
            // list is emptied first.
            if (null == relationships)
            {
                relationships = new List<IRelationshipClass>();
            }

            relationships.Clear();

            // Relationships stored on the base class come first, then in-memory ones from the
            // source if it is a map or a relationship collection. Duplicates are not removed.
            AddObjectClassRelates(GetInternalBaseTable(sourceItem) as IObjectClass, ref relationships);

            AddMemoryRelates(sourceItem as IRelationshipClassCollection, ref relationships);

            return true;
        }

        /// <summary>
        /// Adds all relationship classes that exist on an ITable or IFeatureClass, in any role of that object
        /// </summary>
        /// <param name="objectClass">the object class, or an ITable implements IObjectClass</param>
        /// <param name="relationships">the list of relationships</param>
        /// <returns>the number of relationships loaded</returns>
        public static int AddObjectClassRelates(IObjectClass objectClass, ref List<IRelationshipClass> relationships)
        {
            if (null == objectClass)
            {
                return 0;
            }

            // Any role includes relationships where this class is the origin and those where it is
            // the destination.
            return AddEnumRelationships(objectClass.get_RelationshipClasses(esriRelRole.esriRelRoleAny),
                                        ref relationships);
        }

        /// <summary>
        /// Adds the relationships on a RelationshipClassCollection or IMap
        /// </summary>
        /// <param name="relationshipClassCollection">relationshipClassCollection the relationship classCollection, or
        ///  a map that implements relationship classCollection</param>
        /// <param name="relationships">the list of relationships</param>
        /// <returns>the number of relationships loaded</returns>
        public static int AddMemoryRelates(IRelationshipClassCollection relationshipClassCollection,
                                           ref List<IRelationshipClass> relationships)
        {
            if (null == relationshipClassCollection)
            {
                return 0;
            }
            return AddEnumRelationships(relationshipClassCollection.RelationshipClasses, ref relationships);
        }

        /// <summary>
        /// Adds all the enumerated relationships in Enum Relationship Class to the supplied list of relationships
        /// </summary>
        /// <param name="enumRC">the Enum</param>
        /// <param name="relationships">the list</param>
        /// <returns>the number of relationships added</returns>
        public static int AddEnumRelationships(IEnumRelationshipClass enumRC, ref List<IRelationshipClass> relationships)
        {
            if (null == enumRC || null == relationships)
            {
                return 0;
            }

            int itemCount = 0;
            // Reset restarts the enumeration, so an enumerator that was partly read before is
            // still fully listed.
            enumRC.Reset();
            for (IRelationshipClass relClass = enumRC.Next();
                 null != relClass;
                 relClass = enumRC.Next())
            {
                relationships.Add(relClass);
                itemCount++;
            }

            return itemCount;
        }

        /// <summary>
        /// Locates the destination class that is on a relationship.
        /// </summary>
        /// <param name="relationship">the relationship</param>
        /// <param name="parentSource">the parent source item we are relating from</param>
        /// <param name="map">the map we are using</param>
        /// <returns>either a feature or table that is the destination object of the relationship or null</returns>
        public static object GetRelationshipTargetObject(IRelationshipClass relationship, object parentSource, IMap map)
        {
            if (null == relationship)
            {
                return null;
            }

            object dest = null;
            // With no parent, the destination class is always the target.
            if (null == parentSource)
            {
                dest = relationship.DestinationClass;
            }
            else
            {
                // When the destination is the parent's own table, the relationship is followed
                // back to the origin class instead. The parent is cast to ITable first, so a layer
                // passed as parent gives a null base table here.
                ITable baseTable = GetInternalBaseTable(parentSource as ITable);
                if (relationship.DestinationClass != baseTable)
                {
                    dest = relationship.DestinationClass;
                    
                }
                if (null == dest)
                {
                    dest = relationship.OriginClass;
                }
            }

            // The map's layer or table for the class is preferred. If the class is not in the map,
            // the class itself is returned.
            object target = FindBaseTableInMap(map, dest as ITable);
            if (null == target)
            {
                return dest;
            }
            return target;
        }
    }

    #region Other items

    /// <summary>
    /// Helper methods for map documents.
    /// </summary>
    internal static class MapDocumentHelper
    {
        /// <summary>
        /// Gets the current extent of the document.
        /// </summary>
        /// <param name="mapDocument">the map that contains the current view.</param>
        /// <returns>the envelope or null</returns>
        public static ESRI.ArcGIS.Geometry.IGeometry GetCurrentExtent(IMapDocument mapDocument)
        {
            // A document with no active view, for example one not yet opened, gives null instead
            // of throwing.
            if (null == mapDocument || null == mapDocument.ActiveView)
            {
                return null;
            }
            return mapDocument.ActiveView.Extent;
        }
    }
    #endregion
}
