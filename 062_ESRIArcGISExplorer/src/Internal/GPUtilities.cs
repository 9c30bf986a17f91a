/*
 * Converts geoprocessing type descriptions into GPParameterType values, either from a type-name
 * string or from a .NET generic type argument; both methods fall back to Unsupported when nothing
 * matches.
 */
using System;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Geometry;
using System.ComponentModel;

namespace ESRI.ArcGISExplorer.Internal
{
    [InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
    partial class GPUtilities
    {
		/// <summary>
		/// The private constructor keeps the class from being instantiated, so only its static
		/// methods are used.
		/// </summary>
		private GPUtilities() 
		{
		}
        /// <summary>
        /// Each comparison is exact and case-sensitive, so "GPString" gives String while
        /// "gpstring", an empty string or null all fall through to Unsupported.
        /// </summary>
        public static GPParameterType TypeStringToType(string dataType)
        {
			GPParameterType gpType = GPParameterType.Unsupported;

            // GPString -> GPParameterType.String
			if (dataType == "GPString") 
				gpType = GPParameterType.String;
            
			// GPDouble -> GPParameterType.Double
			else if (dataType == "GPDouble")
				gpType = GPParameterType.Double;
            
			// GPLong -> GPParameterType.Long
			else if (dataType == "GPLong")
				gpType = GPParameterType.Long;
            
			// GPBoolean -> GPParameterType.Bool
			else if (dataType == "GPBoolean")
				gpType = GPParameterType.Bool;
            
			// GPDate -> GPParameterType.Date
			else if (dataType == "GPDate")
				gpType = GPParameterType.Date;
            
			// GPLinearUnit -> GPParameterType.LinearUnit
			else if (dataType == "GPLinearUnit")
				gpType = GPParameterType.LinearUnit;
            
			// GPDataFile -> GPParameterType.File
			else if (dataType == "GPDataFile")
				gpType = GPParameterType.File;
            
			// GPFeatureRecordSetLayer -> GPParameterType.FeatureSet
			else if (dataType == "GPFeatureRecordSetLayer")
				gpType = GPParameterType.FeatureSet;
            
			// GPRecordSet -> GPParameterType.RecordSet
			else if (dataType == "GPRecordSet")
				gpType = GPParameterType.RecordSet;
            
			// GPRasterData -> GPParameterType.Raster
			else if (dataType == "GPRasterData")
				gpType = GPParameterType.Raster;
            
			// GPRasterDataLayer -> GPParameterType.RasterLayer
			else if (dataType == "GPRasterDataLayer")
				gpType = GPParameterType.RasterLayer;
            
			// GPMultiValue -> GPParameterType.MultiValue
			else if (dataType == "GPMultiValue")
				gpType = GPParameterType.MultiValue;
			
			return gpType;
        }

		/// <summary>
		/// Matches the type argument by exact equality, so a derived type or a nullable form such
		/// as double? is not matched and yields Unsupported. Int32 maps to Long, and
		/// GPRecordSetLayer maps to FeatureSet.
		/// </summary>
		public static GPParameterType GPTypeFromGenericType<GPType>() 
		{
			GPParameterType gpType;
			Type type = null;

			gpType = GPParameterType.Unsupported;

			// type is captured in the first test and reused by the later ones. The final branch
			// compares generic type definitions, so any closed GPMultiValue<T>, such as
			// GPMultiValue<string> or GPMultiValue<GPDataFile>, maps to MultiValue.
			if ((type = typeof(GPType)) == typeof(System.String))
				gpType = GPParameterType.String;

			else if (type == typeof(Double)) 
				gpType = GPParameterType.Double;
			
			else if (type == typeof(Int32)) 
				gpType = GPParameterType.Long;

			else if (type == typeof(bool))
				gpType = GPParameterType.Bool;
			
			else if (type == typeof(System.DateTime))
				gpType = GPParameterType.Date;

			else if (type == typeof(GPLinearUnit))
				gpType = GPParameterType.LinearUnit;

			else if (type == typeof(GPDataFile))
				gpType = GPParameterType.File;
			
			else if (type == typeof(GPRecordSetLayer))
				gpType = GPParameterType.FeatureSet;
			
			else if (type == typeof(GPRecordSet))
				gpType = GPParameterType.RecordSet;
			
			else if (type == typeof(GPRasterData))
				gpType = GPParameterType.Raster;
			
			else if (type == typeof(GPRasterDataLayer))
				gpType = GPParameterType.RasterLayer;
			
			else if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(GPMultiValue<>))
				gpType = GPParameterType.MultiValue;
			
			return gpType;
		}
	}
}
