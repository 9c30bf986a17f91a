// Stands in for the document properties of an Office document (DocumentProperties, DocumentProperty of the Office
// shared interop assembly): only the members the add-ins call, plus an in-memory set a stand-in workbook keeps.
// Written from its callers; GUIDs generated here.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    [ComImport, Guid("d0440978-e49b-4f7a-83f1-d43c5802b396"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface DocumentProperties : IEnumerable
    {
        int Count { get; }

        DocumentProperty Add(string Name, bool LinkToContent, object Type = null, object Value = null, object LinkSource = null);
    }

    [ComImport, Guid("972087c4-bf63-4ec8-9b57-d7fc7058fe46"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface DocumentProperty
    {
        string Name { get; set; }

        object Value { get; set; }

        void Delete();
    }

    /// <summary>The custom properties of an in-memory document.</summary>
    public class MemoryDocumentProperties : DocumentProperties
    {
        private readonly List<MemoryDocumentProperty> _items = new List<MemoryDocumentProperty>();

        public int Count
        {
            get { return _items.Count; }
        }

        public DocumentProperty Add(string Name, bool LinkToContent, object Type = null, object Value = null, object LinkSource = null)
        {
            var item = new MemoryDocumentProperty(this) { Name = Name, Value = Value };
            _items.Add(item);
            return item;
        }

        internal void Remove(MemoryDocumentProperty item)
        {
            _items.Remove(item);
        }

        public IEnumerator GetEnumerator()
        {
            return _items.ToList().GetEnumerator();
        }
    }

    public class MemoryDocumentProperty : DocumentProperty
    {
        private readonly MemoryDocumentProperties _owner;

        internal MemoryDocumentProperty(MemoryDocumentProperties owner)
        {
            _owner = owner;
        }

        public string Name { get; set; }

        public object Value { get; set; }

        public void Delete()
        {
            _owner.Remove(this);
        }
    }
}
