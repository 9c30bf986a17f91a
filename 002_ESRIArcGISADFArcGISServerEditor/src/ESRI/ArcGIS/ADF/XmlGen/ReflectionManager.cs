using System;

using System.Reflection;


namespace ESRI.ArcGIS.ADF.XmlGen
{
	/// <summary>
	/// Creates an instance of a type from an assembly and gives access to its methods and properties.
	/// </summary>
	internal class ReflectionManager : IDisposable
		{

			private string _assemblyName;
			private string	_assemblyType;

			private Assembly _assembly = null;
			private Type	_type = null;
			private object _object = null;
			
			private bool _init = false;

			/// <summary>
			/// Initializes a new instance of the ReflectionManager class.
			/// </summary>
			public ReflectionManager(string assembly, string type)
			{
				_assemblyName = assembly;
				_assemblyType = type;

				Init();
			}

			/// <summary>
			/// Initializes the variables.
			/// </summary>
			private void Init()
			{
				// An empty assembly name leaves the manager uninitialised, so the get and invoke
				// calls return null.
				if(_assemblyName.Length <= 0)
					return;

				// Loads by partial name, so any matching assembly version may be picked.
				_assembly = Assembly.LoadWithPartialName(_assemblyName);
				if(_assembly != null)
				{
					this._type = _assembly.GetType(_assemblyType);
					if(this._type != null)
					{
						// Needs a public parameterless constructor; otherwise CreateInstance
						// throws from the constructor.
						_object = Activator.CreateInstance(this._type);
						_init = true;
					}
				}
			}

			#region IDisposable Members

			/// <summary>
			/// Only drops references; the created object is not disposed itself.
			/// </summary>
			public void Dispose()
			{
				_assembly = null;
				_type = null;
				_object = null;
			}

			#endregion

			#region provide access to the reflection instance

			public Type ObjectType
			{
				get { return _type; }
			}

			public object ObjectInstance
			{
				get { return _object; }
			}

			#endregion

			#region invoke methods

			/// <summary>
			/// Invokes the method on the object instance and returns the result.
			/// </summary>
			/// <param name="method">Name of the method.</param>
			/// <param name="parameters">Optional parameters to be passed in method.</param>
			/// <returns></returns>
			public object InvokeMethod(string method, object[] parameters)
			{
				if(_init == false)
					return null;

				// GetMethod throws if the name is overloaded and returns null if absent; the
				// exception from the call below is swallowed and null returned.
				MethodInfo m = _type.GetMethod(method);
				object obj = null;
				try
				{
					obj = m.Invoke(_object, parameters);
				}
				catch{}
				return obj;
			}
			
			#endregion

			#region Access to properties

			public object GetPropertyValue(string property)
			{
				if(_init == false)
					return null;

				// An unknown property name gives null here and a NullReferenceException on the
				// next line.
				PropertyInfo pi = _type.GetProperty(property);
				if(pi.CanRead == false)
					throw new Exception(ESRI.ArcGIS.ADF.ArcGISServer.Editor.EditorUtilities.GetStringResource("ReflectionManagerUnableToAccessTheProperty"));
				
				return pi.GetValue(_object, null);
			}

			/// <summary>
			/// Sets the value of property on the object instance. Values for enum
			/// properties are parsed from their string representation.
			/// </summary>
			/// <param name="property">Property name.</param>
			/// <param name="value">The value to set.</param>
			public void SetPropertyValue(string property, object value)
			{
				//make sure exists
				if (_init == false)
					Init();
                
				// Init is retried first, but if it still fails _object is null and this line
				// throws.
				Type objType = _object.GetType();
				PropertyInfo pInfo = objType.GetProperty(property);
				if (pInfo == null)
					return;
				if (pInfo.CanRead == false)
					throw new Exception(ESRI.ArcGIS.ADF.ArcGISServer.Editor.EditorUtilities.GetStringResource("ReflectionManagerUnableToAccessTheProperty"));
				if (pInfo.CanWrite == false)
					throw new Exception(ESRI.ArcGIS.ADF.ArcGISServer.Editor.EditorUtilities.GetStringResource("ReflectionManagerUnableToWriteTheProperty"));

				if (pInfo.PropertyType.IsEnum)
				{
					// Enum values are parsed from their text, e.g. "Red" becomes the matching
					// member; an unknown name throws.
					object ob = Enum.Parse(pInfo.PropertyType, value.ToString());
					pInfo.SetValue(this._object, ob, null);
					return;
				}
				try
				{
					// Failures when setting non-enum values, such as a wrong type, are ignored
					// silently.
					pInfo.SetValue(this._object, value, null);
				}
                catch { }
			}

			#endregion
		}

}
