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

        /// <summary>
        /// Equals and GetHashCode are not overridden in this stub, so two Terms with the same field
        /// and text are still unequal as objects, unlike Lucene.Net's Term, which compares them by
        /// field and text.
        /// </summary>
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
            using (FileStream stream = File.OpenRead(path))
                xml.Load(stream);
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
            // the 2.x library's generation file: callers test for it to tell an index folder
            File.WriteAllText(System.IO.Path.Combine(directory, "segments.gen"), "");
        }
    }

    /// <summary>Adds documents to an index folder, analysing their tokenized fields.</summary>
    public class IndexWriter
    {
        private readonly string directory;
        private readonly Analyzer analyzer;
        private readonly List<IndexedDocument> docs;
        private bool closed;
        private readonly Lucene.Net.Store.Directory store;

        /// <summary>The 2.9/3.0 cap on terms per field; the stand-in keeps every term.</summary>
        public sealed class MaxFieldLength
        {
            private readonly int limit;
            public MaxFieldLength(int limit) { this.limit = limit; }
            public int GetLimit() { return limit; }
            public static readonly MaxFieldLength UNLIMITED = new MaxFieldLength(int.MaxValue);
            public static readonly MaxFieldLength LIMITED = new MaxFieldLength(10000);
        }

        public IndexWriter(string path, Analyzer a, bool create)
        {
            directory = path;
            analyzer = a;
            // With create false and no index file, this stub starts an empty index, while
            // Lucene.Net's writer throws when asked to open an index that is not there.
            docs = (!create && File.Exists(IndexFile.PathOf(path))) ? IndexFile.Read(path) : new List<IndexedDocument>();
        }

        public IndexWriter(Lucene.Net.Store.Directory d, Analyzer a, bool create)
        {
            store = d;
            analyzer = a;
            // The same holds here: a directory without an index gives an empty list rather than
            // the exception Lucene.Net throws.
            docs = (!create && d.HasIndex()) ? d.Load() : new List<IndexedDocument>();
        }

        public IndexWriter(Lucene.Net.Store.Directory d, Analyzer a, bool create, MaxFieldLength mfl) : this(d, a, create) { }

        /// <summary>Creates the index when the directory holds none yet.</summary>
        public IndexWriter(Lucene.Net.Store.Directory d, Analyzer a, MaxFieldLength mfl) : this(d, a, !d.HasIndex()) { }

        public Analyzer GetAnalyzer() { return analyzer; }

        // write tuning of the real library; the stand-in writes the whole index at each commit
        public int MergeFactor { get; set; }
        public void SetMergeFactor(int mergeFactor) { MergeFactor = mergeFactor; }
        public void SetRAMBufferSizeMB(double mb) { }
        public void SetUseCompoundFile(bool value) { }
        public void SetMaxFieldLength(int maxFieldLength) { }
        public void WaitForMerges() { }

        /// <summary>Writes the documents added so far, as Commit does.</summary>
        public void Flush(bool triggerMerge, bool flushDocStores, bool flushDeletes)
        {
            Commit();
        }

        /// <summary>A reader over what this writer holds now, committed or not.</summary>
        public IndexReader GetReader()
        {
            return new IndexReader(new List<IndexedDocument>(docs), null);
        }

        /// <summary>Adds the (not deleted) documents of the readers.</summary>
        public void AddIndexes(IndexReader[] readers)
        {
            foreach (IndexReader r in readers)
                for (int i = 0; i < r.docs.Count; i++)
                    if (!r.IsDeleted(i)) docs.Add(r.docs[i]);
        }

        /// <summary>Deletes the documents holding the term, then adds the document.</summary>
        public void UpdateDocument(Term term, Document doc)
        {
            DeleteDocuments(term);
            AddDocument(doc);
        }

        /// <summary>
        /// Always false in this stub, unlike Lucene.Net, which reports whether the directory's
        /// write lock is held.
        /// </summary>
        public static bool IsLocked(Lucene.Net.Store.Directory d) { return false; }

        /// <summary>
        /// An empty body in this stub, while Lucene.Net forcibly removes the directory's write
        /// lock.
        /// </summary>
        public static void Unlock(Lucene.Net.Store.Directory d) { }

        public void Dispose() { Close(); }

        /// <summary>Writes what was added or deleted so far; readers opened afterwards see it.</summary>
        public void Commit()
        {
            if (closed) throw new InvalidOperationException("this IndexWriter is closed");
            Save();
        }

        private void Save()
        {
            if (store != null)
                store.Save(docs);
            else
                IndexFile.Write(directory, docs);
        }

        /// <summary>Deletes the documents holding the term.</summary>
        public void DeleteDocuments(Term term)
        {
            docs.RemoveAll(d => IndexReader.HasTerm(d, term));
        }

        /// <summary>Deletes the documents the query matches.</summary>
        public void DeleteDocuments(Lucene.Net.Search.Query query)
        {
            IndexReader reader = new IndexReader(new List<IndexedDocument>(docs), null);
            HashSet<IndexedDocument> matched = new HashSet<IndexedDocument>();
            foreach (IndexedDocument d in docs)
                if (query.Score(d, reader) > 0)
                    matched.Add(d);
            docs.RemoveAll(matched.Contains);
        }

        /// <summary>Adds the documents of other indexes.</summary>
        public void AddIndexesNoOptimize(Lucene.Net.Store.Directory[] dirs)
        {
            foreach (Lucene.Net.Store.Directory d in dirs)
                docs.AddRange(d.Load());
        }

        public void DeleteAll() { docs.Clear(); }

        public int MaxDoc() { return docs.Count; }

        public int NumDocs() { return docs.Count; }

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

        /// <summary>
        /// An empty body in this stub, while Lucene.Net merges the index's segments into one here.
        /// </summary>
        public void Optimize() { }

        public void Close()
        {
            if (closed) return;
            Save();
            closed = true;
        }
    }

    /// <summary>Read access to an index folder.</summary>
    public class IndexReader
    {
        internal readonly List<IndexedDocument> docs;

        private readonly string path;
        private readonly Lucene.Net.Store.Directory store;
        private readonly HashSet<int> deleted = new HashSet<int>();

        protected IndexReader(string path)
        {
            docs = IndexFile.Read(path);
            this.path = path;
        }

        internal IndexReader(List<IndexedDocument> docs, Lucene.Net.Store.Directory store)
        {
            this.docs = docs;
            this.store = store;
        }

        public static IndexReader Open(Lucene.Net.Store.Directory d)
        {
            return new IndexReader(d.Load(), d);
        }

        public static IndexReader Open(Lucene.Net.Store.Directory d, bool readOnly)
        {
            // readOnly is ignored in this stub, so deletes through the reader still go ahead,
            // while a read-only Lucene.Net reader throws on them.
            return Open(d);
        }

        public static bool IndexExists(Lucene.Net.Store.Directory d)
        {
            return d.HasIndex();
        }

        /// <summary>The stand-in keeps no write lock: an index is never locked.</summary>
        public static bool IsLocked(Lucene.Net.Store.Directory d) { return false; }

        /// <summary>
        /// An empty body here, while Lucene.Net removes the write lock.
        /// </summary>
        public static void Unlock(Lucene.Net.Store.Directory d) { }

        public Lucene.Net.Store.Directory Directory() { return store; }

        internal static bool HasTerm(IndexedDocument d, Term t)
        {
            List<string> terms;
            return d.Terms.TryGetValue(t.Field(), out terms) && terms.Contains(t.Text());
        }

        public bool IsDeleted(int n) { return deleted.Contains(n); }

        public bool HasDeletions() { return deleted.Count > 0; }

        /// <summary>Marks the documents holding the term deleted; Close writes the index without them.</summary>
        public int DeleteDocuments(Term t)
        {
            int n = 0;
            for (int i = 0; i < docs.Count; i++)
                if (!deleted.Contains(i) && HasTerm(docs[i], t) && deleted.Add(i))
                    n++;
            return n;
        }

        public void DeleteDocument(int n) { deleted.Add(n); }

        /// <summary>The stored fields the selector accepts.</summary>
        public Document Document(int n, Lucene.Net.Documents.FieldSelector selector)
        {
            if (selector == null)
                return Document(n);
            Document doc = new Document();
            foreach (Field f in docs[n].Document.GetFields())
                if (selector.Accept(f.Name()))
                    doc.Add(f);
            return doc;
        }

        /// <summary>The terms in order of field, then text, starting at the first not less than t.</summary>
        public TermEnum Terms(Term t)
        {
            SortedSet<Tuple<string, string>> all = new SortedSet<Tuple<string, string>>(
                Comparer<Tuple<string, string>>.Create((a, b) =>
                {
                    int c = string.CompareOrdinal(a.Item1, b.Item1);
                    return c != 0 ? c : string.CompareOrdinal(a.Item2, b.Item2);
                }));
            for (int i = 0; i < docs.Count; i++)
            {
                // Terms of documents deleted through this reader are left out in this stub, while
                // Lucene.Net's term dictionary keeps them until the segments are merged.
                if (deleted.Contains(i)) continue;
                foreach (KeyValuePair<string, List<string>> pair in docs[i].Terms)
                    foreach (string text in pair.Value)
                        all.Add(Tuple.Create(pair.Key, text));
            }
            List<Term> terms = new List<Term>();
            foreach (Tuple<string, string> e in all)
            {
                int c = string.CompareOrdinal(e.Item1, t.Field());
                if (c < 0 || (c == 0 && string.CompareOrdinal(e.Item2, t.Text()) < 0)) continue;
                terms.Add(new Term(e.Item1, e.Item2));
            }
            return new TermEnum(terms);
        }

        public TermEnum Terms()
        {
            return Terms(new Term("", ""));
        }

        public static IndexReader Open(string path)
        {
            return new IndexReader(path);
        }

        public static bool IndexExists(string path)
        {
            return File.Exists(IndexFile.PathOf(path));
        }

        public int NumDocs() { return docs.Count - deleted.Count; }

        public int MaxDoc() { return docs.Count; }

        /// <summary>
        /// Returns the document even when it is marked deleted, while Lucene.Net's reader throws
        /// for a deleted document number.
        /// </summary>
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

        /// <summary>Writes the index without the documents deleted through this reader.</summary>
        public void Close()
        {
            if (deleted.Count == 0 || (path == null && store == null))
                return;
            List<IndexedDocument> kept = new List<IndexedDocument>();
            for (int i = 0; i < docs.Count; i++)
                if (!deleted.Contains(i)) kept.Add(docs[i]);
            if (store != null)
                store.Save(kept);
            else
                IndexFile.Write(path, kept);
        }
    }

    /// <summary>Walks terms in order; positioned on the first one when made.</summary>
    public class TermEnum
    {
        private readonly List<Term> terms;
        private int pos;

        internal TermEnum(List<Term> terms) { this.terms = terms; }

        public Term Term() { return pos < terms.Count ? terms[pos] : null; }

        public bool Next() { pos++; return pos < terms.Count; }

        public void Close() { }
    }

    /// <summary>Checks that an index can be read: every stored document and term list loads.</summary>
    public class CheckIndex
    {
        private readonly Lucene.Net.Store.Directory dir;

        public CheckIndex(Lucene.Net.Store.Directory dir) { this.dir = dir; }

        public class Status
        {
            public bool clean;
            public bool missingSegments;
            public int numSegments;
        }

        public Status CheckIndex_Renamed_Method()
        {
            Status status = new Status();
            try
            {
                if (!dir.HasIndex())
                {
                    status.missingSegments = true;
                    return status;
                }
                dir.Load();
                // A fixed count of one in this stub, while Lucene.Net's CheckIndex counts the
                // segments it finds.
                status.numSegments = 1;
                status.clean = true;
            }
            catch (Exception)
            {
                status.clean = false;
            }
            return status;
        }
    }
}
