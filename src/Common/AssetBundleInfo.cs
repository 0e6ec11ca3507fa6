/*
 * Pairs a loaded Unity AssetBundle with an integer count of references to it.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

namespace Common
{
	public class AssetBundleInfo
	{
		public AssetBundle m_AssetBundle;

		public int m_ReferencedCount;
	}
}
