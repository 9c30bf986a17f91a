/*
 * Attaches an integer row index to ArcGIS Graphic objects through a WPF attached dependency
 * property. The index reads -1 until it is set, and both accessors throw ArgumentNullException for
 * a null graphic.
 */
using ESRI.ArcGIS.Client;
using System;
using System.Windows;
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    public static class ExcelExtensibility
    {
        public static readonly DependencyProperty RowIndexProperty =
            DependencyProperty.RegisterAttached("RowIndex", typeof(int), typeof(ExcelExtensibility), new PropertyMetadata(-1));

        public static void SetRowIndex(Graphic graphic, int value)
        {
            if (graphic == null)
            {
                throw new ArgumentNullException("graphic");
            }

            graphic.SetValue(RowIndexProperty, value);
        }

        public static int GetRowIndex(Graphic graphic)
        {
            if (graphic == null)
            {
                throw new ArgumentNullException("graphic");
            }

            // The cast holds because the property is registered as int with an int default.
            return (int)graphic.GetValue(RowIndexProperty);
        }
    }
}
