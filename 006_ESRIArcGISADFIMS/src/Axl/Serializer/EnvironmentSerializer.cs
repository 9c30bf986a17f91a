/*
 * Converts an Environment to and from its ENVIRONMENT element in AXL. WriteAxl appends LOCALE, an
 * optional UIFONT, SCREEN and SEPARATORS children to the given parent, using the parent's
 * document. ReadAxl finds the same children by tag name, so their order does not matter. For any
 * missing element or empty attribute, it keeps the value set by the Environment(false)
 * constructor.
 */
using System;
using System.Xml;

namespace ESRI.ArcGIS.ADF.IMS.Axl.Serializer
{		
	internal class EnvironmentSerializer
	{
		public static void WriteAxl(ESRI.ArcGIS.ADF.IMS.Administration.Environment env,ref XmlElement parent)
		{
			XmlDocument doc = parent.OwnerDocument;
			XmlElement environmentNode = doc.CreateElement("ENVIRONMENT");
			
			XmlElement localeNode = doc.CreateElement("LOCALE");
			// LOCALE is always written, even when country, language or variant is empty.
			localeNode.SetAttribute("country",env.Country);
			localeNode.SetAttribute("language",env.Language);
			localeNode.SetAttribute("variant",env.Variant);
			environmentNode.AppendChild(localeNode);
			
			if(env.UIFont != null)
			{
				XmlElement uiNode = doc.CreateElement("UIFONT");
				// Unset font parts are left out: an empty color, an empty name or a size of 0
				// writes no attribute. Style is always written in lower case, which the
				// case-insensitive Enum.Parse in ReadAxl accepts.
				if(env.UIFont.Color != System.Drawing.Color.Empty)
				{
					uiNode.SetAttribute("color",AxlHelper.ColorToRgbString(env.UIFont.Color));
				}
				if(env.UIFont.Name != "")
				{
					uiNode.SetAttribute("name",env.UIFont.Name);
				}
				if(env.UIFont.Size != 0)
				{
					uiNode.SetAttribute("size",env.UIFont.Size.ToString());
				}
				uiNode.SetAttribute("style",env.UIFont.Style.ToString().ToLower());
				environmentNode.AppendChild(uiNode);
			}
			
			XmlElement screenNode = doc.CreateElement("SCREEN");
			screenNode.SetAttribute("dpi",env.Dpi.ToString());
			environmentNode.AppendChild(screenNode);
			
			XmlElement seps = doc.CreateElement("SEPARATORS");
			// Each separator is a single character. ReadAxl restores it with Convert.ToChar, which
			// throws unless the attribute holds exactly one character.
			seps.SetAttribute("cs",env.CoordinateSeparator.ToString());
			seps.SetAttribute("ts",env.TupleSeparator.ToString());
			environmentNode.AppendChild(seps);
			
			parent.AppendChild(environmentNode);
		}
		
		public static ESRI.ArcGIS.ADF.IMS.Administration.Environment ReadAxl(XmlElement axl)
		{
			if(axl == null)
				return null;
			ESRI.ArcGIS.ADF.IMS.Administration.Environment env = new ESRI.ArcGIS.ADF.IMS.Administration.Environment(false);

			// GetElementsByTagName searches all descendants, and indexing past the end yields
			// null, so each section is optional.
			XmlElement localeNode = (XmlElement)axl.GetElementsByTagName("LOCALE")[0];
			if(localeNode != null)
			{
                if (localeNode.GetAttribute("country") != "")
					env.Country = localeNode.GetAttribute("country");
				if (localeNode.GetAttribute("language") != "")
					env.Language = localeNode.GetAttribute("language");
				if (localeNode.GetAttribute("variant") != "")
					env.Variant = localeNode.GetAttribute("variant");
			}

			XmlElement screenNode = (XmlElement)axl.GetElementsByTagName("SCREEN")[0];
			if(screenNode != null)
				if(screenNode.GetAttribute("dpi") != "")
					env.Dpi = Convert.ToInt32(screenNode.GetAttribute("dpi"));
			
			XmlElement seps = (XmlElement)axl.GetElementsByTagName("SEPARATORS")[0];
			if (seps != null)
			{
				if (seps.GetAttribute("cs") != "")
					env.CoordinateSeparator = Convert.ToChar(seps.GetAttribute("cs"));
				if (seps.GetAttribute("ts") != "")
					env.TupleSeparator = Convert.ToChar(seps.GetAttribute("ts"));
			}
			
			XmlElement fontNode = (XmlElement)axl.GetElementsByTagName("UIFONT")[0];
			if(fontNode != null)
			{
				// A UIFONT element, even one with no attributes, installs a new FontInfo. The
				// result therefore has a font only when the element exists.
				env.UIFont = new FontInfo();
				if(fontNode.GetAttribute("name") != "")
				{
					env.UIFont.Name = fontNode.GetAttribute("name");
				}
				if(fontNode.GetAttribute("color") != "")
				{
					env.UIFont.Color = AxlHelper.RgbStringToColor(fontNode.GetAttribute("color"));
				}
				if(fontNode.GetAttribute("size") != "")
				{
					env.UIFont.Size = Convert.ToInt32(fontNode.GetAttribute("size"));
				}
				if(fontNode.GetAttribute("style") != "")
				{
					env.UIFont.Style = (FontStyle)Enum.Parse(typeof(FontStyle),fontNode.GetAttribute("style"),true);
				}
			}

			return env;
		}
	}
}
