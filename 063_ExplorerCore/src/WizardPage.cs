/*
 * Base page control whose empty Activate and Deactivate methods subclasses may override.
 */
using ExplorerCore.Globalization;

namespace ExplorerCore
{
	class WizardPage : UserControl
	{
		public WizardPage()
		{
		}

		public virtual void Activate()
		{

		}

		public virtual void Deactivate()
		{

		}
	}
}
