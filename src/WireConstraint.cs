using UnityEngine;

/// <summary>
/// Plain class, not a MonoBehaviour, so it cannot be attached to a GameObject.
/// </summary>
public class WireConstraint
{
	public WireConstraint(MeshVertex p1, MeshVertex p2)
	{
		this.p1 = p1;
		this.p2 = p2;
		distance = (p2.position - p1.position).magnitude;
	}

	/// <summary>
	/// The wire stretches up to ELASTICITY times its rest distance; beyond that both ends are
	/// pulled back toward each other, half the excess each.
	/// </summary>
	public void SatisfyConstraints()
	{
		Vector3 delta = p2.position - p1.position;
		float length = delta.magnitude;
		float max = distance * ELASTICITY;
		if (length <= max)
		{
			return;
		}
		Vector3 correction = delta * (0.5f * (length - max) / length);
		p1.position += correction;
		p2.position -= correction;
	}

	private MeshVertex p1;

	private MeshVertex p2;

	private float distance;

	public const float ELASTICITY = 1.2f;
}
