/*
 * Two hooks for pooled objects: one on creation from a pool, one on release back to it.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

namespace Common
{
	public interface IRecycleable
	{
		void OnCreateFromPool();

		void OnReleaseToPool();
	}
}
