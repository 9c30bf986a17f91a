/*
 * Declares a COM operation contract for schematic edits: a menu label, undo and redo availability,
 * and Do, Undo and Redo. It also has a StartOperation call taking a label, hook, schematic layer
 * and edit flag, with StopOperation and AbortOperation as its declared counterparts.
 */
using ESRI.ArcGIS;
using ESRI.ArcGIS.Schematic;
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
	[Guid("5656C6BE-DE1F-429E-985B-68878576AB16")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ISchematicOperation : ESRI.ArcGIS.SystemUI.IOperation
	{
		[DispId(1610678272)]
		string MenuString
		{
			[DispId(1610678272)]
			[TypeLibFunc(1024)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1610678273)]
		bool CanUndo
		{
			[DispId(1610678273)]
			[TypeLibFunc(1024)]
			get;
		}

		[DispId(1610678274)]
		bool CanRedo
		{
			[DispId(1610678274)]
			[TypeLibFunc(1024)]
			get;
		}

		[DispId(1610678275)]
		[TypeLibFunc(1024)]
		void Do();

		[TypeLibFunc(1024)]
		[DispId(1610678276)]
		void Undo();

		[DispId(1610678277)]
		[TypeLibFunc(1024)]
		void Redo();

		/// <summary>
		/// Hook is marshalled as an IDispatch pointer, so the object passed must expose IDispatch;
		/// the layer crosses as a plain interface pointer.
		/// </summary>
		[DispId(1610678278)]
		[TypeLibFunc(1024)]
		void StartOperation([In][MarshalAs(UnmanagedType.BStr)] string MenuString, [In][MarshalAs(UnmanagedType.IDispatch)] object Hook, [In][MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In] bool EditionOperation);

		[DispId(1610678280)]
		[TypeLibFunc(1024)]
		void StopOperation();

		void AbortOperation();

		void OnAddOperation();
	}
}
