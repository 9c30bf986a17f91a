/*
 * Binds a creatable COM attribute rule. Its properties are explicit implementations reachable only
 * through an IAttributeRule reference, while Validate is public. Validate checks one row and
 * reports through its bool result plus an out BSTR message.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[Guid("54C085D0-84EB-11D2-AB61-000000000000") /* Class */ ]
	[ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class AttributeRuleClass : AttributeRule, IRule, IAttributeRule
	{
		//
		// Explicit Interface Definitions
		// 

		extern int IAttributeRule.Category { get;
		[param: In]
		set;
		}

		extern string IAttributeRule.Helpstring { [return: MarshalAs(UnmanagedType.BStr)]
		get;
		[param: In, MarshalAs(UnmanagedType.BStr)]
		set;
		}

		/// <summary>
		/// FHidden hides both accessors of ID from type-library browsers, and Validate carries the
		/// same flag.
		/// </summary>
		extern int IAttributeRule.ID { [TypeLibFunc(TypeLibFuncFlags.FHidden)]
		get;
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[param: In]
		set;
		}
	

		/// <summary>
		/// Type has only a getter, so the rule type cannot be changed through this interface.
		/// </summary>
		extern esriRuleType IAttributeRule.Type { get;
		}

		//
		// Interface: IAttributeRule
		//

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern bool Validate(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IRow Row, 
			[Out, MarshalAs(UnmanagedType.BStr)] out string errorMessage);
	}
}
