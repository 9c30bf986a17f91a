// Stands in for the job scheduling library's (2.x API) Quartz.Collection set types.
using System.Collections.Generic;

namespace Quartz.Collection
{
    public interface ISet<T> : ICollection<T>
    {
    }

    public class HashSet<T> : System.Collections.Generic.HashSet<T>, ISet<T>
    {
        public HashSet() { }
        public HashSet(IEnumerable<T> items) : base(items) { }
    }
}
