/*
 * A Unity component that keeps a private Transform list, smokes, and a float, dt.
 */
using System.Collections.Generic;
using UnityEngine;

public class Smoke : MonoBehaviour
{
	private List<Transform> smokes;

	private float dt;
}
