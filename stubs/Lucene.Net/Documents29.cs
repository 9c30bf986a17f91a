// Stand-in for the Lucene.Net 2.9/3.0 full-text library (Lucene.Net.Documents): numeric fields and field selectors.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Lucene.Net.Documents
{
    /// <summary>A number indexed so that NumericRangeQuery finds it; held as its invariant text.</summary>
    [Serializable]
    public sealed class NumericField : Fieldable
    {
        private readonly string name;
        private readonly Field.Store store;
        private readonly bool index;
        private string value;

        public NumericField(string name) : this(name, Field.Store.NO, true) { }

        public NumericField(string name, Field.Store store, bool index)
        {
            this.name = name;
            this.store = store;
            this.index = index;
        }

        public NumericField(string name, int precisionStep, Field.Store store, bool index) : this(name, store, index) { }

        public NumericField SetDoubleValue(double v) { value = v.ToString("R", CultureInfo.InvariantCulture); return this; }
        public NumericField SetFloatValue(float v) { value = v.ToString("R", CultureInfo.InvariantCulture); return this; }
        public NumericField SetLongValue(long v) { value = v.ToString(CultureInfo.InvariantCulture); return this; }
        public NumericField SetIntValue(int v) { value = v.ToString(CultureInfo.InvariantCulture); return this; }

        public string Name() { return name; }
        public string StringValue() { return value; }
        public bool IsStored() { return store == Field.Store.YES; }
        public bool IsIndexed() { return index; }
        public bool IsTokenized() { return false; }

        internal Field ToField()
        {
            return new Field(name, value ?? "", store, index ? Field.Index.UN_TOKENIZED : Field.Index.NO);
        }
    }

    /// <summary>A field of a document as the 2.9 library hands it out.</summary>
    public interface Fieldable
    {
        string Name();
        string StringValue();
        bool IsStored();
        bool IsIndexed();
        bool IsTokenized();
    }

    /// <summary>A field of a document as the 3.0 library hands it out (name as a property).</summary>
    public interface IFieldable
    {
        string Name { get; }
        string StringValue();
        bool IsStored();
        bool IsIndexed();
        bool IsTokenized();
    }

    /// <summary>Says which fields of a stored document are loaded.</summary>
    public interface FieldSelector
    {
        bool Accept(string fieldName);
    }

    /// <summary>Loads only the named fields.</summary>
    [Serializable]
    public class MapFieldSelector : FieldSelector
    {
        private readonly HashSet<string> names;

        public MapFieldSelector(string[] fieldNames)
        {
            names = new HashSet<string>(fieldNames ?? new string[0]);
        }

        public MapFieldSelector(IList<string> fieldNames) : this(new List<string>(fieldNames).ToArray()) { }

        public bool Accept(string fieldName) { return names.Contains(fieldName); }
    }
}
