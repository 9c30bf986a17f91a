/*
 * Builds the list of page-button labels for the pager from the zero-based current page and the
 * page count. It shows a window of up to three one-based page numbers around the current page. It
 * then appends an ellipsis and the last page, or, near the end, puts the first page and an
 * ellipsis in front.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    class PagerButtonsConverter : IMultiValueConverter
    {

        public object Convert( object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture )
        {

            string ellipse = "...";

            var divsForEllipse = new List<string>();

            // Both inputs are unboxed as int, so the bound properties must be int; an unset
            // binding value is treated as zero, giving an empty list.
            int currentPage = values[0] is int ? (int)values[0] : 0;
            int totalPages = values[1] is int ? (int)values[1] : 0;

            if ( totalPages > 0 )
            {


                int lastIndex = totalPages - 1;
                int prevPage = currentPage - 1;
                int nextPage = currentPage + 1;
                int startIndex;
                int endIndex;

                // The window is normally the page on either side of the current one; the two
                // checks below shift it at the ends.
                startIndex = prevPage;
                endIndex = nextPage;

                // Example: current page 0 of 10 gives indexes 0 to 2, so labels 1, 2, 3, followed
                // below by ..., 10.
                if ( prevPage < 0 )
                {
                    startIndex = 0;
                    endIndex = Math.Min( lastIndex, 2 );
                }

                // Example: current page 9 of 10 gives indexes 7 to 9, and nearEdge below puts 1
                // and ... in front, giving 1, ..., 8, 9, 10. Page 8 yields the same list through
                // dangerZoneLeft.
                if ( nextPage > lastIndex )
                {
                    startIndex = Math.Max( 0, lastIndex - 2 );
                    endIndex = lastIndex;
                }

                for ( int i = startIndex; i <= endIndex; i++ )
                {
                    divsForEllipse.Add( ( i + 1 ).ToString( culture ) );
                }



                // With three pages or fewer, every page fits in the window and no ellipsis is
                // added; one page gives just "1".
                bool inDangerZone = totalPages > 3;
                bool dangerZoneRight = inDangerZone && ( currentPage == totalPages - 1 );
                bool dangerZoneLeft = inDangerZone && ( currentPage == totalPages - 2 );
                bool nearEdge = inDangerZone && ( dangerZoneRight || dangerZoneLeft );

                if ( inDangerZone && !nearEdge )
                {
                    divsForEllipse.AddRange( new string[] { ellipse, totalPages.ToString( culture ) } );
                }
                else if ( nearEdge )
                {
                    divsForEllipse.InsertRange( 0, new string[] { "1", ellipse } );
                }
            }


            return divsForEllipse;

        }

        public object[] ConvertBack( object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture )
        {
            throw new NotSupportedException();

        }
    }

}
