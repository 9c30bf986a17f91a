// Stands in for the job scheduling library's (2.x API) Quartz.Util.ObjectUtils: creates the
// configured thread pool and job store types.
using System;

namespace Quartz.Util
{
    public static class ObjectUtils
    {
        public static T InstantiateType<T>(Type type)
        {
            if (type == null) throw new ArgumentNullException("type", "Cannot instantiate null");
            if (type.GetConstructor(Type.EmptyTypes) == null) throw new ArgumentException("Cannot instantiate type which has no empty constructor", type.Name);
            return (T)Activator.CreateInstance(type);
        }
    }
}
