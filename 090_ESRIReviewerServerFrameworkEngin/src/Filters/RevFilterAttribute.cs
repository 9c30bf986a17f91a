/*
 * Wraps a prebuilt SQL condition as a filter: the constructor stores table, field and clause text,
 * and GetWhereClause hands back that text unchanged.
 */
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ReviewerServer.Framework.Engine.Filters
{
    public class RevFilterAttribute : IRevFilterAttribute
    {
        readonly string _whereClause;

        public RevFilterAttribute(string sTableName, string sFieldName, string sWhereClause)
        {
            ((IRevFilter)this).TableName = sTableName;
            ((IRevFilterAttribute)this).FieldName =sFieldName ?? string.Empty;
            _whereClause = sWhereClause;
        }
        ~RevFilterAttribute()
        {
        }
        public virtual void Dispose()
        {
        }

        # region IRevFilter Members
        string IRevFilter.TableName { get; set; }
        /// <summary>
        /// The connection type is ignored; every call returns the same stored text.
        /// </summary>
        public string GetWhereClause(esriConnectionDBMS connectionDBMS)
        {
            return _whereClause;
        }
        #endregion

        #region IRevFilterAttribute Members

        string IRevFilterAttribute.FieldName { get; set; }

        #endregion
    }
}
