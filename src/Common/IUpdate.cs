/*
 * Contract for objects that are advanced by a call passing the elapsed time as a float.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

namespace Common
{
	public interface IUpdate
	{
		void OnUpdate(float deltaTime);
	}
}
