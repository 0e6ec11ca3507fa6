/*
 * Keeps a shared set of FastDepthOfField effects on a singleton. Init creates the set, so it must
 * run before Register, Unregister or Refresh.
 */
using System.Collections.Generic;
using Common;
using UnityEngine.Rendering.PostProcessing;

namespace Common
{
	public class FastDepthOfFieldManager : Singleton<FastDepthOfFieldManager>
	{
		public void Init()
		{
			DepthOfFieldList = new HashSet<FastDepthOfField>();
		}

		public void Register(FastDepthOfField fdof)
		{
			// Registering an effect twice adds nothing, because the set keeps no duplicates.
			DepthOfFieldList.Add(fdof);
		}

		public void Unregister(FastDepthOfField fdof)
		{
			DepthOfFieldList.Remove(fdof);
		}

		/// <summary>
		/// Drops the effects whose objects were destroyed since they registered.
		/// </summary>
		public void Refresh()
		{
			DepthOfFieldList.RemoveWhere(fdof => fdof == null);
		}

		private HashSet<FastDepthOfField> DepthOfFieldList;
	}
}
