using UnityEngine;

public class Advertisement : MonoBehaviour
{
	private void OnEnable()
	{
		material = GetComponent<Renderer>().material;
		material.mainTextureScale = textureScale;
		material.mainTextureOffset = textureOffset;
		time = 0f;
		dt = 0f;
		scheduleMotion = Advertisement.Motion.Horizontal;
	}

	/// <summary>
	/// The board shows one ad of its texture for two seconds, then scrolls to the next in half a
	/// second, by one texture scale: across, then up, then across while fading in, and again.
	/// </summary>
	private void Update()
	{
		time += Time.deltaTime;
		if (dt == 0f)
		{
			if (time < 2f)
			{
				return;
			}
			currentOffset = textureOffset;
			nextOffset = currentOffset + (scheduleMotion == Advertisement.Motion.Vertical ? new Vector2(0f, textureScale.y) : new Vector2(textureScale.x, 0f));
		}
		dt = Mathf.Min(1f, dt + Time.deltaTime / 0.5f);
		textureOffset = currentOffset + (nextOffset - currentOffset) * dt;
		material.mainTextureOffset = textureOffset;
		if (scheduleMotion == Advertisement.Motion.HorizontalFadeIn)
		{
			material.color = new Color(1f, 1f, 1f, dt);
		}
		if (dt < 1f)
		{
			return;
		}
		dt = 0f;
		time = 0f;
		scheduleMotion = scheduleMotion == Advertisement.Motion.HorizontalFadeIn ? Advertisement.Motion.Horizontal : scheduleMotion + 1;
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
