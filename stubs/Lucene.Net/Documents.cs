// Stand-in for the Lucene.Net 2.x full-text library (Lucene.Net.Documents): documents made of named fields.
using System;
using System.Collections.Generic;
using Lucene.Net.Util;

namespace Lucene.Net.Documents
{
    /// <summary>One named value of a document, and whether it is stored and how it is indexed.</summary>
    [Serializable]
    public sealed class Field
    {
        [Serializable]
        public sealed class Store : Parameter
        {
            private Store(string name) : base(name) { }
            public static readonly Store YES = new Store("YES");
            public static readonly Store NO = new Store("NO");
        }

        [Serializable]
        public sealed class Index : Parameter
        {
            private Index(string name) : base(name) { }
            public static readonly Index NO = new Index("NO");
            public static readonly Index TOKENIZED = new Index("TOKENIZED");
            public static readonly Index UN_TOKENIZED = new Index("UN_TOKENIZED");
        }

        private readonly string name;
        private readonly string value;
        private readonly Store store;
        private readonly Index index;

        public Field(string name, string value, Store store, Index index)
        {
            if (name == null) throw new ArgumentNullException("name");
            if (value == null) throw new ArgumentNullException("value");
            this.name = name;
            this.value = value;
            this.store = store;
            this.index = index;
        }

        public string Name() { return name; }
        public string StringValue() { return value; }
        public bool IsStored() { return store == Store.YES; }
        public bool IsIndexed() { return index != Index.NO; }
        public bool IsTokenized() { return index == Index.TOKENIZED; }
    }

    /// <summary>A set of fields; the unit that is indexed and returned by a search.</summary>
    [Serializable]
    public sealed class Document
    {
        private readonly List<Field> fields = new List<Field>();

        public void Add(Field field)
        {
            fields.Add(field);
        }

        /// <summary>The value of the first stored field of this name, or null.</summary>
        public string Get(string name)
        {
            foreach (Field f in fields)
                if (f.Name() == name && f.IsStored())
                    return f.StringValue();
            return null;
        }

        public IList<Field> GetFields()
        {
            return fields.AsReadOnly();
        }
    }
}
