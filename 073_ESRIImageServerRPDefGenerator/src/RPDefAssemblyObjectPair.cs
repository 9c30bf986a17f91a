/*
 * Plain holder pairing an object name and assembly name with a definition file path.
 */
namespace ESRI.ImageServer.RPDefGenerator
{
	class RPDefAssemblyObjectPair
	{
		public string ObjectName;
		public string AssemblyName;
		public string DefinitionFilePath;
	}
}
