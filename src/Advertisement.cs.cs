using UnityEngine;

public class Advertisement : MonoBehaviour
{
	private void OnEnable()
	{
	}

	private void Update()
	{
	}

	private Material material;

	private float time;

	private float dt;

	/// <summary>
	/// Offset starts at zero and scale at one, so the texture begins unshifted and unstretched.
	/// </summary>
	private Vector2 textureOffset = new Vector2(0f, 0f);

	private Vector2 textureScale = new Vector2(1f, 1f);

	private Vector2 currentOffset;

	private Vector2 nextOffset;

	private Advertisement.Motion scheduleMotion;

	private enum Motion
	{
		None,
		Horizontal,
		Vertical,
		HorizontalFadeIn
	}
}
