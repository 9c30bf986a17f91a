// Stands in for the job scheduling library's (2.x API) Quartz.Impl.Matchers.GroupMatcher.
using System;

namespace Quartz.Impl.Matchers
{
    /// <summary>
    /// Only equals, starts-with and any-group tests; the library also has GroupEndsWith and
    /// GroupContains.
    /// </summary>
    public class GroupMatcher<TKey> where TKey : Key<TKey>
    {
        private readonly string compareTo;
        private readonly Func<string, string, bool> compare;

        private GroupMatcher(string value, Func<string, string, bool> test)
        {
            compareTo = value;
            compare = test;
        }

        public static GroupMatcher<TKey> GroupEquals(string value) { return new GroupMatcher<TKey>(value, (g, v) => g == v); }
        public static GroupMatcher<TKey> GroupStartsWith(string value) { return new GroupMatcher<TKey>(value, (g, v) => g.StartsWith(v, StringComparison.Ordinal)); }
        public static GroupMatcher<TKey> AnyGroup() { return new GroupMatcher<TKey>(null, (g, v) => true); }

        public bool IsMatch(TKey key) { return key != null && compare(key.Group, compareTo); }
    }
}
