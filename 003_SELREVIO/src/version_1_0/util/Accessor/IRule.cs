/*
 * Declares a rule applied between two hashtables that can supply its reverse rule.
 */
using System.Collections;

namespace SELREVIO.version_1_0.util.Accessor {
	internal interface IRule {
		void Apply(Hashtable oririnal, Hashtable derived);
		IRule ReverseRule();
	}
}
