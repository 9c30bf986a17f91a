/*
 * Converts a project file to true when it is the file of the project currently open in the
 * application, for use in one-way bindings.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace ESRI.ArcGIS.Mobile.Client.ValueConverters
{
   /// <summary>
   /// A <see cref="System.Windows.Data.IValueConverter"/> that takes a <see cref="ProjectFile"/> and checks against the currently open
   /// <see cref="MobileApplication.Project"/>.
   /// </summary>
   [ValueConversion(typeof(ProjectFile), typeof(bool))]
   public class IsCurrentProjectToBooleanConverter : IValueConverter
   {
      public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
      {
         // Only a bool target is supported; any other target type throws.
         if (targetType != typeof(bool))
         {
            throw new InvalidOperationException("The target type must be bool");
         }

         ProjectFile projectFile = value as ProjectFile;
         // The && stops before Project is read when no project is open, which yields false.
         if (MobileApplication.Current.IsProjectOpen && MobileApplication.Current.Project.ProjectFile.EquivalentTo(projectFile))
         {
            return true;
         }
         return false;
      }

      /// <summary>
      /// Converting back is not supported, so bindings using this converter must be one-way.
      /// </summary>
      public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
      {
         throw new NotSupportedException();
      }
   }
}
