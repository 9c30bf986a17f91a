/*
 * Every change to the view, whether a source event, a new sort, a new filter or the last
 * EndUpdate, goes through Refill, which clears the items and adds back a filtered and sorted copy
 * of the source; a single ResetBindings then tells listeners. The nested FilterParser turns the
 * filter text into a predicate once, when Filter is set, and Refill calls that predicate for each
 * source item. Sorting reads the chosen PropertyDescriptor for each comparison. Dispose must be
 * called to detach the view from a source that raises ListChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Text.RegularExpressions;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    /// <summary>
    /// A bindable view of another list: it holds the source's items and follows its changes.
    /// Between BeginUpdate and EndUpdate it stops following and tells its own listeners nothing;
    /// EndUpdate takes the source's items again and raises one reset. A sort applied through a
    /// BindingSource keeps the items in that property's order (values that can't be compared by
    /// their text); its filter keeps the items that meet it.
    /// </summary>
    public class BindingListView<T> : System.ComponentModel.BindingList<T>, IBindingListView, IDisposable
    {
        /// <summary>
        /// The list being viewed; it is copied afresh on every refill and is never changed here.
        /// </summary>
        private readonly IList<T> m_source;
        /// <summary>
        /// Depth of nested BeginUpdate calls; the view refills only when this returns to zero.
        /// </summary>
        private int m_updateCount;
        /// <summary>
        /// Null means unsorted; IsSortedCore depends on this alone.
        /// </summary>
        private PropertyDescriptor m_sortProperty;
        private ListSortDirection m_sortDirection;
        /// <summary>
        /// The filter text as last set; m_match holds the predicate parsed from it, or null when
        /// there is no filter.
        /// </summary>
        private string m_filter;
        private Predicate<object> m_match;

        public BindingListView(IList<T> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");
            m_source = source;
            // Fills the view before subscribing, so it starts with the source's current items.
            Refill();
            // Only a source implementing IBindingList reports its changes; any other source is
            // read only at construction, at EndUpdate, and on sort or filter changes.
            IBindingList bindingSource = source as IBindingList;
            if (bindingSource != null)
                bindingSource.ListChanged += SourceListChanged;
        }

        public void BeginUpdate()
        {
            // Counts nesting: after two BeginUpdate calls, the view resumes only after the second
            // EndUpdate.
            m_updateCount++;
            RaiseListChangedEvents = false;
        }

        public void EndUpdate()
        {
            // Extra EndUpdate calls never push the count below zero, but each one still refills
            // and resets because the count is zero.
            if (m_updateCount > 0)
                m_updateCount--;
            if (m_updateCount == 0)
            {
                RaiseListChangedEvents = true;
                Refill();
                ResetBindings();
            }
        }

        private void SourceListChanged(object sender, ListChangedEventArgs e)
        {
            // Source changes during an update are ignored here; the refill in EndUpdate picks them
            // up.
            if (m_updateCount > 0)
                return;
            bool raise = RaiseListChangedEvents;
            // Refills silently so listeners get one reset instead of one event per cleared and
            // added item; the earlier setting is then restored.
            RaiseListChangedEvents = false;
            Refill();
            RaiseListChangedEvents = raise;
            if (raise)
                ResetBindings();
        }

        private void Refill()
        {
            ClearItems();
            // Works on a copy, so filtering and sorting never touch the source.
            List<T> items = new List<T>(m_source);
            if (m_match != null)
                items = items.FindAll(item => m_match(item));
            if (m_sortProperty != null)
            {
                // The sign flips every comparison: descending, comparing 1 with 2 gives -1 * -1 =
                // 1, so 2 comes first.
                int sign = m_sortDirection == ListSortDirection.Ascending ? 1 : -1;
                // List.Sort is not stable, so items with equal keys may change their relative
                // order.
                items.Sort((a, b) => sign * CompareValues(m_sortProperty.GetValue(a), m_sortProperty.GetValue(b)));
            }
            foreach (T item in items)
                Add(item);
        }

        protected override bool SupportsSortingCore
        {
            get { return true; }
        }

        protected override bool IsSortedCore
        {
            get { return m_sortProperty != null; }
        }

        protected override PropertyDescriptor SortPropertyCore
        {
            get { return m_sortProperty; }
        }

        protected override ListSortDirection SortDirectionCore
        {
            get { return m_sortDirection; }
        }

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            m_sortProperty = prop;
            m_sortDirection = direction;
            Refill();
            ResetBindings();
        }

        protected override void RemoveSortCore()
        {
            // The direction is kept but has no effect while the sort property is null.
            m_sortProperty = null;
            Refill();
            ResetBindings();
        }

        /// <summary>
        /// Orders two values; values that can't compare themselves are ordered by their text.
        /// </summary>
        private static int CompareValues(object a, object b)
        {
            // Text comparison is used only when both values are non-null and neither implements
            // IComparable; every other case goes to Comparer.Default, which orders null before any
            // value.
            if (a != null && b != null && !(a is IComparable) && !(b is IComparable))
                return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
            return System.Collections.Comparer.Default.Compare(a, b);
        }

        #region Filter

        /// <summary>
        /// The filter as feature lists set it: comparisons of a property (or a dotted property
        /// path) with a quoted value, "=", "!=", "<>", "<", ">", "<=", ">=" or LIKE with * or %
        /// wildcards, joined by AND, OR and NOT, with parentheses. Texts compare without case.
        /// </summary>
        public string Filter
        {
            get { return m_filter; }
            set
            {
                // Parses before storing anything, so an invalid filter throws and leaves the old
                // filter and items in place; null or empty clears the filter.
                m_match = string.IsNullOrEmpty(value) ? null : new FilterParser(value).Parse();
                m_filter = value;
                Refill();
                ResetBindings();
            }
        }

        public void RemoveFilter()
        {
            // Goes through the Filter setter, so the view refills and resets.
            Filter = null;
        }

        public bool SupportsFiltering
        {
            get { return true; }
        }

        /// <summary>
        /// Only single-property sorting is offered, which is why SortDescriptions is null and
        /// ApplySort throws.
        /// </summary>
        public bool SupportsAdvancedSorting
        {
            get { return false; }
        }

        public ListSortDescriptionCollection SortDescriptions
        {
            get { return null; }
        }

        public void ApplySort(ListSortDescriptionCollection sorts)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Uses recursive descent: OR joins AND terms, AND joins unary terms, and a unary term is
        /// NOT, a parenthesised group or one comparison, so AND binds tighter than OR.
        /// </summary>
        private sealed class FilterParser
        {
            /// <summary>
            /// The two-character operators come before "&lt;", "&gt;" and "=", so "&lt;=" stays one
            /// token; "Size&gt;=10" splits into Size, &gt;= and 10, and a quoted literal may hold
            /// '' for a quote.
            /// </summary>
            private static readonly Regex Token = new Regex(@"\s*('(?:[^']|'')*'|<>|!=|<=|>=|=|<|>|\(|\)|[^\s()=<>!']+)");
            private readonly List<string> m_tokens = new List<string>();
            private int m_position;

            public FilterParser(string filter)
            {
                // Group 1 is the token without the leading whitespace.
                foreach (Match match in Token.Matches(filter))
                    m_tokens.Add(match.Groups[1].Value);
            }

            public Predicate<object> Parse()
            {
                Predicate<object> match = ParseOr();
                // Tokens left over after a full expression are an error: "A = 1 B" fails at B.
                if (m_position < m_tokens.Count)
                    throw new ArgumentException("Unexpected '" + m_tokens[m_position] + "' in the filter.");
                return match;
            }

            /// <summary>
            /// Consumes a token only when it matches the given word, ignoring case, so "and" works
            /// as a keyword.
            /// </summary>
            private bool Next(string word)
            {
                if (m_position < m_tokens.Count && string.Equals(m_tokens[m_position], word, StringComparison.OrdinalIgnoreCase))
                {
                    m_position++;
                    return true;
                }
                return false;
            }

            private string Take()
            {
                if (m_position >= m_tokens.Count)
                    throw new ArgumentException("The filter ends too early.");
                return m_tokens[m_position++];
            }

            private Predicate<object> ParseOr()
            {
                Predicate<object> left = ParseAnd();
                while (Next("OR"))
                {
                    Predicate<object> a = left, b = ParseAnd();
                    // Copies into a and b so each lambda holds the previous predicate rather than
                    // the reassigned left; "A OR B OR C" becomes (A || B) || C.
                    left = item => a(item) || b(item);
                }
                return left;
            }

            private Predicate<object> ParseAnd()
            {
                Predicate<object> left = ParseUnary();
                while (Next("AND"))
                {
                    Predicate<object> a = left, b = ParseUnary();
                    left = item => a(item) && b(item);
                }
                return left;
            }

            private Predicate<object> ParseUnary()
            {
                if (Next("NOT"))
                {
                    Predicate<object> inner = ParseUnary();
                    // NOT takes a single unary term: "NOT A = 1 AND B = 2" means (NOT A = 1) AND B
                    // = 2.
                    return item => !inner(item);
                }
                if (Next("("))
                {
                    Predicate<object> inner = ParseOr();
                    if (!Next(")"))
                        throw new ArgumentException("A ')' is missing in the filter.");
                    return inner;
                }
                // A comparison is always three tokens; a dotted path splits into steps, so
                // "Owner.Name" becomes Owner then Name.
                string[] path = Take().Split('.');
                // Operators are checked only when the predicate runs on a non-null value, not
                // here.
                string op = Take().ToUpperInvariant();
                string literal = Take();
                // Strips the quotes and restores doubled quotes: 'O''Brien' becomes O'Brien.
                if (literal.StartsWith("'"))
                    literal = literal.Substring(1, literal.Length - 2).Replace("''", "'");
                if (op == "LIKE")
                {
                    // [x] matches x literally, * and % become .*, and all other text is escaped:
                    // 'A*[%]' becomes A.*%.
                    string pattern = Regex.Replace(literal, @"\[(.)\]|[*%]|[^\[*%]+|\[", m => m.Groups[1].Success ? Regex.Escape(m.Groups[1].Value) : m.Value == "*" || m.Value == "%" ? ".*" : Regex.Escape(m.Value));
                    // Anchored to the whole value; Singleline lets .* run across line breaks.
                    Regex like = new Regex("^" + pattern + "$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    return item => { object value = GetValue(item, path); return value != null && like.IsMatch(Convert.ToString(value, CultureInfo.CurrentCulture)); };
                }
                return item =>
                {
                    object value = GetValue(item, path);
                    // A null or DBNull value fails every comparison, "!=" included.
                    if (value == null)
                        return false;
                    int order = CompareWithLiteral(value, literal);
                    switch (op)
                    {
                        case "=": return order == 0;
                        case "!=":
                        case "<>": return order != 0;
                        case "<": return order < 0;
                        case ">": return order > 0;
                        case "<=": return order <= 0;
                        case ">=": return order >= 0;
                        default: throw new ArgumentException("Unknown operator '" + op + "' in the filter.");
                    }
                };
            }

            /// <summary>
            /// Walks the path one property at a time, returning null as soon as a step is null, and
            /// throws when a name is not a property of the current value.
            /// </summary>
            private static object GetValue(object item, string[] path)
            {
                object value = item;
                foreach (string name in path)
                {
                    if (value == null)
                        return null;
                    PropertyDescriptor property = TypeDescriptor.GetProperties(value)[name];
                    if (property == null)
                        throw new ArgumentException("No property '" + name + "' to filter by.");
                    value = property.GetValue(value);
                }
                return value == DBNull.Value ? null : value;
            }

            /// <summary>
            /// Compares a value with a filter literal taken as the value's type (an enum by its
            /// name, a number, a date), else as text.
            /// </summary>
            private static int CompareWithLiteral(object value, string literal)
            {
                try
                {
                    // Enum literals are parsed by name without case and then compared as enums.
                    if (value is Enum)
                        return Comparer<object>.Default.Compare(value, Enum.Parse(value.GetType(), literal, true));
                    // Other non-string convertible values, such as numbers and dates, get the
                    // literal converted to their own type: an int 7 against "10" compares 7 with
                    // 10 and gives a negative result.
                    if (!(value is string) && value is IConvertible)
                        return System.Collections.Comparer.Default.Compare(value, Convert.ChangeType(literal, value.GetType(), CultureInfo.InvariantCulture));
                }
                catch (ArgumentException) { }
                catch (FormatException) { }
                catch (InvalidCastException) { }
                catch (OverflowException) { }
                // Strings, and values whose conversion failed (7 against "abc"), are compared as
                // current-culture text without case.
                return string.Compare(Convert.ToString(value, CultureInfo.CurrentCulture), literal, StringComparison.CurrentCultureIgnoreCase);
            }
        }

        #endregion

        public void Dispose()
        {
            // Removes the handler so the source's event no longer refers to this view.
            IBindingList bindingSource = m_source as IBindingList;
            if (bindingSource != null)
                bindingSource.ListChanged -= SourceListChanged;
        }
    }
}
