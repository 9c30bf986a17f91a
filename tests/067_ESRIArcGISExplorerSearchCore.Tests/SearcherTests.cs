/*
 * Checks Searcher against Lucene indexes written by the tests: a user index under a temporary
 * root, and the system tool index in the folder SearchCoreUtil names. Each test writes both
 * indexes, points the searcher at the user index and runs a query. It then compares the titles of
 * the CatalogItems returned and deletes the folders it wrote. The tests cover a plain word search
 * across both indexes, results sorted by title, and a ~-marked word widened by a WordNet synonym
 * index.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using ESRI.ArcGISExplorer.SearchCore;
using Lucene.Net.Analysis.Standard;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using Lucene.Net.Store;
using Xunit;

namespace SearchCoreTests
{
    // The search window's part: it points a Searcher at the user's index folder, sets the operator
    // and the text the user typed, and lists the catalog items found.
    public class SearcherTests
    {
        private static void WriteIndex(string folder, params string[][] items)
        {
            // With create set to true each index starts empty. Every field is stored and analyzed
            // by StandardAnalyzer, so the title Roads and the tags roads proximity are both found
            // by the lowercase word roads.
            IndexWriter writer = new IndexWriter(FSDirectory.GetDirectory(folder, true), new StandardAnalyzer(), true, IndexWriter.MaxFieldLength.UNLIMITED);
            foreach (string[] item in items)
            {
                Document doc = new Document();
                doc.Add(new Field("title", item[0], Field.Store.YES, Field.Index.ANALYZED));
                doc.Add(new Field("type", item[1], Field.Store.YES, Field.Index.ANALYZED));
                doc.Add(new Field("tags", item[2], Field.Store.YES, Field.Index.ANALYZED));
                writer.AddDocument(doc);
            }
            // Close commits the documents and frees the index so that the searcher can open it.
            writer.Close();
        }

        private static string[] Titles(ArrayList results)
        {
            string[] titles = new string[results.Count];
            for (int i = 0; i < results.Count; i++)
                titles[i] = ((CatalogItem)results[i]).Title;
            // The titles are sorted so the assertions do not depend on the order the searcher
            // returns.
            Array.Sort(titles);
            return titles;
        }

        [Fact]
        public void ItemsOfTheUserIndexAndTheSystemToolIndexAreFoundByTheirWords()
        {
            // The application sets up the object model's environment when it starts.
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            string root = Path.Combine(Path.GetTempPath(), "067search-" + Guid.NewGuid().ToString("N"));
            string userIndex = Path.Combine(root, "UserIndex") + Path.DirectorySeparatorChar;
            WriteIndex(userIndex,
                new[] { "Roads", "File Geodatabase Feature Class", "transport" },
                new[] { "Rivers", "Shapefile", "water" });
            // This folder lies outside root, so the finally block deletes it separately.
            string systemIndex = SearchCoreUtil.GetSystemToolIndexFolder();
            WriteIndex(systemIndex, new[] { "Buffer", "Tool", "roads proximity" });
            try
            {
                Searcher searcher = new Searcher();
                // The folder and the name both end in a separator, matching the user index path
                // written above.
                searcher.IndexFolder = root + Path.DirectorySeparatorChar;
                searcher.IndexName = "UserIndex" + Path.DirectorySeparatorChar;
                searcher.SearchOperator = "OR";
                searcher.OriginalSearchText = "roads";

                ArrayList results = searcher.SimpleSearch("roads");

                // Buffer is found in the system tool index through its tags, and Roads through its
                // title; Rivers does not contain the word roads.
                Assert.Equal(new[] { "Buffer", "Roads" }, Titles(results));
            }
            finally
            {
                System.IO.Directory.Delete(root, true);
                System.IO.Directory.Delete(systemIndex, true);
            }
        }

        [Fact]
        public void ASearchSortedByTitleListsItsItemsInTitleOrder()
        {
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            string root = Path.Combine(Path.GetTempPath(), "067search-" + Guid.NewGuid().ToString("N"));
            WriteIndex(Path.Combine(root, "UserIndex") + Path.DirectorySeparatorChar,
                new[] { "Roads", "Shapefile", "water" },
                new[] { "Stream", "Shapefile", "water" },
                new[] { "Lakes", "Shapefile", "water" });
            string systemIndex = SearchCoreUtil.GetSystemToolIndexFolder();
            WriteIndex(systemIndex, new[] { "Buffer", "Tool", "proximity" });
            try
            {
                Searcher searcher = new Searcher();
                searcher.IndexFolder = root + Path.DirectorySeparatorChar;
                searcher.IndexName = "UserIndex" + Path.DirectorySeparatorChar;
                searcher.SearchOperator = "OR";
                searcher.OriginalSearchText = "water";

                // The results are compared unsorted: Lakes, Roads, Stream is the alphabetical
                // order of the three water items, and Buffer lacks the word.
                ArrayList results = searcher.SimpleSearch("water", "title", false);

                Assert.Equal(new[] { "Lakes", "Roads", "Stream" },
                    results.Cast<CatalogItem>().Select(item => item.Title).ToArray());
            }
            finally
            {
                System.IO.Directory.Delete(root, true);
                System.IO.Directory.Delete(systemIndex, true);
            }
        }

        [Fact]
        public void AMarkedWordAtTheEndOfTheTextIsExpandedWithItsSynonyms()
        {
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            string root = Path.Combine(Path.GetTempPath(), "067search-" + Guid.NewGuid().ToString("N"));
            WriteIndex(Path.Combine(root, "UserIndex") + Path.DirectorySeparatorChar,
                new[] { "Roads", "Shapefile", "transport" },
                new[] { "Stream", "Shapefile", "water" },
                new[] { "Lakes", "Shapefile", "water" });
            string systemIndex = SearchCoreUtil.GetSystemToolIndexFolder();
            WriteIndex(systemIndex, new[] { "Buffer", "Tool", "proximity" });
            // the WordNet synonym index the application installs beside the system tool index
            string synonymIndex = SearchCoreUtil.GetSynonymsFolder() + "\\WordNetIndex";
            // The two lines index river and stream as synonyms, so ~river can match Stream, whose
            // title does not contain river.
            WorldNet.Net.Syns2Index.Index(new StringReader("s(109417096,1,'river',n,1,38).\ns(109417096,2,'stream',n,2,0).\n"),
                FSDirectory.GetDirectory(synonymIndex, true));
            try
            {
                Searcher searcher = new Searcher();
                searcher.IndexFolder = root + Path.DirectorySeparatorChar;
                searcher.IndexName = "UserIndex" + Path.DirectorySeparatorChar;
                searcher.SearchOperator = "OR";
                // The ~ marks river, the last word, for expansion through the SearchSynonyms
                // passed below.
                searcher.OriginalSearchText = "roads OR ~river";

                ArrayList results = searcher.SimpleSearch2("roads OR ~river", new SearchSynonyms());

                // Roads comes from the plain word and Stream from the synonym; Lakes, tagged only
                // water, is matched by neither river nor stream.
                Assert.Equal(new[] { "Roads", "Stream" }, Titles(results));
            }
            finally
            {
                System.IO.Directory.Delete(root, true);
                System.IO.Directory.Delete(systemIndex, true);
                // The whole synonyms folder is deleted, not only WordNetIndex.
                System.IO.Directory.Delete(SearchCoreUtil.GetSynonymsFolder(), true);
            }
        }
    }
}
