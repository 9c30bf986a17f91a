// Stands in for Microsoft.Windows.Design.Metadata.AttributeTable of the designer extensibility
// library: the attributes a metadata assembly adds to types, read by the designer per type.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Windows.Design.Metadata
{
    public sealed class AttributeTable
    {
        private readonly List<KeyValuePair<Type, AttributeCallback>> callbacks;
        private readonly Dictionary<Type, Attribute[]> built = new Dictionary<Type, Attribute[]>();

        internal AttributeTable(IEnumerable<KeyValuePair<Type, AttributeCallback>> callbacks)
        {
            this.callbacks = callbacks.ToList();
        }

        /// <summary>The types the table adds attributes to.</summary>
        public IEnumerable<Type> AttributedTypes
        {
            get { return callbacks.Select(c => c.Key).Distinct(); }
        }

        /// <summary>
        /// The attributes added to <paramref name="type"/>; the callbacks for the type run the
        /// first time it is asked for.
        /// </summary>
        public IEnumerable<object> GetCustomAttributes(Type type)
        {
            if (type == null) throw new ArgumentNullException("type");
            lock (built)
            {
                Attribute[] attributes;
                if (!built.TryGetValue(type, out attributes))
                {
                    var builder = new AttributeCallbackBuilder(type);
                    foreach (var callback in callbacks.Where(c => c.Key == type))
                    {
                        callback.Value(builder);
                    }
                    attributes = builder.Attributes.ToArray();
                    built[type] = attributes;
                }
                return attributes;
            }
        }

        internal IEnumerable<KeyValuePair<Type, AttributeCallback>> Callbacks
        {
            get { return callbacks; }
        }
    }
}
