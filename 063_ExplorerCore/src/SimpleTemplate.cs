using System;
using System.Collections.Generic;

namespace ExplorerCore {
	/// <summary>
	/// SimpleTemplate finds all #{Tags} and replaces them with the given values.
	/// </summary>
	internal class SimpleTemplate {
		private readonly string _template;

		public SimpleTemplate(string template) {
			_template = template;
		}

		public string Render(IDictionary<string, string> parms) {
			string s = _template;
			foreach (KeyValuePair<string, string> parm in parms) {
				// Each key is replaced wherever it appears, in dictionary order, so a value
				// containing another #{Tag} may be replaced again by a later key.
				s = s.Replace("#{" + parm.Key + "}", parm.Value);
			}
			return s;
		}
	}
}
