/*
 * A typed weak reference: TryTarget yields the target as T, or null once it is collected or of
 * another type, and Target throws when that result is null.
 */
using System;

namespace ESRI.ArcGIS.Client.Utils
{
    internal class TypedWeakRef<T> : WeakReference where T : class
    {
        public TypedWeakRef(T target) : base(target)
        {
        }

        public T TryTarget
        {
            get
            {
                var result = base.Target as T;
                return result;
            }
        }

        /// <summary>
        /// Hides the base Target, so code holding this as a WeakReference gets the untyped base
        /// property.
        /// </summary>
        public T Target
        {
            get
            {
                var result = TryTarget;
                if (result == null)
                {
                    throw new Exception("Target object was garbage collected.");
                }
                return result;
            }
        }
    }
}
