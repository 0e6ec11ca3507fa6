/*
 * A Unity component that stores an Inspector-set imageId string and a setNativeSize flag.
 */
using UnityEngine;

public class LocalizedImage : MonoBehaviour
{
	[SerializeField]
	private string imageId;

	[SerializeField]
	private bool setNativeSize;
}
