/*
 * A Unity component that keeps Inspector-set Transforms, a private list of Bounds and an int
 * field, dt.
 */
using System.Collections.Generic;
using UnityEngine;

public class HideOnNearByCamera : MonoBehaviour
{
	[SerializeField]
	private List<Transform> _objs;

	private List<Bounds> _objBounds;

	private int dt;
}
