// Stand-in for the Lucene.Net 2.x full-text library (Lucene.Net.Index): writing and reading an index folder.
// The folder holds one file, "segments.standin.xml", with every document's stored fields and indexed terms.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Lucene.Net.Analysis;
using Lucene.Net.Documents;

namespace Lucene.Net.Index
{
    /// <summary>A word in a field.</summary>
    [Serializable]
    public sealed class Term
    {
        private readonly string field;
        private readonly string text;

        public Term(string field, string text)
        {
            this.field = field;
            this.text = text;
        }

        public string Field() { return field; }
        public string Text() { return text; }

        public override string ToString() { return field + ":" + text; }
    }

    /// <summary>One indexed document: its stored fields and, per field, its terms in order.</summary>
    internal sealed class IndexedDocument
    {
        public readonly Document Document = new Document();
        public readonly Dictionary<string, List<string>> Terms = new Dictionary<string, List<string>>();
    }

    internal static class IndexFile
    {
        public const string Name = "segments.standin.xml";

        public static string PathOf(string directory)
        {
            return System.IO.Path.Combine(directory, Name);
        }

        public static List<IndexedDocument> Read(string directory)
        {
            string path = PathOf(directory);
            if (!File.Exists(path))
                throw new IOException("no index in " + directory);
            List<IndexedDocument> docs = new List<IndexedDocument>();
            XmlDocument xml = new XmlDocument();
            xml.Load(path);
            foreach (XmlElement d in xml.DocumentElement.SelectNodes("doc"))
            {
                IndexedDocument doc = new IndexedDocument();
                foreach (XmlElement f in d.SelectNodes("field"))
                {
                    string name = f.GetAttribute("name");
                    if (f.HasAttribute("stored"))
                        doc.Document.Add(new Field(name, f.GetAttribute("stored"), Field.Store.YES, Field.Index.NO));
                    if (f.HasAttribute("terms"))
                    {
                        List<string> terms;
                        if (!doc.Terms.TryGetValue(name, out terms))
                            doc.Terms[name] = terms = new List<string>();
                        string t = f.GetAttribute("terms");
                        if (t.Length > 0)
                            terms.AddRange(t.Split('\u0001'));
                    }
                }
                docs.Add(doc);
            }
            return docs;
        }

        public static void Write(string directory, List<IndexedDocument> docs)
        {
            Directory.CreateDirectory(directory);
            XmlDocument xml = new XmlDocument();
            XmlElement root = xml.CreateElement("index");
            xml.AppendChild(root);
            foreach (IndexedDocument doc in docs)
            {
                XmlElement d = xml.CreateElement("doc");
                root.AppendChild(d);
                HashSet<string> written = new HashSet<string>();
                foreach (Field f in doc.Document.GetFields())
                {
                    XmlElement e = xml.CreateElement("field");
                    e.SetAttribute("name", f.Name());
                    e.SetAttribute("stored", f.StringValue());
                    List<string> terms;
                    if (written.Add(f.Name()) && doc.Terms.TryGetValue(f.Name(), out terms))
                        e.SetAttribute("terms", string.Join("\u0001", terms.ToArray()));
                    d.AppendChild(e);
                }
                foreach (KeyValuePair<string, List<string>> pair in doc.Terms)
                {
                    if (written.Contains(pair.Key))
                        continue;
                    XmlElement e = xml.CreateElement("field");
                    e.SetAttribute("name", pair.Key);
                    e.SetAttribute("terms", string.Join("\u0001", pair.Value.ToArray()));
                    d.AppendChild(e);
                }
            }
            xml.Save(PathOf(directory));
        }
    }

    /// <summary>Adds documents to an index folder, analysing their tokenized fields.</summary>
    public class IndexWriter
    {
        private readonly string directory;
        private readonly Analyzer analyzer;
        private readonly List<IndexedDocument> docs;
        private bool closed;

        public IndexWriter(string path, Analyzer a, bool create)
        {
            directory = path;
            analyzer = a;
            docs = (!create && File.Exists(IndexFile.PathOf(path))) ? IndexFile.Read(path) : new List<IndexedDocument>();
        }

        public void AddDocument(Document doc)
        {
            if (closed) throw new InvalidOperationException("this IndexWriter is closed");
            IndexedDocument indexed = new IndexedDocument();
            foreach (Field f in doc.GetFields())
            {
                if (f.IsStored())
                    indexed.Document.Add(new Field(f.Name(), f.StringValue(), Field.Store.YES, Field.Index.NO));
                if (!f.IsIndexed())
                    continue;
                List<string> terms;
                if (!indexed.Terms.TryGetValue(f.Name(), out terms))
                    indexed.Terms[f.Name()] = terms = new List<string>();
                if (f.IsTokenized())
                    terms.AddRange(analyzer.Tokenize(f.Name(), f.StringValue()));
                else
                    terms.Add(f.StringValue());
            }
            docs.Add(indexed);
        }

        public int DocCount() { return docs.Count; }

        public void Optimize() { }

        public void Close()
        {
            if (closed) return;
            IndexFile.Write(directory, docs);
            closed = true;
        }
    }

    /// <summary>Read access to an index folder.</summary>
    public class IndexReader
    {
        internal readonly List<IndexedDocument> docs;

        protected IndexReader(string path)
        {
            docs = IndexFile.Read(path);
        }

        public static IndexReader Open(string path)
        {
            return new IndexReader(path);
        }

        public static bool IndexExists(string path)
        {
            return File.Exists(IndexFile.PathOf(path));
        }

        public int NumDocs() { return docs.Count; }

        public int MaxDoc() { return docs.Count; }

        public Document Document(int n) { return docs[n].Document; }

        /// <summary>The number of documents holding the term.</summary>
        public int DocFreq(Term t)
        {
            int n = 0;
            foreach (IndexedDocument d in docs)
            {
                List<string> terms;
                if (d.Terms.TryGetValue(t.Field(), out terms) && terms.Contains(t.Text()))
                    n++;
            }
            return n;
        }

        public void Close() { }
    }
}
