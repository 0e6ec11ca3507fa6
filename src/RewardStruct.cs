/*
 * Holds integer reward counts and an avatar id, copied by value on assignment.
 */
using UnityEngine;

public struct RewardStruct
{
	public int medal;

	public int energy;

	public int item_feint;

	public int item_targetmate;

	public int item_forceshoot;

	public int avatar_id;
}
