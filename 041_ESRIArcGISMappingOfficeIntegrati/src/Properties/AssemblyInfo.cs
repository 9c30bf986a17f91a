// The add-in's tests drive its start and its internal helpers.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("041_ESRIArcGISMappingOfficeIntegrati.Tests")]
