// Stand-in for the WordNet synonym contribution of the Lucene.Net 2.x full-text library: turns a WordNet
// prolog synonym list (lines "s(synset_id,w_num,'word',ss_type,sense_number,tag_count).") into a synonym index,
// one document per word: "word" holds the word, "syn" each other word of the synsets it belongs to.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Lucene.Net.Analysis;
using Lucene.Net.Documents;
using Lucene.Net.Index;

namespace WorldNet.Net
{
    public class Syns2Index
    {
        public const string F_SYN = "syn";
        public const string F_WORD = "word";

        private static readonly Regex LINE = new Regex(@"^s\((\d+),\d+,'((?:[^']|'')*)',", RegexOptions.Compiled);

        /// <summary>Reads the prolog lines and writes the synonym index into the directory (replacing what is there).</summary>
        public static int Index(TextReader prolog, Lucene.Net.Store.Directory directory)
        {
            Dictionary<string, List<string>> groups = new Dictionary<string, List<string>>();
            Dictionary<string, List<string>> word2Groups = new Dictionary<string, List<string>>();
            string line;
            while ((line = prolog.ReadLine()) != null)
            {
                Match m = LINE.Match(line.Trim());
                if (!m.Success)
                    continue;
                string id = m.Groups[1].Value;
                string word = m.Groups[2].Value.Replace("''", "'").ToLowerInvariant();
                // only single plain words go into the index, as in the original tool
                bool plain = true;
                foreach (char c in word)
                    if (!char.IsLetter(c)) { plain = false; break; }
                if (!plain)
                    continue;
                List<string> members;
                if (!groups.TryGetValue(id, out members))
                    groups[id] = members = new List<string>();
                members.Add(word);
                List<string> ids;
                if (!word2Groups.TryGetValue(word, out ids))
                    word2Groups[word] = ids = new List<string>();
                ids.Add(id);
            }

            IndexWriter writer = new IndexWriter(directory, new KeywordAnalyzer(), true);
            List<string> words = new List<string>(word2Groups.Keys);
            words.Sort(StringComparer.Ordinal);
            int written = 0;
            foreach (string word in words)
            {
                HashSet<string> syns = new HashSet<string>();
                Document doc = new Document();
                doc.Add(new Field(F_WORD, word, Field.Store.YES, Field.Index.UN_TOKENIZED));
                foreach (string id in word2Groups[word])
                    foreach (string other in groups[id])
                        if (other != word && syns.Add(other))
                            doc.Add(new Field(F_SYN, other, Field.Store.YES, Field.Index.NO));
                if (syns.Count == 0)
                    continue;
                writer.AddDocument(doc);
                written++;
            }
            writer.Optimize();
            writer.Close();
            return written;
        }
    }
}
