/*
 * Carries no data; it only marks that the join has finished.
 */
using System;

namespace VOBJoin.Net {
	public class JoinCompleteEventArgs : EventArgs {

	}
}
