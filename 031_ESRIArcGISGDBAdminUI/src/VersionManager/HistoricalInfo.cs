/*
 * Wraps one historical marker, or an unnamed moment, as a bindable entry and creates, renames and
 * deletes markers on an IHistoricalWorkspace. Two dependency properties hold the time:
 * DateForDatePicker feeds the calendar, and its change callback copies only the chosen day into
 * Date while keeping Date's time of day. Update and Delete act on OriginalName, the name read from
 * the workspace, so edits to Name reach the database only through Update.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GDBAdminUI.VersionManager
{
  internal class HistoricalInfo : VersionInfoBase
  {
    public DateTime DateForDatePicker
    {
      get { return (DateTime)GetValue(DateForDatePickerProperty); }
      set { SetValue(DateForDatePickerProperty, value); }
    }

    protected static void OnDateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      // Example: Date at 14:30:05 and another day picked gives that day at 14:30:05; equal values
      // are skipped, so setting both to one moment changes nothing.
      DateTime newDate = (DateTime)e.NewValue;
      DateTime old = (d as HistoricalInfo).Date;
      if (newDate != old)
        (d as HistoricalInfo).Date = new DateTime(newDate.Year, newDate.Month, newDate.Day, old.Hour, old.Minute,
          old.Second);
    }

    public DateTime Date
    {
      get { return (DateTime)GetValue(DateProperty); }
      set { SetValue(DateProperty, value); }
    }

    public HistoricalInfo(IHistoricalMarker marker)
    {
      Name = marker.Name;
      OriginalName = Name;
      Date = (DateTime)marker.TimeStamp;
      // Date is set first, so the callback sees equal values and leaves Date alone.
      DateForDatePicker = Date;
      // The DEFAULT marker is matched ignoring case and made read-only.
      if (String.Equals(Name, "DEFAULT", StringComparison.InvariantCultureIgnoreCase))
        IsDefault = true;

      IsEditable = !IsDefault;
      IsChanged = false;
    }

    public HistoricalInfo(DateTime time)
    {
      Date = time;
      DateForDatePicker = Date;
      IsDefault = false;
      IsEditable = true;
      // An unnamed moment starts out editable and marked as changed.
      IsChanged = true;
    }

    public static IEnumerable<HistoricalInfo> GetVersions(IHistoricalWorkspace workspace)
    {
      var result = new List<HistoricalInfo>();
      var enumerator = workspace.HistoricalMarkers;
      var marker = enumerator.Next();
      // Next returns null after the last marker; a workspace with no markers gives an empty list.
      while (marker != null)
      {
        result.Add(new HistoricalInfo(marker));
        marker = enumerator.Next();
      }
      return result;
    }

    public static void Create(IHistoricalWorkspace workspace, string name, DateTime time)
    {
      workspace.AddHistoricalMarker(name, time);
    }

    public void Update(IHistoricalWorkspace workspace)
    {
      ITransactions transactions = workspace as ITransactions;
      bool started = false;
      // A rename is a remove followed by an add inside one transaction; on COMException the
      // transaction is aborted only if it had begun, Name reverts to OriginalName, and the error
      // is rethrown.
      try
      {
        transactions.StartTransaction();
        started = true;
        workspace.RemoveHistoricalMarker(OriginalName);
        workspace.AddHistoricalMarker(Name, Date);
        transactions.CommitTransaction();
      }
      catch (System.Runtime.InteropServices.COMException)
      {
        if (started)
          transactions.AbortTransaction();
        Name = OriginalName;
        throw;
      }
    }

    public void Delete(IHistoricalWorkspace workspace)
    {
      workspace.RemoveHistoricalMarker(OriginalName);
    }

    // Using a DependencyProperty as the backing store for DateForDatePicker.  This enables animation, styling, binding, etc...
    public static readonly DependencyProperty DateForDatePickerProperty =
      DependencyProperty.Register("DateForDatePicker", typeof(DateTime), typeof(HistoricalInfo),
        new UIPropertyMetadata(DateTime.Now, OnDateChanged));

    // Using a DependencyProperty as the backing store for Date.  This enables animation, styling, binding, etc...
    public static readonly DependencyProperty DateProperty =
      DependencyProperty.Register("Date", typeof(DateTime), typeof(HistoricalInfo),
        new UIPropertyMetadata(DateTime.Now, OnChanged));
  }
}
