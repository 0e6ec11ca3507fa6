/*
 * ScriptableObject asset holding a list of bundle names and a rest2Bundle table that maps strings
 * to ints.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

namespace Common
{
	public class AssetsManifest : ScriptableObject
	{
		public List<string> bundles;

		public Dictionary_StrInt rest2Bundle;
	}
}
