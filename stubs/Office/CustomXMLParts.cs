// Stands in for the custom XML parts of an Office document (CustomXMLParts, CustomXMLPart of the Office shared
// interop assembly): only the members the add-ins call, plus an in-memory set of parts a stand-in workbook keeps.
// Written from its callers; GUIDs generated here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace Microsoft.Office.Core
{
    [ComImport, Guid("0722b772-55aa-4e7d-8fcf-313440765251"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface CustomXMLParts : IEnumerable
    {
        int Count { get; }

        CustomXMLPart Add(string XML = "", object SchemaCollection = null);

        CustomXMLPart SelectByID(string Id);

        CustomXMLParts SelectByNamespace(string NamespaceURI);
    }

    [ComImport, Guid("392ccca5-c0e5-4c37-86b1-29cd847c2dbd"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface CustomXMLPart
    {
        string Id { get; }

        string NamespaceURI { get; }

        string XML { get; }

        bool LoadXML(string XML);

        void Delete();
    }

    /// <summary>The parts of an in-memory document; a part's namespace is its root element's.</summary>
    public class MemoryCustomXMLParts : CustomXMLParts
    {
        private readonly List<MemoryCustomXMLPart> _parts;

        public MemoryCustomXMLParts()
            : this(new List<MemoryCustomXMLPart>())
        {
        }

        private MemoryCustomXMLParts(List<MemoryCustomXMLPart> parts)
        {
            _parts = parts;
        }

        public int Count
        {
            get { return _parts.Count; }
        }

        /// <summary>
        /// SchemaCollection is ignored here; in Office it gives the schemas the part's XML is
        /// validated against.
        /// </summary>
        public CustomXMLPart Add(string XML = "", object SchemaCollection = null)
        {
            var part = new MemoryCustomXMLPart(this);
            if (!string.IsNullOrEmpty(XML))
                part.LoadXML(XML);
            _parts.Add(part);
            return part;
        }

        public CustomXMLPart SelectByID(string Id)
        {
            return _parts.FirstOrDefault(p => p.Id == Id);
        }

        /// <summary>The parts whose root element is in the namespace (a snapshot; deleting a part removes it from the document).</summary>
        public CustomXMLParts SelectByNamespace(string NamespaceURI)
        {
            return new Selection(this, _parts.Where(p => p.NamespaceURI == NamespaceURI).ToList());
        }

        internal void Remove(MemoryCustomXMLPart part)
        {
            _parts.Remove(part);
        }

        public IEnumerator GetEnumerator()
        {
            return _parts.ToList().GetEnumerator();
        }

        private sealed class Selection : CustomXMLParts
        {
            private readonly MemoryCustomXMLParts _owner;
            private readonly List<MemoryCustomXMLPart> _selected;

            public Selection(MemoryCustomXMLParts owner, List<MemoryCustomXMLPart> selected)
            {
                _owner = owner;
                _selected = selected;
            }

            public int Count
            {
                get { return _selected.Count; }
            }

            public CustomXMLPart Add(string XML = "", object SchemaCollection = null)
            {
                return _owner.Add(XML, SchemaCollection);
            }

            public CustomXMLPart SelectByID(string Id)
            {
                return _selected.FirstOrDefault(p => p.Id == Id);
            }

            public CustomXMLParts SelectByNamespace(string NamespaceURI)
            {
                return new Selection(_owner, _selected.Where(p => p.NamespaceURI == NamespaceURI).ToList());
            }

            public IEnumerator GetEnumerator()
            {
                return _selected.GetEnumerator();
            }
        }
    }

    public class MemoryCustomXMLPart : CustomXMLPart
    {
        private readonly MemoryCustomXMLParts _owner;

        internal MemoryCustomXMLPart(MemoryCustomXMLParts owner)
        {
            _owner = owner;
            Id = "{" + Guid.NewGuid().ToString().ToUpperInvariant() + "}";
            XML = string.Empty;
        }

        public string Id { get; private set; }

        public string NamespaceURI { get; private set; }

        public string XML { get; private set; }

        public bool LoadXML(string XML)
        {
            var root = XDocument.Parse(XML).Root;
            this.XML = XML;
            NamespaceURI = root.Name.NamespaceName;
            return true;
        }

        public void Delete()
        {
            _owner.Remove(this);
        }
    }
}
