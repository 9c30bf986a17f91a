/*
 * Finds a converter type, on first use, in an assembly loaded by partial name, then binds three of
 * its static methods to cached delegates. Each public method goes through its delegate property,
 * and that property goes through ConverterUtilityType, so nothing is loaded until a conversion is
 * first requested. When the assembly, type or method cannot be found, the public methods return
 * null rather than throw. Because the missing piece is not cached, the next call tries again.
 */
using System;
using System.Reflection;

namespace ESRI.ArcGIS.ADF.ArcGISServer
{
	// Its sole responsibility is to call into another class in another assembly
	// that is loaded at run time.
	internal class ConverterLocal
	{
		/// <summary>
		/// Cached once found; stays null while the assembly or the type cannot be found.
		/// </summary>
		private static Type converterUtilityType;

		private static Type ConverterUtilityType
		{
			get
			{
				if (converterUtilityType == null)
				{
					// Returns null instead of throwing when no matching assembly is found, and the
					// check below turns that into a null result for every converter.
					Assembly converterAssembly = Assembly.LoadWithPartialName("ESRI.ArcGIS.ADF.ArcGISServer.Local, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86");
					if (converterAssembly == null)
					{
						return null;
					}
					converterUtilityType = converterAssembly.GetType("ESRI.ArcGIS.ADF.ArcGISServer.Local.Converter");
				}
				return converterUtilityType;
			}
		}

		private static dValueObjectToComObject _valueObjectToComObject;
		private static dValueObjectToComObject valueObjectToComObject
		{
			get
			{
				if (_valueObjectToComObject == null)
				{
					if (ConverterUtilityType == null)
					{
						return null;
					}
					MethodInfo valueObjectToComObjectMethod = ConverterUtilityType.GetMethod("valueObjectToComObject");
					if (valueObjectToComObjectMethod == null)
					{
						return null;
					}
					// The two-argument CreateDelegate binds the static method and throws
					// ArgumentException if its signature does not match the delegate type, so the
					// as cast does not hide a mismatch.
					_valueObjectToComObject = Delegate.CreateDelegate(typeof(dValueObjectToComObject), valueObjectToComObjectMethod) as dValueObjectToComObject;
				}
				return _valueObjectToComObject;
			}
		}

		public static object ValueObjectToComObject(object proxy, object serverContext)
		{
			if (valueObjectToComObject != null)
			{
				return valueObjectToComObject(proxy, serverContext);
			}
			// A null result means either that the converter was unavailable or that the converter
			// itself returned null, and callers cannot tell these apart.
			return null;
		}

		private static dComObjectToValueObject _comObjectToValueObject;
		private static dComObjectToValueObject comObjectToValueObject
		{
			get
			{
				if (_comObjectToValueObject == null)
				{
					if (ConverterUtilityType == null)
					{
						return null;
					}
					MethodInfo comObjectToValueObjectMethod = ConverterUtilityType.GetMethod("comObjectToValueObject");
					if (comObjectToValueObjectMethod == null)
					{
						return null;
					}
					_comObjectToValueObject = Delegate.CreateDelegate(typeof(dComObjectToValueObject), comObjectToValueObjectMethod) as dComObjectToValueObject;
				}
				return _comObjectToValueObject;
			}
		}

		public static object ComObjectToValueObject(object com, object serverContext, Type proxyType)
		{
			if (comObjectToValueObject != null)
			{
				return comObjectToValueObject(com, serverContext, proxyType);
			}
			return null;
		}

        private static dDeserializeComObject _deserializeComObject;
		private static dDeserializeComObject deserializeComObject
		{
			get
			{
				if (_deserializeComObject == null)
				{
                    if (ConverterUtilityType == null)
					{
						return null;
					}
                    MethodInfo deserializeComObjectMethod = ConverterUtilityType.GetMethod("deserializeComObject");
                    if (deserializeComObjectMethod == null)
					{
						return null;
					}
                    _deserializeComObject = Delegate.CreateDelegate(typeof(dDeserializeComObject), deserializeComObjectMethod) as dDeserializeComObject;
				}
                return _deserializeComObject;
			}
		}

        public static object DeserializeComObject(string serialized, object serverContext)
		{
			if (deserializeComObject != null)
			{
                return deserializeComObject(serialized, serverContext);
			}
			return null;
		}
    }
}
