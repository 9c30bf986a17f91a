/*
 * Converts a QualityItemCollection to and from text for designers and persistence. Strings are
 * parsed into items. A collection becomes either its ToString text or an InstanceDescriptor that
 * rebuilds it through a string-taking constructor, while null gives the parameterless constructor
 * or an empty string.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Design;
using System.Reflection;
using System.Globalization;

namespace ESRI.ArcGIS.ADF.Tasks
{
	class QualityItemCollectionConverter : TypeConverter
	{		
	  public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
	  {
		if (sourceType == typeof(string))
		  return true;
		return base.CanConvertFrom( context, sourceType);
	  }

	  public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
	  {
		if (destinationType == typeof(InstanceDescriptor) || destinationType == typeof(string))
		  return true;
		return base.CanConvertTo(context, destinationType);
	  }


	  public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
	  {
		  if(value is string)
		  {
			  try
			  {
			  string sValue = (string)value;

			  QualityItemCollection qic = new QualityItemCollection();
			
				// Entries are split on ":::", fields on ';', and key from value on '=', with keys
				// matched case-insensitively. For example, "Name=Low;DPI=96:::Name=High;DPI=200"
				// gives two items. Unknown keys are ignored, and any error, such as a key with no
				// '=' value, becomes an ArgumentException.
				string[] qualityArray = sValue.Split(new string[] { ":::" },StringSplitOptions.RemoveEmptyEntries);
				foreach(string q in qualityArray)
				{              						
					string[] qInfoArray = q.Split(';');
					QualityItem qi = new QualityItem();
					foreach (string qPart in qInfoArray)
					{
						string[] qInfo = qPart.Split('=');
						foreach (string attr in qInfo)
						{
							if (string.Compare(attr, "Name", true) == 0)
							{
								qi.Name = qInfo[1];
							}
							else if (string.Compare(attr, "DPI", true) == 0)
							{
								// DPI is parsed with the current culture; text that is not an
								// integer throws here.
								qi.DPI = Convert.ToInt32(qInfo[1]);
							}
						}
					}
					qic.Add(qi);
				}
			  return qic;
			  
			  }
			  catch
			  {
				  throw new ArgumentException( "The arguments were not valid.");
			  }
		  }
		  else
		  {
			  return base.ConvertFrom(context,culture,value);
		  }
	  }

	  public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
	  {
		QualityItemCollection qic = (QualityItemCollection)value;
        if (destinationType == typeof(InstanceDescriptor)) 
		{		    
		    MemberInfo member = null;
			object[] args = null;
            if (qic == null) 
			{
                return new InstanceDescriptor(typeof(QualityItemCollection).GetConstructor(new Type[]{}), new object[]{});
            }
            string param = qic.ToString();
            member = typeof(QualityItemCollection).GetConstructor(new Type[]{typeof(string)});
            args = new object[]{param};
			return new InstanceDescriptor(member, args);
		}
		if (destinationType == typeof(string))
        {
          if(qic == null)
		  {
			return "";
		  }
		
		  return qic.ToString();
        }
        return base.ConvertTo( context,  culture,  value,  destinationType);
	  }
	}
}
