using UnityEngine;

public class ChangeTrainingStadiumShader : MonoBehaviour
{
	private void Start()
	{
	}

	private bool ChangeStadiumShader()
	{
		return default(bool);
	}

	private void OnDestroy()
	{
	}

	/// <summary>
	/// Serialized so this material can be assigned in the Unity Inspector.
	/// </summary>
	[SerializeField]
	private Material _materialWithShadow;

	private MeshRenderer _fieldRender;

	private Material _oldFieldMaterial;
}
