// Stand-in for the Lucene.Net 2.9/3.0 full-text library (Lucene.Net.Store): where an index lives, a folder
// (the stand-in's "segments.standin.xml" file in it) or memory.
using System;
using System.Collections.Generic;
using System.IO;
using Lucene.Net.Index;

namespace Lucene.Net.Store
{
    /// <summary>Holds the documents of one index.</summary>
    public abstract class Directory
    {
        internal abstract bool HasIndex();
        internal abstract List<IndexedDocument> Load();
        internal abstract void Save(List<IndexedDocument> docs);

        public virtual void Close() { }
    }

    /// <summary>An index in a folder.</summary>
    public class FSDirectory : Directory
    {
        private readonly string path;

        protected FSDirectory(string path)
        {
            this.path = path;
        }

        public static FSDirectory Open(DirectoryInfo dir) { return new FSDirectory(dir.FullName); }

        public static FSDirectory Open(string path) { return new FSDirectory(path); }

        public static FSDirectory GetDirectory(string path) { return new FSDirectory(path); }

        /// <summary>With create set, an index already in the folder is emptied.</summary>
        public static FSDirectory GetDirectory(string path, bool create)
        {
            FSDirectory dir = new FSDirectory(path);
            if (create)
                dir.Save(new List<IndexedDocument>());
            return dir;
        }

        public DirectoryInfo GetDirectory() { return new DirectoryInfo(path); }

        internal override bool HasIndex() { return File.Exists(IndexFile.PathOf(path)); }
        internal override List<IndexedDocument> Load() { return IndexFile.Read(path); }
        internal override void Save(List<IndexedDocument> docs) { IndexFile.Write(path, docs); }

        public override string ToString() { return path; }
    }

    /// <summary>An index in memory, empty or copied from another directory.</summary>
    public class RAMDirectory : Directory
    {
        private List<IndexedDocument> docs;

        public RAMDirectory() { }

        public RAMDirectory(Directory dir)
        {
            docs = dir.Load();
        }

        public RAMDirectory(string path) : this(FSDirectory.Open(path)) { }

        internal override bool HasIndex() { return docs != null; }

        internal override List<IndexedDocument> Load()
        {
            if (docs == null)
                throw new IOException("no index in this RAMDirectory");
            return new List<IndexedDocument>(docs);
        }

        internal override void Save(List<IndexedDocument> docs) { this.docs = new List<IndexedDocument>(docs); }
    }
}
