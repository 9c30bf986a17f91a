// Stand-in for the Lucene.Net 2.x full-text library (Lucene.Net.Documents): documents made of named fields.
using System;
using System.Collections.Generic;
using Lucene.Net.Util;

namespace Lucene.Net.Documents
{
    /// <summary>One named value of a document, and whether it is stored and how it is indexed.</summary>
    [Serializable]
    public sealed class Field : Fieldable, IFieldable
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
            // the 2.9/3.0 names of the same options (norms are not kept, so *_NO_NORMS index alike)
            public static readonly Index ANALYZED = TOKENIZED;
            public static readonly Index ANALYZED_NO_NORMS = TOKENIZED;
            public static readonly Index NOT_ANALYZED = UN_TOKENIZED;
            public static readonly Index NOT_ANALYZED_NO_NORMS = UN_TOKENIZED;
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

        string IFieldable.Name { get { return name; } }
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

        /// <summary>A numeric field is kept as a stored (when asked) and untokenized field holding its invariant text.</summary>
        public void Add(NumericField field)
        {
            fields.Add(field.ToField());
        }

        /// <summary>The first field of this name, or null.</summary>
        public Field GetField(string name)
        {
            foreach (Field f in fields)
                if (f.Name() == name)
                    return f;
            return null;
        }

        /// <summary>The values of the stored fields of this name.</summary>
        public string[] GetValues(string name)
        {
            List<string> values = new List<string>();
            foreach (Field f in fields)
                if (f.Name() == name && f.IsStored())
                    values.Add(f.StringValue());
            return values.ToArray();
        }

        public void RemoveField(string name)
        {
            int i = fields.FindIndex(f => f.Name() == name);
            if (i >= 0) fields.RemoveAt(i);
        }

        public void RemoveFields(string name)
        {
            fields.RemoveAll(f => f.Name() == name);
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<Field> GetFields()
        {
            return fields.AsReadOnly();
        }

        /// <summary>A plain field is added as it is, a numeric one as its text.</summary>
        public void Add(Fieldable field)
        {
            if (field is NumericField)
                Add((NumericField)field);
            else
                Add((Field)field);
        }

        public Fieldable GetFieldable(string name)
        {
            return GetField(name);
        }
    }
}
