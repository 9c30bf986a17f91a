// Stand-in for the Lucene.Net 2.x full-text library (Lucene.Net.Analysis, .Standard, .Snowball): analyzers that
// split text into lower-cased terms, drop stop words and (Snowball "English") stem them.
using System;
using System.Collections.Generic;
using System.Text;

namespace Lucene.Net.Analysis
{
    /// <summary>Turns a field's text into the terms that are indexed and searched.</summary>
    public abstract class Analyzer
    {
        /// <summary>The terms of the text, in order.</summary>
        public abstract IList<string> Tokenize(string fieldName, string text);

        /// <summary>Frees what the analyzer holds; the stand-in's analyzers hold nothing.</summary>
        public virtual void Close() { }

        /// <summary>Splits on anything but letters and digits (keeping inner '.', '_' and '\'' of a word), lower-cases.</summary>
        protected static List<string> Split(string text)
        {
            List<string> tokens = new List<string>();
            if (string.IsNullOrEmpty(text))
                return tokens;
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i <= text.Length; i++)
            {
                char c = i < text.Length ? text[i] : ' ';
                bool inner = (c == '.' || c == '_' || c == '\'') && sb.Length > 0 && i + 1 < text.Length && char.IsLetterOrDigit(text[i + 1]);
                if (char.IsLetterOrDigit(c) || inner)
                {
                    sb.Append(char.ToLowerInvariant(c));
                }
                else if (sb.Length > 0)
                {
                    tokens.Add(sb.ToString());
                    sb.Length = 0;
                }
            }
            return tokens;
        }

        protected static List<string> RemoveStopWords(List<string> tokens, ICollection<string> stopWords)
        {
            if (stopWords == null || stopWords.Count == 0)
                return tokens;
            return tokens.FindAll(t => !stopWords.Contains(t));
        }
    }

    /// <summary>Letters-and-digits tokens, lower-cased, English stop words removed.</summary>
    public class StopAnalyzer : Analyzer
    {
        public static readonly string[] ENGLISH_STOP_WORDS = new string[]
        {
            "a", "an", "and", "are", "as", "at", "be", "but", "by", "for", "if", "in", "into", "is", "it",
            "no", "not", "of", "on", "or", "such", "that", "the", "their", "then", "there", "these",
            "they", "this", "to", "was", "will", "with"
        };

        private readonly HashSet<string> stopWords;

        public StopAnalyzer() : this(ENGLISH_STOP_WORDS) { }

        public StopAnalyzer(string[] stopWords)
        {
            this.stopWords = new HashSet<string>(stopWords ?? new string[0]);
        }

        /// <summary>
        /// Real Lucene's StopAnalyzer splits on letters only, so digits end a token there; this
        /// stub keeps digits and a '.', '_' or apostrophe between word characters, as Split does.
        /// </summary>
        public override IList<string> Tokenize(string fieldName, string text)
        {
            return RemoveStopWords(Split(text), stopWords);
        }
    }
}

namespace Lucene.Net.Analysis.Standard
{
    /// <summary>Words and numbers, lower-cased, English stop words removed.</summary>
    public class StandardAnalyzer : Analyzer
    {
        private readonly HashSet<string> stopWords;

        public StandardAnalyzer() : this(StopAnalyzer.ENGLISH_STOP_WORDS) { }

        public StandardAnalyzer(string[] stopWords)
        {
            this.stopWords = new HashSet<string>(stopWords ?? new string[0]);
        }

        /// <summary>
        /// Real Lucene's StandardAnalyzer uses a grammar-based tokenizer that treats e-mail
        /// addresses, host names and acronyms in their own way and drops possessive 's; this stub
        /// only splits on letters and digits, as Split does.
        /// </summary>
        public override IList<string> Tokenize(string fieldName, string text)
        {
            return RemoveStopWords(Split(text), stopWords);
        }
    }
}

namespace Lucene.Net.Analysis.Snowball
{
    /// <summary>Standard tokens, stop words removed, then stemmed by the named stemmer ("English": Porter's algorithm).</summary>
    public class SnowballAnalyzer : Analyzer
    {
        private readonly string name;
        private readonly HashSet<string> stopWords;

        public SnowballAnalyzer(string name) : this(name, null) { }

        public SnowballAnalyzer(string name, string[] stopWords)
        {
            // This stub accepts only "English" or "Porter", in any case, and throws
            // ArgumentException in the constructor for any other name, while real Lucene's
            // SnowballAnalyzer takes the name of any Snowball stemmer, such as "German".
            if (!string.Equals(name, "English", StringComparison.OrdinalIgnoreCase) && !string.Equals(name, "Porter", StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("No stemmer named " + name);
            this.name = name;
            this.stopWords = new HashSet<string>(stopWords ?? new string[0]);
        }

        public override IList<string> Tokenize(string fieldName, string text)
        {
            List<string> tokens = RemoveStopWords(Split(text), stopWords);
            // Both accepted names stem here with the original Porter algorithm, while Snowball's
            // "English" stemmer is a later variant that differs from Porter on some words, so
            // stems may not match those of real Lucene.
            for (int i = 0; i < tokens.Count; i++)
                tokens[i] = PorterStemmer.Stem(tokens[i]);
            return tokens;
        }
    }

    /// <summary>Porter's suffix-stripping algorithm (1980).</summary>
    internal static class PorterStemmer
    {
        private static bool IsConsonant(string w, int i)
        {
            switch (w[i])
            {
                case 'a': case 'e': case 'i': case 'o': case 'u': return false;
                case 'y': return i == 0 || !IsConsonant(w, i - 1);
                default: return true;
            }
        }

        // m(): the number of vowel-consonant sequences in w[0..end)
        private static int Measure(string w, int end)
        {
            int n = 0, i = 0;
            while (i < end && IsConsonant(w, i)) i++;
            while (i < end)
            {
                while (i < end && !IsConsonant(w, i)) i++;
                if (i >= end) break;
                n++;
                while (i < end && IsConsonant(w, i)) i++;
            }
            return n;
        }

        private static bool HasVowel(string w, int end)
        {
            for (int i = 0; i < end; i++)
                if (!IsConsonant(w, i)) return true;
            return false;
        }

        private static bool DoubleConsonant(string w, int end)
        {
            return end >= 2 && w[end - 1] == w[end - 2] && IsConsonant(w, end - 1);
        }

        // cvc at the end, the last c not w, x or y
        private static bool Cvc(string w, int end)
        {
            if (end < 3 || !IsConsonant(w, end - 1) || IsConsonant(w, end - 2) || !IsConsonant(w, end - 3))
                return false;
            char c = w[end - 1];
            return c != 'w' && c != 'x' && c != 'y';
        }

        private static bool ReplaceIf(ref string w, string suffix, string replacement, int minMeasure)
        {
            if (!w.EndsWith(suffix, StringComparison.Ordinal))
                return false;
            int stem = w.Length - suffix.Length;
            if (Measure(w, stem) > minMeasure)
                w = w.Substring(0, stem) + replacement;
            return true;
        }

        public static string Stem(string w)
        {
            if (w.Length <= 2)
                return w;
            foreach (char ch in w)
                if (ch < 'a' || ch > 'z') return w;

            // step 1a
            if (w.EndsWith("sses")) w = w.Substring(0, w.Length - 2);
            else if (w.EndsWith("ies")) w = w.Substring(0, w.Length - 2);
            else if (!w.EndsWith("ss") && w.EndsWith("s")) w = w.Substring(0, w.Length - 1);

            // step 1b
            bool extra = false;
            if (w.EndsWith("eed"))
            {
                if (Measure(w, w.Length - 3) > 0) w = w.Substring(0, w.Length - 1);
            }
            else if (w.EndsWith("ed") && HasVowel(w, w.Length - 2))
            {
                w = w.Substring(0, w.Length - 2); extra = true;
            }
            else if (w.EndsWith("ing") && HasVowel(w, w.Length - 3))
            {
                w = w.Substring(0, w.Length - 3); extra = true;
            }
            if (extra)
            {
                if (w.EndsWith("at") || w.EndsWith("bl") || w.EndsWith("iz")) w += "e";
                else if (DoubleConsonant(w, w.Length) && !(w.EndsWith("l") || w.EndsWith("s") || w.EndsWith("z"))) w = w.Substring(0, w.Length - 1);
                else if (Measure(w, w.Length) == 1 && Cvc(w, w.Length)) w += "e";
            }

            // step 1c
            if (w.EndsWith("y") && HasVowel(w, w.Length - 1)) w = w.Substring(0, w.Length - 1) + "i";

            // step 2
            string[,] step2 = {
                {"ational","ate"},{"tional","tion"},{"enci","ence"},{"anci","ance"},{"izer","ize"},{"bli","ble"},
                {"alli","al"},{"entli","ent"},{"eli","e"},{"ousli","ous"},{"ization","ize"},{"ation","ate"},
                {"ator","ate"},{"alism","al"},{"iveness","ive"},{"fulness","ful"},{"ousness","ous"},{"aliti","al"},
                {"iviti","ive"},{"biliti","ble"},{"logi","log"} };
            for (int i = 0; i < step2.GetLength(0); i++)
                if (ReplaceIf(ref w, step2[i, 0], step2[i, 1], 0)) break;

            // step 3
            string[,] step3 = { {"icate","ic"},{"ative",""},{"alize","al"},{"iciti","ic"},{"ical","ic"},{"ful",""},{"ness",""} };
            for (int i = 0; i < step3.GetLength(0); i++)
                if (ReplaceIf(ref w, step3[i, 0], step3[i, 1], 0)) break;

            // step 4
            string[] step4 = { "al","ance","ence","er","ic","able","ible","ant","ement","ment","ent","ion","ou","ism","ate","iti","ous","ive","ize" };
            foreach (string suffix in step4)
            {
                if (!w.EndsWith(suffix, StringComparison.Ordinal)) continue;
                int stem = w.Length - suffix.Length;
                if (suffix == "ion" && !(stem > 0 && (w[stem - 1] == 's' || w[stem - 1] == 't'))) break;
                if (Measure(w, stem) > 1) w = w.Substring(0, stem);
                break;
            }

            // step 5a
            if (w.EndsWith("e"))
            {
                int m = Measure(w, w.Length - 1);
                if (m > 1 || (m == 1 && !Cvc(w, w.Length - 1))) w = w.Substring(0, w.Length - 1);
            }
            // step 5b
            if (Measure(w, w.Length) > 1 && DoubleConsonant(w, w.Length) && w.EndsWith("l")) w = w.Substring(0, w.Length - 1);
            return w;
        }
    }
}
