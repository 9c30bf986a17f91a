/*
 * Pairs a name with a typed value; SetValue stores an object only when it is a T and reports
 * whether it did.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ReportWriter.Controls
{
    [ComVisible(false)] 
	struct PropGridValue<T>
	{ 
		public string Name; 
		public T Value; 
	
		public PropGridValue(string name, T value) 
		{ 
			Name = name; 
			Value = value; 
		} 
	
		public bool SetValue(object value) 
		{ 
			if (value is T) 
			{ 
				Value = (T)value;
				return true; 
			}
            else
                return false;
		} 
	
		public Type GetValueType() 
		{ 
			return typeof(T); 
		} 
	}
}
