/*
 * Declares a callback delegate that takes a BatchValidateTreeViewStatus, that status enum (whose
 * three prefixed members alias the first three values), and a COM-hidden interface that validates
 * one IRevCheck.
 */
using System.Windows.Forms;
using ESRI.ArcGIS.Geodatabase;
using Infragistics.Win.UltraWinTree;
using System.Runtime.InteropServices;

namespace ESRI.Production.Reviewer.Engine
{
	public delegate void BatchJobTreeViewDirtyStateChange(BatchValidateTreeViewStatus state);

	public enum BatchValidateTreeViewStatus
	{
		ValidatedWithErrors = 0,
		ValidatedWithNoErrors = 1,
		NotValidated = 2,
		batchValidateTreeStatus_VALIDATED_INVALID = ValidatedWithErrors,
		batchValidateTreeStatus_VALIDATED_VALID = ValidatedWithNoErrors,
		batchValidateTreeStatus_NOT_VALIDATED = NotValidated
	}

	[ComVisible(false)]
	public interface
		IBatchJobNodeValidator
	{
		bool
Validate(
			ESRI.Production.Engine.IRevCheck ipCheck
		);
	}
}
