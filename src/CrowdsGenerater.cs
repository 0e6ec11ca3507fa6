using System.Collections.Generic;
using UnityEngine;

public class CrowdsGenerater : MonoBehaviour
{
	public float Width
	{
		set
		{
			width = value;
			Generate();
		}
		get
		{
			return width;
		}
	}

	public float Interval
	{
		set
		{
			interval = value;
			Generate();
		}
		get
		{
			return interval;
		}
	}

	/// <summary>
	/// The seat templates; each one's MeshFilter holds the mesh drawn for its seats.
	/// </summary>
	public GameObject[] prefabs
	{
		get
		{
			return templates;
		}
	}

	/// <summary>
	/// The camera the crowd is culled against; the main camera unless set.
	/// </summary>
	public Camera mainCam;

	/// <summary>
	/// The baked stands: each one's bounds, and its seats' matrices grouped by template.
	/// </summary>
	public CrowdsGenerater.StandBounds[] prefabBoundPointCount
	{
		get
		{
			if (meshes == null)
			{
				Generate();
			}
			return stands;
		}
	}

	private void Start()
	{
		if (mainCam == null)
		{
			mainCam = Camera.main;
		}
		if (meshes == null)
		{
			Generate();
		}
	}

	/// <summary>
	/// Each active child is a stand: a row of seats along its local x axis, width long and centred on it,
	/// one every interval, each a random template in a random colour.
	/// </summary>
	private void Generate()
	{
		meshes = new List<CrowdsGenerater.MeshInfo>();
		List<CrowdsGenerater.StandBounds> list = new List<CrowdsGenerater.StandBounds>();
		int count = interval > 0f ? Mathf.FloorToInt(width / interval) + 1 : 0;
		foreach (Transform stand in transform)
		{
			if (!stand.gameObject.activeSelf)
			{
				continue;
			}
			Dictionary<int, List<Matrix4x4>> seats = new Dictionary<int, List<Matrix4x4>>();
			Bounds bounds = new Bounds(stand.position, Vector3.zero);
			for (int i = 0; i < count; i++)
			{
				int index = Random.Range(0, templates.Length);
				Mesh mesh = templates[index].GetComponent<MeshFilter>().sharedMesh;
				Vector3 position = stand.TransformPoint(new Vector3(i * interval - width * 0.5f, 0f, 0f));
				Matrix4x4 matrix = Matrix4x4.TRS(position, stand.rotation, Vector3.one);
				MaterialPropertyBlock prop = new MaterialPropertyBlock();
				if (colors != null && colors.Length > 0)
				{
					prop.SetColor("_CrowdColor", colors[Random.Range(0, colors.Length)]);
				}
				meshes.Add(new CrowdsGenerater.MeshInfo { mesh = mesh, matrix = matrix, prop = prop });
				if (!seats.ContainsKey(index))
				{
					seats.Add(index, new List<Matrix4x4>());
				}
				seats[index].Add(matrix);
				bounds.Encapsulate(position);
				bounds.Encapsulate(position + Vector3.up * mesh.bounds.size.y);
			}
			CrowdsGenerater.StandBounds standBounds = new CrowdsGenerater.StandBounds { Bounds = bounds, childs = new CrowdsGenerater.PrefabMatrixs[seats.Count] };
			int j = 0;
			foreach (KeyValuePair<int, List<Matrix4x4>> pair in seats)
			{
				standBounds.childs[j++] = new CrowdsGenerater.PrefabMatrixs { prefabIndex = pair.Key, matrixsList = pair.Value.ToArray() };
			}
			list.Add(standBounds);
		}
		stands = list.ToArray();
	}

	/// <summary>
	/// Unity calls this and OnBecameVisible when the renderer leaves or enters every camera's view,
	/// and they keep visible in step.
	/// </summary>
	private void OnBecameInvisible()
	{
		visible = false;
	}

	private void OnBecameVisible()
	{
		visible = true;
	}

	private void DrawMesh()
	{
		foreach (CrowdsGenerater.MeshInfo info in meshes)
		{
			Graphics.DrawMesh(info.mesh, info.matrix, material, gameObject.layer, null, 0, info.prop);
		}
	}

	private void Update()
	{
		if (visible && meshes != null)
		{
			DrawMesh();
		}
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

	private CrowdsGenerater.StandBounds[] stands;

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

	public struct StandBounds
	{
		public Bounds Bounds;

		public CrowdsGenerater.PrefabMatrixs[] childs;
	}

	public struct PrefabMatrixs
	{
		public int prefabIndex;

		public Matrix4x4[] matrixsList;
	}
}
