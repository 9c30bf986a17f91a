// Stands in for the job scheduling library's (2.x API) job and trigger keys.
using System;

namespace Quartz
{
    /// <summary>Name and group of a job or trigger; equal when both match.</summary>
    [Serializable]
    public abstract class Key<T> : IComparable<Key<T>>
    {
        public const string DefaultGroup = "DEFAULT";

        protected Key(string name, string group)
        {
            if (name == null) throw new ArgumentNullException("name");
            Name = name;
            Group = group ?? DefaultGroup;
        }

        public string Name { get; private set; }
        public string Group { get; private set; }

        /// <summary>
        /// Orders by group and then by name, both ordinally, with no special place for DEFAULT. The
        /// library sorts the DEFAULT group ahead of all others.
        /// </summary>
        public int CompareTo(Key<T> other)
        {
            int c = string.CompareOrdinal(Group, other.Group);
            return c != 0 ? c : string.CompareOrdinal(Name, other.Name);
        }

        public override bool Equals(object obj)
        {
            var other = obj as Key<T>;
            return other != null && other.GetType() == GetType() && other.Name == Name && other.Group == Group;
        }

        public override int GetHashCode() { return (Group + "." + Name).GetHashCode(); }

        public override string ToString() { return Group + "." + Name; }
    }

    [Serializable]
    public sealed class JobKey : Key<JobKey>
    {
        public JobKey(string name) : base(name, null) { }
        public JobKey(string name, string group) : base(name, group) { }
    }

    [Serializable]
    public sealed class TriggerKey : Key<TriggerKey>
    {
        public TriggerKey(string name) : base(name, null) { }
        public TriggerKey(string name, string group) : base(name, group) { }
    }
}
