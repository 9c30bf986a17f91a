// Stands in for the reporting library's style sheet classes (ActiveReports 3 DDCssLib): named CSS-like rules.
using System.Collections;

namespace DDCssLib
{
    public class StyleSheetRule
    {
        public StyleSheetRule(string text, string name) : this(text, name, null) { }
        public StyleSheetRule(string text, string name, string baseName) { Text = text; Name = name; BaseName = baseName; }
        public string Text { get; set; }
        public string Name { get; set; }
        public string BaseName { get; set; }
    }

    public class StyleSheet : CollectionBase
    {
        public StyleSheetRule this[int index] { get { return (StyleSheetRule)List[index]; } }
        public StyleSheetRule this[string name] { get { foreach (StyleSheetRule r in List) if (r.Name == name) return r; return null; } }
        public int Add(StyleSheetRule rule) { return List.Add(rule); }
    }
}
