/*
 * A Unity component with a public static Instance field that any code can read or write.
 */
using UnityEngine;

public class Tifo : MonoBehaviour
{
	public static Tifo Instance;
}
