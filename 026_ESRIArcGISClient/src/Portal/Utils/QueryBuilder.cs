using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ESRI.ArcGIS.Client.Portal.Utils
{
		/// <summary>
		/// Utility class for creating queries
		/// </summary>
		internal class QueryBuilder
		{
			/// <summary>
			/// Builds a portal query string one fragment at a time. Every method except Parenthesis
			/// only appends, so fragments appear in call order.
			/// </summary>
			public override string ToString()
			{
				return _query.ToString();
			}

			/// <summary>
			/// Throws if queryBuilder is null.
			/// </summary>
			public static implicit operator string(QueryBuilder queryBuilder)
			{
				return queryBuilder._query.ToString();
			}

			/// <summary>
			/// Adds a query
			/// </summary>
			/// <param name="query"></param>
			/// <returns></returns>
			public QueryBuilder Add(string query)
			{
				// The separator is only added after existing text, so the first fragment has no
				// leading operator.
				if (_query.Length > 0)
				{
					_query.Append(" ");
				}
				_query.Append(query);
				return this;
			}

			/// <summary>
			/// Adds the query with the attached 'AND'
			/// </summary>
			/// <param name="query"></param>
			/// <returns></returns>
			public QueryBuilder And(string query)
			{
				if (_query.Length > 0)
				{
					_query.Append(" AND ");
				}
				_query.Append(query);
				return this;
			}

			/// <summary>
			/// Adds the query with the attached 'OR'
			/// </summary>
			/// <param name="query"></param>
			/// <returns></returns>
			public QueryBuilder Or(string query)
			{
				if (_query.Length > 0)
				{
					// If query is null, nothing follows the separator, which leaves a trailing "
					// OR ".
					_query.Append(" OR ");
				}
				_query.Append(query);
				return this;
			}

			/// <summary>
			/// Adds the query with the attached 'NOT'
			/// </summary>
			/// <param name="query"></param>
			/// <returns></returns>
			public QueryBuilder Not(string query)
			{
				// Add supplies the space before "NOT ", and the query follows directly. For
				// example, "a" then Not("b") gives "a NOT b".
				Add("NOT ");
				_query.Append(query);
				return this;
			}

			/// <summary>
			/// Adds the query with the attached '-'
			/// </summary>
			/// <param name="query"></param>
			/// <returns></returns>
			public QueryBuilder Negate(string query)
			{
				// Unlike Not, nothing separates "-" from the query. For example, "a" then
				// Negate("b") gives "a -b".
				Add("-");
				_query.Append(query);
				return this;
			}

			/// <summary>
			/// Surrounds the query in parentheses
			/// </summary>
			public QueryBuilder Parenthesis()
			{
				if (_query.Length > 0)
				{
					// Wraps everything added so far, not only the last fragment. An empty query
					// stays empty.
					_query.Insert(0, "(");
					_query.Append(")");
				}
				return this;
			}

			/// <summary>
			/// Returns "title:{title}"
			/// </summary>
			/// <param name="title"></param>
			/// <param name="addQuote"></param>
			/// <returns></returns>
			public static string Title(string title, bool addQuote = true)
			{
				return Item("title", title, addQuote);
			}

			/// <summary>
			/// Returns "owner:{owner}"
			/// </summary>
			/// <param name="owner"></param>
			/// <param name="addQuote"></param>
			/// <returns></returns>
			public static string Owner(string owner, bool addQuote = true)
			{
				return Item("owner", owner, addQuote);
			}

			/// <summary>
			/// Returns "group:{group}"
			/// </summary>
			/// <param name="group"></param>
			/// <param name="addQuote"></param>
			/// <returns></returns>
			public static string Group(string group, bool addQuote = false)
			{
				return Item("group", group, addQuote);
			}

			/// <summary>
			/// Returns "orgid:{OrgId}"
			/// </summary>
			/// <param name="id"></param>
			/// <param name="addQuote"></param>
			/// <returns></returns>
			public static string OrgId(string id, bool addQuote = false)
			{
				return Item("orgid", id, addQuote);
			}

			private static string Item(string item, string value, bool addQuote)
			{
				// The value is neither escaped nor null-checked. A null value gives "title:" or,
				// when quoted, "title:\"\"".
				string quote = addQuote ? @"""" : "";
				return item + ":" + quote + value + quote;
			}

			/// <summary>
			/// Adds item types in format ({Quote(typeName1)} OR ... OR {Quote(typeNameN)})
			/// </summary>
			/// <param name="itemTypes"></param>
			public static string Types(IEnumerable<ItemType> itemTypes)
			{
				// Two types give type:("A" OR "B"). An empty sequence gives only "type:".
				var query = itemTypes.Aggregate(new QueryBuilder(),
																				(qb, it) => qb.Or(Quote(EnumSerializer<ItemType>.Serialize(it)))).Parenthesis();
				return Item("type", query, false);
			}

			/// <summary>
			/// Adds a quote to the given item
			/// </summary>
			/// <param name="item"></param>
			/// <returns></returns>
			public static string Quote(string item)
			{
				// Empty input gives null rather than a pair of quotes.
				return string.IsNullOrEmpty(item) ? null : string.Concat("\"", item, "\"");
			}

			private StringBuilder _query = new StringBuilder();
		}
}
