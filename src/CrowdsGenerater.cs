using System.Collections.Generic;
using UnityEngine;

public class CrowdsGenerater : MonoBehaviour
{
	public float Width
	{
		set
		{
		}
		get
		{
			return 0f;
		}
	}

	public float Interval
	{
		set
		{
		}
		get
		{
			return 0f;
		}
	}

	private void Start()
	{
	}

	private void Generate()
	{
	}

	/// <summary>
	/// Unity calls this and OnBecameVisible when the renderer leaves or enters every camera's view,
	/// and they keep visible in step.
	/// </summary>
	private void OnBecameInvisible()
	{
	}

	private void OnBecameVisible()
	{
	}

	private void DrawMesh()
	{
	}

	private void Update()
	{
	}

	[SerializeField]
	private GameObject[] templates;

	[SerializeField]
	private float width;

	[SerializeField]
	private float interval;

	[SerializeField]
	private Material material;

	[SerializeField]
	private Color[] colors;

	private bool visible;

	private List<CrowdsGenerater.MeshInfo> meshes;

	/// <summary>
	/// Static, so one array is shared by every generator.
	/// </summary>
	private static string[] multiple;

	/// <summary>
	/// One crowd member: a mesh, its world matrix, and a property block, so members can vary colour
	/// while sharing one material.
	/// </summary>
	private struct MeshInfo
	{
		public Mesh mesh;

		public Matrix4x4 matrix;

		public MaterialPropertyBlock prop;
	}
}
