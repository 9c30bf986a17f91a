/*
 * Builds an HTML page describing add-ins that failed to load, filling the page and one block per
 * add-in from template resources through SimpleTemplate. Whether the add-in is currently installed
 * decides if its block shows a remove link or already-removed text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;

namespace ExplorerCore
{
  internal class NonValidArchiveView
  {
    public static string ToHtmlDiv(InvalidAddInStore nva, bool allowRemove)
    {
      // Values from the add-in are HTML-encoded, with newlines in the details turned into <br>,
      // while the resource strings go in as they are. A display:none style hides one of the remove
      // link and the removed text.
      Dictionary<string, string> bindings = new Dictionary<string, string>
      {
        {"name", WebUtility.HtmlEncode(nva.AddInStore.Name)},
        {"publisher", WebUtility.HtmlEncode(nva.AddInStore.Publisher)},
        {"error_summary", WebUtility.HtmlEncode(nva.ErrorSummary)},
        {"details", WebUtility.HtmlEncode(nva.ErrorMessage).Replace("\n", "<br>")},
        {"guid", WebUtility.HtmlEncode(nva.Guid)},
        {"remove_text", Properties.Resources.RemoveAddinLink},
        {"remove_link_style", allowRemove ? "" : "display: none"},
        {"removed_text_style", allowRemove ? "display:none" : ""},
        {"already_removed_text", Properties.Resources.AddInAlreadyRemoved},
        {"remove_tooltip", Properties.Resources.RemoveAddinTooltip},
        {"show_error_text", Properties.Resources.AddinErrorLink},
        {"hide_error_text", Properties.Resources.AddinErrorLink}
      };

      return new SimpleTemplate(Properties.Resources.AddinErrorDivHtml).Render(bindings);
    }

    private static string BuildErrorHtmlPage(string body, bool expandable)
    {
      // The jQuery source from resources is inlined into the page rather than referenced.
      Dictionary<string, string> bindings = new Dictionary<string, string>
                                    {
                                      {"body", body},
                                      {"jquery", Properties.Resources.JQueryJs},
                                      {"expandable", expandable ? "true" : "false"},
                                      {"title_color", ToCssColor(SystemColors.HotTrack)}
                                    };

      return new SimpleTemplate(Properties.Resources.AddinErrorHtml).Render(bindings);
    }

    public static string BuildErrorHtmlPage(
      IEnumerable<InvalidAddInStore> problemEazs, bool expandable)
    {
      string divs = string.Empty;
      foreach (InvalidAddInStore nva in problemEazs)
      {
        divs += ToHtmlDiv(nva,
          AddInRuntime.Instance.IsInstalled(nva.AddInStore));
      }

      return BuildErrorHtmlPage(divs, expandable);
    }

    private static string ToCssColor(Color c)
    {
      // Each channel becomes two uppercase hex digits, e.g. R 0, G 102, B 204 gives #0066CC.
      return "#" + c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2");
    }
  }
}
