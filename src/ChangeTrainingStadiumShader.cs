using UnityEngine;

public class ChangeTrainingStadiumShader : MonoBehaviour
{
	private void Start()
	{
		ChangeStadiumShader();
	}

	/// <summary>
	/// Puts the material with shadow on this object's field renderer, keeping the old one.
	/// </summary>
	private bool ChangeStadiumShader()
	{
		_fieldRender = GetComponent<MeshRenderer>();
		if (_fieldRender == null || _materialWithShadow == null)
		{
			return false;
		}
		_oldFieldMaterial = _fieldRender.sharedMaterial;
		_fieldRender.sharedMaterial = _materialWithShadow;
		return true;
	}

	private void OnDestroy()
	{
		if (_fieldRender != null && _oldFieldMaterial != null)
		{
			_fieldRender.sharedMaterial = _oldFieldMaterial;
		}
	}

	/// <summary>
	/// Serialized so this material can be assigned in the Unity Inspector.
	/// </summary>
	[SerializeField]
	private Material _materialWithShadow;

	private MeshRenderer _fieldRender;

	private Material _oldFieldMaterial;
}
