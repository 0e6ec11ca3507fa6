/*
 * Keeps a target Transform, an Inspector-assigned mark Transform, a first marked vector and an
 * active flag.
 */
using Common;
using UnityEngine;

public class EffectTackle : MonoBehaviour
{
	private Transform target;

	[SerializeField]
	private Transform mark;

	/// <summary>
	/// Nullable, so "not yet marked" is distinct from a zero vector.
	/// </summary>
	private Vector3? firstMarkedVec;

	private bool active;
}
