// Stands in for Microsoft.Windows.Design.Metadata.AttributeTableBuilder of the designer
// extensibility library: gathers attribute callbacks (and other tables) into an AttributeTable.
using System;
using System.Collections.Generic;

namespace Microsoft.Windows.Design.Metadata
{
    public class AttributeTableBuilder
    {
        private readonly List<KeyValuePair<Type, AttributeCallback>> callbacks = new List<KeyValuePair<Type, AttributeCallback>>();

        /// <summary>Adds a callback that adds the attributes of <paramref name="type"/>.</summary>
        public void AddCallback(Type type, AttributeCallback callback)
        {
            if (type == null) throw new ArgumentNullException("type");
            if (callback == null) throw new ArgumentNullException("callback");
            callbacks.Add(new KeyValuePair<Type, AttributeCallback>(type, callback));
        }

        /// <summary>Adds the content of another table.</summary>
        public void AddTable(AttributeTable table)
        {
            if (table == null) throw new ArgumentNullException("table");
            callbacks.AddRange(table.Callbacks);
        }

        /// <summary>Creates a table of what was added so far.</summary>
        public AttributeTable CreateTable()
        {
            return new AttributeTable(callbacks);
        }
    }
}
