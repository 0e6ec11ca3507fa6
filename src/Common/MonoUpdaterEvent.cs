/*
 * Delegate type for parameterless void callbacks, used as an updater event signature.
 */
using System.Runtime.CompilerServices;

namespace Common
{
	public delegate void MonoUpdaterEvent();
}
