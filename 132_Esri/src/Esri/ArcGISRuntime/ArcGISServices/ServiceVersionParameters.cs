using RuntimeCoreNet.GeneratedWrappers;
using Esri.ArcGISRuntime.Internal;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.ArcGISServices;

/// <summary>
/// Represents a parameter object with which to create a new <see cref="Esri.ArcGISRuntime.Data.ServiceFeatureTable"/> version.
/// </summary>
public sealed class ServiceVersionParameters
{
	/// <summary>
	/// Setters write straight through to this core object, so nothing is kept on the managed side.
	/// </summary>
	internal CoreServiceVersionParameters CoreServiceVersionParameters { get; }
	ServiceVersionParameters(CoreServiceVersionParameters info)
	{
		CoreServiceVersionParameters = info;
	}
	/// <summary>
	/// Returns null only when given null; otherwise it wraps the given object without copying it.
	/// </summary>
	[return: NotNullIfNotNull("parameters")]
	internal static ServiceVersionParameters? CreateFromCore(CoreServiceVersionParameters? parameters)
	{
		if (parameters != null)
		{
			return new ServiceVersionParameters(parameters);
		}
		return null;
	}
	/// <summary>
	/// Creates an instance of the <see cref = "Esri.ArcGISRuntime.ArcGISServices.ServiceVersionParameters"/>.
	/// </summary>
	public ServiceVersionParameters() : this(new CoreServiceVersionParameters())
	{
	}

	/// <summary>
	/// The access level at which the user will have for accessing the new version to be created.
	/// </summary>
	public VersionAccess Access
	{
		get => (VersionAccess)CoreServiceVersionParameters.Access;
		// Cast in both directions, so VersionAccess and CoreVersionAccess must keep matching
		// numeric values.
		set => CoreServiceVersionParameters.Access = (CoreVersionAccess)value;
	}
	/// <summary>
	/// An optional description of the version to be created.
	/// </summary>
	public string Description
	{
		get => CoreServiceVersionParameters.Description;
		set => CoreServiceVersionParameters.Description = value;
	}
	/// <summary>
	/// The name of the version to be created.
	/// </summary>
	public string Name
	{
		get => CoreServiceVersionParameters.Name;
		set => CoreServiceVersionParameters.Name = value;
	}
	#region Extra User Code
	#endregion
}
