using System.Linq;
using System.Text;

namespace Esri.ArcGISRuntime.Portal.Utils
{
    /// <summary>
    /// Builds a portal search query string ("(title:"A" AND owner:"x") OR ...", "group:"id"",
    /// "NOT (type:"Code Attachment" OR ...)"); converts to the string it holds.
    /// </summary>
    /// <remarks>Written from its callers (ArcGISPortalInfo's featured, home page and basemap searches).</remarks>
    internal sealed class QueryBuilder
    {
        private readonly StringBuilder _query = new StringBuilder();

        /// <summary>
        /// Appends <paramref name="query"/> joined by AND; an empty one is skipped.
        /// </summary>
        public QueryBuilder Add(string query)
        {
            return Join(" AND ", query);
        }

        public QueryBuilder And(string query)
        {
            return Join(" AND ", query);
        }

        public QueryBuilder Or(string query)
        {
            return Join(" OR ", query);
        }

        /// <summary>
        /// Appends <paramref name="query"/> negated (AND NOT ...); an empty one is skipped.
        /// </summary>
        public QueryBuilder Negate(string query)
        {
            if (string.IsNullOrEmpty(query))
                return this;
            if (_query.Length > 0)
                _query.Append(' ');
            _query.Append("NOT ").Append(query);
            return this;
        }

        /// <summary>
        /// Puts what is held so far in parentheses.
        /// </summary>
        public QueryBuilder Parenthesis()
        {
            if (_query.Length > 0)
                _query.Insert(0, '(').Append(')');
            return this;
        }

        private QueryBuilder Join(string op, string query)
        {
            if (string.IsNullOrEmpty(query))
                return this;
            if (_query.Length > 0)
                _query.Append(op);
            _query.Append(query);
            return this;
        }

        public static string Title(string title, bool exact)
        {
            return Field("title", title, exact);
        }

        public static string Owner(string owner, bool exact)
        {
            return Field("owner", owner, exact);
        }

        public static string Group(string groupId)
        {
            return Field("group", groupId, true);
        }

        public static string OrgId(string orgId)
        {
            return Field("orgid", orgId, false);
        }

        /// <summary>
        /// Any of the item types: (type:"A" OR type:"B").
        /// </summary>
        public static string Types(params ItemType[] types)
        {
            var q = new QueryBuilder();
            foreach (var t in types)
                q.Or(Field("type", EnumSerializer<ItemType>.Serialize(t), true));
            return types.Length > 1 ? q.Parenthesis() : q;
        }

        private static string Field(string name, string value, bool exact)
        {
            if (string.IsNullOrEmpty(value))
                return null;
            return exact ? name + ":\"" + value.Replace("\"", "\\\"") + "\"" : name + ":" + value;
        }

        public override string ToString()
        {
            return _query.ToString();
        }

        public static implicit operator string(QueryBuilder builder)
        {
            return builder == null ? null : builder.ToString();
        }
    }
}
