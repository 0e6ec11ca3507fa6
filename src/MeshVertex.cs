using UnityEngine;

/// <summary>
/// One vertex of a wire mesh, moved by the WireConstraints that join it to its neighbours.
/// </summary>
public class MeshVertex
{
	public Vector3 position;

	public MeshVertex(Vector3 position)
	{
		this.position = position;
	}
}
