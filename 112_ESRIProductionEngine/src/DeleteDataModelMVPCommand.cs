/*
 * Through the CoClass attribute, writing new DeleteDataModelMVPCommand() creates a
 * DeleteDataModelMVPCommandClass COM object.
 */
namespace ESRI.Production.Engine
{
	using System;
	using System.Runtime.InteropServices;

	[Guid("9D368363-1A2E-433E-BA3A-320DA1BCE01A")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[CoClass(typeof(DeleteDataModelMVPCommandClass))]
	[ComImport]
	public interface DeleteDataModelMVPCommand : IDeleteDataModelMVPCommand
	{
	}
}
