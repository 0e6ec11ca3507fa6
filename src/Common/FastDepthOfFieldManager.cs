using System.Collections.Generic;
using Common;
using UnityEngine.Rendering.PostProcessing;

namespace Common
{
	public class FastDepthOfFieldManager : Singleton<FastDepthOfFieldManager>
	{
		public void Init()
		{
		}

		public void Register(FastDepthOfField fdof)
		{
		}

		public void Unregister(FastDepthOfField fdof)
		{
		}

		public void Refresh()
		{
		}

		/// <summary>
		/// A HashSet holds each FastDepthOfField at most once, so registering the same instance
		/// twice keeps one entry.
		/// </summary>
		private HashSet<FastDepthOfField> DepthOfFieldList;
	}
}
