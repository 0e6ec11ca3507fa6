/*
 * Holds state for an effect tied to a target Transform: the target, its last recorded position,
 * and two Inspector-set flags for following.
 */
using UnityEngine;

public class EffectFollowTarget : MonoBehaviour
{
	private Transform target;

	private Vector3 lastPosition;

	[SerializeField]
	private bool follow;

	[SerializeField]
	private bool followOnXZ;
}
