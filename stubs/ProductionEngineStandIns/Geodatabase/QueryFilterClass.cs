// Stands in for the engine's query filter coclass (QueryFilterClass), a native COM class that is not here: it keeps
// the where clause and the subfields its callers set and hands them back; its other members throw
// NotSupportedException.
namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Only WhereClause and SubFields work. IQueryFilter, IQueryFilter2 and IQueryFilter3 all read
    /// and write the same two fields, so a clause set through one interface reads back through the
    /// others. In this stub, AddField throws, whereas the engine's filter appends the field to
    /// SubFields, so callers must set SubFields as one comma-separated string. Output spatial
    /// references and SpatialResolution cannot be read or set here. Clone, Assign, IsEqual,
    /// IsIdentical and the stream and XML persistence all throw, so a filter can be neither copied
    /// nor saved, which the engine's filter supports.
    /// </summary>
    public class QueryFilterClass : QueryFilter, IQueryFilter, IQueryFilter2, IQueryFilter3, IQueryFilterDefinition, IQueryFilterDefinition2, IQueryFilterDefinition3, IQueryFilterFIDSet, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize
    {
        private string m_strWhereClause = "";
        private string m_strSubFields = "*";

        ESRI.ArcGIS.Geodatabase.IFilterDefs ESRI.ArcGIS.Geodatabase.IQueryFilterDefinition.FilterDefs { get { throw new System.NotSupportedException("The engine stand-in does not carry this member."); } set { throw new System.NotSupportedException("The engine stand-in does not carry this member."); } }
        ESRI.ArcGIS.Geodatabase.IFilterDefs ESRI.ArcGIS.Geodatabase.IQueryFilterDefinition2.FilterDefs { get { throw new System.NotSupportedException("The engine stand-in does not carry this member."); } set { throw new System.NotSupportedException("The engine stand-in does not carry this member."); } }
        ESRI.ArcGIS.Geodatabase.IFilterDefs ESRI.ArcGIS.Geodatabase.IQueryFilterDefinition3.FilterDefs { get { throw new System.NotSupportedException("The engine stand-in does not carry this member."); } set { throw new System.NotSupportedException("The engine stand-in does not carry this member."); } }
        ESRI.ArcGIS.Geometry.ISpatialReference ESRI.ArcGIS.Geodatabase.IQueryFilter.get_OutputSpatialReference(string FieldName) { throw new System.NotSupportedException("The engine stand-in does not carry this member."); }
        double ESRI.ArcGIS.Geodatabase.IQueryFilter3.SpatialResolution { get { throw new System.NotSupportedException("The engine stand-in does not carry this member."); } set { throw new System.NotSupportedException("The engine stand-in does not carry this member."); } }
        string ESRI.ArcGIS.Geodatabase.IQueryFilter.SubFields { get { return m_strSubFields; } set { m_strSubFields = value; } }
        string ESRI.ArcGIS.Geodatabase.IQueryFilter.WhereClause { get { return m_strWhereClause; } set { m_strWhereClause = value; } }
        string ESRI.ArcGIS.Geodatabase.IQueryFilter2.SubFields { get { return m_strSubFields; } set { m_strSubFields = value; } }
        string ESRI.ArcGIS.Geodatabase.IQueryFilter2.WhereClause { get { return m_strWhereClause; } set { m_strWhereClause = value; } }
        string ESRI.ArcGIS.Geodatabase.IQueryFilter3.SubFields { get { return m_strSubFields; } set { m_strSubFields = value; } }
        string ESRI.ArcGIS.Geodatabase.IQueryFilter3.WhereClause { get { return m_strWhereClause; } set { m_strWhereClause = value; } }
        string ESRI.ArcGIS.Geodatabase.IQueryFilterDefinition.PostfixClause { get { throw new System.NotSupportedException("The engine stand-in does not carry this member."); } set { throw new System.NotSupportedException("The engine stand-in does not carry this member."); } }
        string ESRI.ArcGIS.Geodatabase.IQueryFilterDefinition2.PostfixClause { get { throw new System.NotSupportedException("The engine stand-in does not carry this member."); } set { throw new System.NotSupportedException("The engine stand-in does not carry this member."); } }
        string ESRI.ArcGIS.Geodatabase.IQueryFilterDefinition3.PostfixClause { get { throw new System.NotSupportedException("The engine stand-in does not carry this member."); } set { throw new System.NotSupportedException("The engine stand-in does not carry this member."); } }
        string ESRI.ArcGIS.Geodatabase.IQueryFilterDefinition2.PrefixClause { get { throw new System.NotSupportedException("The engine stand-in does not carry this member."); } set { throw new System.NotSupportedException("The engine stand-in does not carry this member."); } }
        string ESRI.ArcGIS.Geodatabase.IQueryFilterDefinition3.PrefixClause { get { throw new System.NotSupportedException("The engine stand-in does not carry this member."); } set { throw new System.NotSupportedException("The engine stand-in does not carry this member."); } }
        void ESRI.ArcGIS.Geodatabase.IQueryFilter.AddField(string subField) { throw new System.NotSupportedException("The engine stand-in does not carry this member."); }
        void ESRI.ArcGIS.Geodatabase.IQueryFilter.set_OutputSpatialReference(string FieldName, ESRI.ArcGIS.Geometry.ISpatialReference OutputSpatialReference) { throw new System.NotSupportedException("The engine stand-in does not carry this member."); }
        void ESRI.ArcGIS.Geodatabase.IQueryFilter2.AddField(string subField) { throw new System.NotSupportedException("The engine stand-in does not carry this member."); }
        void ESRI.ArcGIS.Geodatabase.IQueryFilter3.AddField(string subField) { throw new System.NotSupportedException("The engine stand-in does not carry this member."); }
        void ESRI.ArcGIS.Geodatabase.IQueryFilterDefinition3.GetPaginationClause(out int Offset, out int RowCount) { throw new System.NotSupportedException("The engine stand-in does not carry this member."); }
        void ESRI.ArcGIS.Geodatabase.IQueryFilterDefinition3.SetPaginationClause(int Offset, int RowCount) { throw new System.NotSupportedException("The engine stand-in does not carry this member."); }
        ESRI.ArcGIS.esriSystem.IClone ESRI.ArcGIS.esriSystem.IClone.Clone() { throw new System.NotSupportedException("The engine stand-in does not carry this member."); }
        void ESRI.ArcGIS.esriSystem.IClone.Assign(ESRI.ArcGIS.esriSystem.IClone src) { throw new System.NotSupportedException("The engine stand-in does not carry this member."); }
        bool ESRI.ArcGIS.esriSystem.IClone.IsEqual(ESRI.ArcGIS.esriSystem.IClone other) { throw new System.NotSupportedException("The engine stand-in does not carry this member."); }
        bool ESRI.ArcGIS.esriSystem.IClone.IsIdentical(ESRI.ArcGIS.esriSystem.IClone other) { throw new System.NotSupportedException("The engine stand-in does not carry this member."); }
        void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID) { throw new System.NotSupportedException("The engine stand-in does not carry this member."); }
        void ESRI.ArcGIS.esriSystem.IPersistStream.IsDirty() { throw new System.NotSupportedException("The engine stand-in does not carry this member."); }
        void ESRI.ArcGIS.esriSystem.IPersistStream.Load(ESRI.ArcGIS.esriSystem.IStream pstm) { throw new System.NotSupportedException("The engine stand-in does not carry this member."); }
        void ESRI.ArcGIS.esriSystem.IPersistStream.Save(ESRI.ArcGIS.esriSystem.IStream pstm, int fClearDirty) { throw new System.NotSupportedException("The engine stand-in does not carry this member."); }
        void ESRI.ArcGIS.esriSystem.IPersistStream.GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize) { throw new System.NotSupportedException("The engine stand-in does not carry this member."); }
        void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out System.Guid pClassID) { throw new System.NotSupportedException("The engine stand-in does not carry this member."); }
        void ESRI.ArcGIS.esriSystem.IXMLSerialize.Serialize(ESRI.ArcGIS.esriSystem.IXMLSerializeData data) { throw new System.NotSupportedException("The engine stand-in does not carry this member."); }
        void ESRI.ArcGIS.esriSystem.IXMLSerialize.Deserialize(ESRI.ArcGIS.esriSystem.IXMLSerializeData data) { throw new System.NotSupportedException("The engine stand-in does not carry this member."); }
            ESRI.ArcGIS.Geometry.ISpatialReference IQueryFilter2.this[string FieldName] { get { throw new System.NotSupportedException("The engine stand-in does not carry this member."); } set { throw new System.NotSupportedException("The engine stand-in does not carry this member."); } }
        ESRI.ArcGIS.Geometry.ISpatialReference IQueryFilter3.this[string FieldName] { get { throw new System.NotSupportedException("The engine stand-in does not carry this member."); } set { throw new System.NotSupportedException("The engine stand-in does not carry this member."); } }
    }
}
