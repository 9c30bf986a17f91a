/*
 * Redraws page-number and page-count text for a report that starts at a page other than 1.
 * Initialize finds each ReportInfo control whose format string holds {PageNumber} or {PageCount},
 * blanks that format string and keeps the original. After the report has run, DrawReportInfo walks
 * the rendered pages and draws the substituted text on an overlay page at each control's bounds.
 * Reset puts the saved format strings back, and Initialize calls it first so a reused report
 * starts clean.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace ESRI.ArcGIS.ReportWriter.Core.Report
{
  class PageNumberHelper
  {
    #region Private Member Variables
    private DateTime reportTime;
    /// <summary>
    /// Keyed by control name, because DrawReportInfo matches rendered canvas items to helpers by
    /// name. Control names must be unique across all sections, since Add throws on a repeated key.
    /// </summary>
    private Dictionary<string, ReportInfoHelperItem> pageItems = new Dictionary<string, ReportInfoHelperItem>();
    private int startingPageNumber = 1;
    #endregion

    #region Constructor
    public PageNumberHelper()
    {
    }
    #endregion

    #region Public Methods
    public void Reset()
    {
      foreach (KeyValuePair<string, ReportInfoHelperItem> kvp in pageItems)
      {
        kvp.Value.Restore();
      }
      pageItems.Clear();
      startingPageNumber = 1;
    }

    public void Initialize(ARReport report)
    {
      this.Reset();

      if (report == null)
        return;

      this.startingPageNumber = report.StartingPageNumber;
      // At page 1 nothing is collected, so the report draws its own ReportInfo text and
      // DrawReportInfo returns early because pageItems is empty.
      if (this.startingPageNumber == 1)
        return;
      this.reportTime = DateTime.Now;

      foreach (Section section in report.Sections)
      {
        foreach (ARControl control in section.Controls)
        {
          ReportInfo reportInfo = control as ReportInfo;
          if (ReportInfoHelperItem.HasPageInfo(reportInfo))
            pageItems.Add(control.Name, new ReportInfoHelperItem(reportInfo, this.reportTime));
        }
      }
    }

    public void DrawReportInfo(ActiveReport3 report)
    {
      if (this.startingPageNumber < 1 || this.pageItems.Count < 1)
        return;
      if (report == null || report.Document == null || report.Document.Pages == null || report.Document.Pages.Count < 1)
        return;

      // The total shifts by the pages before the start: starting at page 5 with 3 rendered pages
      // gives pageCount 3 + 4 = 7, and the pages are labeled 5, 6 and 7.
      int currentPage = this.startingPageNumber;
      int pageCount = report.Document.Pages.Count;
      if (currentPage > 1)
        pageCount += (currentPage - 1);

      string pageCountString = pageCount.ToString();

      foreach (Page page in report.Document.Pages)
      {
        Page overlayPage = null;
        string currentPageString = currentPage.ToString();

        foreach (object o in page.CanvasItems)
        {
          ControlInfo ci = o as ControlInfo;
          if (ci != null && ci.ControlType == ControlType.ReportInfo)
          {
            ReportInfoHelperItem rii = null;
            pageItems.TryGetValue(ci.Name, out rii);
            if (rii != null)
            {
              // The overlay is created only for pages that hold a matched control, and the page
              // orientation is copied so the stored bounds line up.
              if (overlayPage == null)
              {
                overlayPage = new Page();
                overlayPage.Orientation = page.Orientation;
              }

              rii.Draw(overlayPage, currentPageString, pageCountString, ci.Bounds);
            }
          }
        }

        if (overlayPage != null)
          page.Overlay(overlayPage);

        currentPage++;
      }
    }
    #endregion

    #region Private Methods
    private ReportInfoHelperItem GetReportInfoHelperItem(ReportInfo reportInfo)
    {
      if (reportInfo == null)
        return null;
      ReportInfoHelperItem retVal = null;
      pageItems.TryGetValue(reportInfo.Name, out retVal);

      return retVal;
    }
    #endregion

    #region Private Class
    internal class ReportInfoHelperItem
    {
      #region Private member variables

      private ReportInfo reportInfo;
      private bool hasPageNumber;
      private bool hasPageCount;

      private const string cPAGENUMBER = "{PageNumber}";
      private const string cPAGECOUNT = "{PageCount}";
      private const string cRUNDATETIME = "{RunDateTime";
      private const string cTERMINATORTOKEN = "}";
      private const string cFORMATTOKEN = ":";

      private string restoreFormatString = "";
      private string infoText = "";
      private string text = "";

      #endregion

      #region Constructors
      public ReportInfoHelperItem(ReportInfo reportInfo, DateTime reportTime)
      {
        this.reportInfo = reportInfo;
        // The engine is left an empty format string so it draws nothing itself; the original is
        // kept both for Restore and as the text template.
        this.restoreFormatString = reportInfo.FormatString;
        this.text = reportInfo.FormatString;
        reportInfo.FormatString = "";

        this.hasPageNumber = (restoreFormatString.IndexOf(cPAGENUMBER) != -1);
        this.hasPageCount = (restoreFormatString.IndexOf(cPAGECOUNT) != -1);

        this.InitInfoText(reportTime);
      }
      #endregion

      #region Public Methods
      public static bool HasPageInfo(ReportInfo reportInfo)
      {
        if (reportInfo == null)
          return false;

        // Controls tied to a summary group are never collected, so the engine renders them itself.
        if (reportInfo.SummaryGroup != null)
          return false;

        return (reportInfo.FormatString.IndexOf(cPAGENUMBER) != -1 || reportInfo.FormatString.IndexOf(cPAGECOUNT) != -1);
      }

      public void Restore()
      {
        this.reportInfo.FormatString = this.restoreFormatString;
      }

      public void Draw(Page overlayPage, string currentPage, string pageCount, RectangleF bounds)
      {
        this.UpdateReportInfoText(currentPage, pageCount);

        overlayPage.Font = reportInfo.Font;
        overlayPage.ForeColor = reportInfo.ForeColor;
        overlayPage.TextAlignment = reportInfo.Alignment;
        overlayPage.VerticalTextAlignment = reportInfo.VerticalAlignment;
        overlayPage.WordWrap = reportInfo.WordWrap;
        overlayPage.DrawText(this.text, bounds);

        if (reportInfo.Border != null)
          overlayPage.DrawBorder(reportInfo.Border, bounds);
      }
      #endregion

      #region Private Methods
      /// <summary>
      /// Replaces each {RunDateTime} or {RunDateTime:fmt} token with the captured time; for example
      /// "{RunDateTime:HH:mm}" yields the format "HH:mm" after the prefix, the closing brace and
      /// the leading colon are stripped. A token with no format passes an empty string to ToString,
      /// which uses the general format. If a format is invalid or a closing brace is missing, the
      /// loop stops and the rest of the text is left as it is.
      /// </summary>
      private void InitInfoText(DateTime reportTime)
      {
        this.infoText = restoreFormatString;
        string temp;
        string subString;
        do
        {
          try
          {
            int startIndex = infoText.IndexOf(cRUNDATETIME);
            if (startIndex == -1)
              break;
            int endIndex = infoText.IndexOf(cTERMINATORTOKEN, startIndex);
            if (endIndex == -1)
              break;
            temp = infoText.Substring(startIndex, endIndex - startIndex + 1);
            if (temp == null)
              break;
            subString = temp;
            subString = subString.Substring(cRUNDATETIME.Length).Replace(cTERMINATORTOKEN, "").Trim();
            if (subString.StartsWith(cFORMATTOKEN))
              subString = subString.Substring(1);
            string newString = reportTime.ToString(subString);
            // Replace changes every identical token at once, so the loop only repeats for tokens
            // that differ.
            infoText = infoText.Replace(temp, newString);
          }
          catch (System.Exception)
          {
            break;
          }
        } while (infoText.IndexOf(cRUNDATETIME) != -1);
      }

      private void UpdateReportInfoText(string currentPage, string pageCount)
      {
        // Starts from infoText each time so that numbers substituted for the previous page are not
        // carried over.
        this.text = this.infoText;
        if (this.hasPageNumber)
        {
          this.text = this.text.Replace(cPAGENUMBER, currentPage);
        }
        if (this.hasPageCount)
        {
          this.text = this.text.Replace(cPAGECOUNT, pageCount);
        }
      }
      #endregion
    }
    #endregion
  }
}
