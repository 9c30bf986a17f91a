/*
 * Checks how ItemIndex turns catalog items into Lucene documents and how those documents are later
 * found or removed. Each test builds plain Item values and runs them through ItemInfo2Document.
 * Some tests then write the documents with a StandardAnalyzer into a temporary folder and query
 * that folder by words, URL-encoded path key or minimum scale. Other tests only read fields of the
 * built documents: the snippet, the path key and the thumbnail name. xUnit makes a new instance
 * for each test, so every test gets its own root folder, and Dispose deletes it with everything
 * beneath it.
 */
using System;
using System.IO;
using System.Web;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using Path = System.IO.Path;
using ESRI.ArcGIS.ItemIndex;
using Lucene.Net.Analysis.Standard;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using Lucene.Net.QueryParsers;
using Lucene.Net.Search;
using Lucene.Net.Store;
using Xunit;

namespace ItemIndexTests
{
    // The catalog hands the index its items as IItemInfo2; here the test hands in plain values. Opening the
    // writer (StartIndexing) asks the native locale object for the analyzer and AddItemInfo releases the
    // native item, so the test writes the documents ItemIndex makes with the analyzer the code falls back to.
    public class ItemIndexTests : IDisposable
    {
        /// <summary>
        /// A new GUID in the name keeps the index files of one test away from those of any other
        /// test.
        /// </summary>
        private readonly string _root = Path.Combine(Path.GetTempPath(), "itemindex-" + Guid.NewGuid().ToString("N"));
        private readonly string _folder;

        public ItemIndexTests()
        {
            System.IO.Directory.CreateDirectory(_root);
            // The index folder is only named here; the Lucene directory calls and the thumbnail
            // test create what they need inside it.
            _folder = Path.Combine(_root, "idx");
        }

        public void Dispose()
        {
            System.IO.Directory.Delete(_root, true);
        }

        /// <summary>
        /// A property bag standing in for the catalog's item; properties left unset stay null or
        /// zero, which is how the tests express a missing path, snippet or thumbnail.
        /// </summary>
        private class Item : IItemInfo2
        {
            public string Name { get; set; }
            public string GUID { get; set; }
            public string Type { get; set; }
            public IStringArray TypeKeywords { get; set; }
            public IStringArray TypeInfo { get; set; }
            public string CatalogPath { get; set; }
            public string Title { get; set; }
            public string Description { get; set; }
            public IStringArray Tags { get; set; }
            public string Snippet { get; set; }
            public string URL { get; set; }
            public object LastModifiedTime { get; set; }
            public IEnvelope Extent { get; set; }
            public ISpatialReference SpatialReference { get; set; }
            public IThumbnailInfo ThumbnailInfo { get; set; }
            public IDocumentationInfo DocumentationInfo { get; set; }
            public string AccessConstraints { get; set; }
            public IPropertySet ItemProperties { get; set; }
            public double MinScale { get; set; }
            public double MaxScale { get; set; }
        }

        private ItemIndex NewIndex()
        {
            // The documents land under _folder\DEFAULT_DATA_INDEX, the same path the tests open
            // with FSDirectory.
            return new ItemIndex { IndexFolder = _folder, IndexName = ItemIndex.DEFAULT_DATA_INDEX };
        }

        [Fact]
        public void IndexedItemsAreFoundByTheirWordsTheirPathAndTheirScale()
        {
            ItemIndex index = NewIndex();
            Document roads = index.ItemInfo2Document(new Item
            {
                CatalogPath = @"C:\data\city.gdb\Roads", Name = "Roads", Title = "City roads", GUID = "{1}",
                Type = "File Geodatabase Feature Class", Description = "Streets and <b>highways</b>", MinScale = 50000
            });
            Document rivers = index.ItemInfo2Document(new Item
            {
                CatalogPath = @"C:\data\water.shp", Name = "water.shp", Title = "Rivers", GUID = "{2}",
                Type = "Shapefile", Description = "Rivers and lakes", MinScale = 1000000
            });

            Lucene.Net.Store.Directory dir = FSDirectory.GetDirectory(index.IndexFolder + "\\" + index.IndexName, true);
            // The last argument true starts a new index, so only the documents added below are in
            // it.
            IndexWriter writer = new IndexWriter(dir, new StandardAnalyzer(), true);
            writer.AddDocument(roads);
            writer.AddDocument(rivers);
            writer.Close();

            IndexSearcher searcher = new IndexSearcher(dir, true);
            // "highways" appears only in the Roads description; it is found because the snippet is
            // taken from the description with the <b> tags removed.
            Query words = new MultiFieldQueryParser(new[] { "name", "title", "snippet", "type" }, new StandardAnalyzer()).Parse("highways");
            ScoreDoc[] found = searcher.Search(words, 10).scoreDocs;
            Assert.Single(found);
            Assert.Equal("City roads", searcher.Doc(found[0].doc).Get("title"));

            // The path key is the exact URL-encoded catalog path, so a TermQuery matches one item
            // without analysis.
            Query byPath = new TermQuery(new Term("cpkey", HttpUtility.UrlEncode(@"C:\data\water.shp")));
            Assert.Equal("Rivers", searcher.Doc(searcher.Search(byPath, 10).scoreDocs[0].doc).Get("title"));

            // Both ends are inclusive: Roads at 50000 lies inside 10000 to 100000, while Rivers at
            // 1000000 does not.
            Query byScale = NumericRangeQuery.NewDoubleRange("minscale", 10000, 100000, true, true);
            ScoreDoc[] large = searcher.Search(byScale, 10).scoreDocs;
            Assert.Single(large);
            Assert.Equal("Roads", searcher.Doc(large[0].doc).Get("name"));
            searcher.Close();
        }

        [Fact]
        public void DeletingAFolderRemovesTheItemsBeneathItAndKeepsTheOthers()
        {
            ItemIndex index = NewIndex();
            Lucene.Net.Store.Directory dir = FSDirectory.GetDirectory(index.IndexFolder + "\\" + index.IndexName, true);
            IndexWriter writer = new IndexWriter(dir, new StandardAnalyzer(), true);
            writer.AddDocument(index.ItemInfo2Document(new Item { CatalogPath = @"C:\data\city.gdb\Roads", Name = "Roads", GUID = "{1}" }));
            writer.AddDocument(index.ItemInfo2Document(new Item { CatalogPath = @"C:\data\city.gdb\Parks", Name = "Parks", GUID = "{2}" }));
            writer.AddDocument(index.ItemInfo2Document(new Item { CatalogPath = @"C:\data\water.shp", Name = "water.shp", GUID = "{3}" }));
            writer.Close();

            // The native runtime that names the install folder (and so the system tools index) is not
            // here; the test names a folder without one, as on a machine with no system tools index.
            typeof(ItemIndex).GetField("_sys_IndexFolder", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .SetValue(index, Path.Combine(_root, "SysTool_Index"));
            // Roads and Parks lie beneath C:\data\city.gdb and are removed, while
            // C:\data\water.shp is not beneath it and stays.
            index.DeleteItemInfos(@"C:\data\city.gdb");

            IndexReader reader = IndexReader.Open(dir);
            // NumDocs leaves out deleted documents, so only the shapefile is counted.
            Assert.Equal(1, reader.NumDocs());
            Assert.Equal("water.shp", reader.Document(0).Get("name"));
            reader.Close();
        }

        [Fact]
        public void SnippetComesFromTheDescriptionWithoutMarkupAndAtMost160Characters()
        {
            ItemIndex index = NewIndex();
            // 200 letters wrapped in a paragraph tag, so the text is still too long once the
            // markup is removed.
            string longText = "<p>" + new string('a', 200) + "</p>";

            Document fromLong = index.ItemInfo2Document(new Item { CatalogPath = @"C:\a.shp", GUID = "{3}", Description = longText });
            Document fromShort = index.ItemInfo2Document(new Item { CatalogPath = @"C:\b.shp", GUID = "{4}", Description = "<i>Bus</i> stops" });
            Document given = index.ItemInfo2Document(new Item { CatalogPath = @"C:\c.shp", GUID = "{5}", Description = "Long text", Snippet = "Short" });

            // The 200 letters left after the tags are removed come back as the first 157, within
            // the 160-character limit.
            Assert.Equal(new string('a', 157), fromLong.Get("snippet"));
            Assert.Equal("Bus stops", fromShort.Get("snippet"));
            // When the item already has a snippet, that value is used and the description is
            // ignored.
            Assert.Equal("Short", given.Get("snippet"));
        }

        [Fact]
        public void OnlyItemsWithAPathGetAKeyAndAThumbnailAlreadyOnDisk()
        {
            ItemIndex index = NewIndex();
            // Without a catalog path the document gets neither a path key nor a thumbnail field.
            Document unnamed = index.ItemInfo2Document(new Item { GUID = "{6}", Name = "Loose item" });
            Assert.Null(unnamed.Get("cpkey"));
            Assert.Null(unnamed.Get("thumbnail"));

            // the thumbnail folder and file name the index derives from the item's path
            System.IO.Directory.CreateDirectory(_folder + "\\Thumbnails");
            // The name is derived from C:\maps\parks.lyr: ':' becomes '~', '\' becomes '_' and
            // ".thm" is appended, giving C~_maps_parks.lyr.thm.
            File.WriteAllBytes(_folder + "\\Thumbnails\\C~_maps_parks.lyr.thm", new byte[] { 1 });
            Document withThumb = index.ItemInfo2Document(new Item { CatalogPath = @"C:\maps\parks.lyr", GUID = "{7}" });
            // The lakes item has a path but no matching file on disk, so it still gets a key but
            // no thumbnail field.
            Document withoutThumb = index.ItemInfo2Document(new Item { CatalogPath = @"C:\maps\lakes.lyr", GUID = "{8}" });

            Assert.Equal(HttpUtility.UrlEncode(@"C:\maps\parks.lyr"), withThumb.Get("cpkey"));
            Assert.Equal("C~_maps_parks.lyr.thm", withThumb.Get("thumbnail"));
            Assert.Null(withoutThumb.Get("thumbnail"));
        }
    }
}
