/*
 * A Unity component that refers to a Button and an InputField, both set through the Inspector.
 */
using UnityEngine;
using UnityEngine.UI;

public class CopyableInput : MonoBehaviour
{
	[SerializeField]
	private Button copyBtn;

	[SerializeField]
	private InputField currentInput;
}
