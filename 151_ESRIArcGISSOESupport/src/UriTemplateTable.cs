// Stands in for the framework's System.UriTemplateTable, which the dispatcher uses. Under Mono that
// class leaves KeyValuePairs null, throws NotImplementedException from MakeReadOnly and returns
// matches without their Data, so no request could reach its handler. This one keeps the members
// the dispatcher calls and matches each template with the framework's System.UriTemplate.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace ESRI.ArcGIS.SOESupport
{
  /// <summary>
  /// A table of URI templates, each with the resource or operation it leads to. Match returns every
  /// template that fits, the one with the most literal segments first and, among equals, the one
  /// added first.
  /// </summary>
  internal class UriTemplateTable
  {
    private readonly List<KeyValuePair<UriTemplate, object>> keyValuePairs = new List<KeyValuePair<UriTemplate, object>>();
    private bool isReadOnly;

    public Uri BaseAddress { get; set; }

    public IList<KeyValuePair<UriTemplate, object>> KeyValuePairs
    {
      get { return this.keyValuePairs; }
    }

    public void MakeReadOnly(bool allowDuplicateEquivalentUriTemplates)
    {
      if (this.BaseAddress == null)
        throw new InvalidOperationException("BaseAddress must be set before the table is made read-only.");
      if (!allowDuplicateEquivalentUriTemplates)
      {
        for (int i = 0; i < this.keyValuePairs.Count; i++)
          for (int j = i + 1; j < this.keyValuePairs.Count; j++)
            if (this.keyValuePairs[i].Key.IsEquivalentTo(this.keyValuePairs[j].Key))
              throw new InvalidOperationException("Equivalent URI templates: " + this.keyValuePairs[i].Key + " and " + this.keyValuePairs[j].Key);
      }
      this.isReadOnly = true;
    }

    public Collection<UriTemplateMatch> Match(Uri uri)
    {
      if (!this.isReadOnly)
        this.MakeReadOnly(true);

      var matches = new List<KeyValuePair<int, UriTemplateMatch>>();
      foreach (KeyValuePair<UriTemplate, object> pair in this.keyValuePairs)
      {
        UriTemplateMatch match = pair.Key.Match(this.BaseAddress, uri);
        if (match == null)
          continue;
        match.Data = pair.Value;
        matches.Add(new KeyValuePair<int, UriTemplateMatch>(LiteralSegmentCount(pair.Key), match));
      }

      // OrderByDescending is stable, so templates of equal weight keep the order they were added in.
      return new Collection<UriTemplateMatch>(matches.OrderByDescending(m => m.Key).Select(m => m.Value).ToList());
    }

    private static int LiteralSegmentCount(UriTemplate template)
    {
      return template.ToString().Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).Count(segment => !segment.StartsWith("{"));
    }
  }
}
