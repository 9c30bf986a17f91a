/*
 * Fills the public name tables of the documents and generators through reflection when the
 * assembly loads, so every other class can read them as ready constants. Initialize runs first the
 * name-from-field pass, then copies the internal tables by field name, then sets a few values by
 * hand. Because NameFields fills only string fields that are still null, any value assigned before
 * it (as for the AddData parameters) is kept, while a hand assignment placed after a copy
 * overrides it.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace ESRI.ImageServer.RPDefGenerator
{
	/// <summary>
	/// Gives the public name tables of the documents and generators their values when the
	/// assembly loads: a property or parameter is named like its field (the element name in the
	/// XML); pixel types, color spaces and property values take the values of the internal
	/// tables of the same names.
	/// </summary>
	internal static class NameTables
	{
		/// <summary>
		/// The module initializer runs this once when the module loads, before other code of the
		/// assembly reaches these tables.
		/// </summary>
		[ModuleInitializer]
		internal static void Initialize()
		{
			NameFields(typeof(RPDefDocument.GroupProperty));
			NameFields(typeof(RPDefDocument.RasterProperty));
			NameFields(typeof(ISDefDocument.Property));
			NameFields(typeof(BasicRPDefGenerator.Properties));

			// These four get names unlike their fields; they are set before NameFields, which then
			// leaves them untouched.
			BasicRPDefGenerator.DefinitionPars.AddDataFiles = "Files";
			BasicRPDefGenerator.DefinitionPars.AddDataFolder = "Folder";
			BasicRPDefGenerator.DefinitionPars.AddDataFilespec = "Filespec";
			BasicRPDefGenerator.DefinitionPars.AddDataRecursive = "Recursive";
			NameFields(typeof(BasicRPDefGenerator.DefinitionPars));

			// Only fields whose names appear in both tables are copied; a field in only one of
			// them keeps its old value.
			CopyFields(typeof(PixelType), typeof(RPDefDocument.PixelType));
			CopyFields(typeof(ColorSpace), typeof(RPDefDocument.ColorSpace));
			CopyFields(typeof(RasterPropertyValue), typeof(RPDefDocument.PropertyValue));
			// Each color space is also copied to a prefixed property value, so a ColorSpace field
			// X goes to PropertyValue.ColorSpace_X when that field exists.
			foreach (FieldInfo field in typeof(ColorSpace).GetFields(BindingFlags.Public | BindingFlags.Static))
			{
				FieldInfo target = typeof(RPDefDocument.PropertyValue).GetField("ColorSpace_" + field.Name);
				if (target != null)
					target.SetValue(null, field.GetValue(null));
			}
			// Set after the copies, so this value wins over anything CopyFields wrote to the same
			// field.
			RPDefDocument.PropertyValue.ApplyConvert_Int16to32WithScaleOffset = "short_to_int_scale_offset";

			ProcessChainDocument.XPaths.ProcessChain = "/ProcessChain";
			ProcessChainDocument.XPaths.Process = "Process";
			ProcessChainDocument.XPaths.Info = "Info";
			ProcessChainDocument.XPaths.Alias = "Alias";
			ProcessChainDocument.XPaths.Name = "Name";
			ProcessChainDocument.XPaths.Description = "Info/Description";
			ProcessChainDocument.XPaths.ServiceProcess = "ServiceProcess";
			ProcessChainDocument.XPaths.RasterProcess = "RasterProcess";
			ProcessChainDocument.XPaths.RasterItemProcess = "RasterItemProcess";
			ProcessChainDocument.XPaths.ProcessCustomUIAssemblyName = "Info/CustomUIAssemblyName";
			ProcessChainDocument.XPaths.ProcessCustomUIObjectName = "Info/CustomUIObjectName";
		}

		private static void NameFields(Type table)
		{
			foreach (FieldInfo field in table.GetFields(BindingFlags.Public | BindingFlags.Static))
			{
				// Non-string fields and fields already holding a value are skipped.
				if (field.FieldType == typeof(string) && field.GetValue(null) == null)
					field.SetValue(null, field.Name);
			}
		}

		private static void CopyFields(Type source, Type target)
		{
			foreach (FieldInfo field in source.GetFields(BindingFlags.Public | BindingFlags.Static))
			{
				FieldInfo targetField = target.GetField(field.Name, BindingFlags.Public | BindingFlags.Static);
				// The target is written only when it exists and is a string field.
				if (targetField != null && targetField.FieldType == typeof(string))
					targetField.SetValue(null, field.GetValue(null));
			}
		}
	}
}
