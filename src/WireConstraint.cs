using UnityEngine;

/// <summary>
/// Plain class, not a MonoBehaviour, so it cannot be attached to a GameObject.
/// </summary>
public class WireConstraint
{
	public void SatisfyConstraints()
	{
	}

	private MeshVertex p1;

	private MeshVertex p2;

	private float distance;

	public const float ELASTICITY = 1.2f;
}
