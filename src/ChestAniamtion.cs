/*
 * A Unity component that keeps one private Action delegate in its callback field.
 */
using System;
using UnityEngine;

public class ChestAniamtion : MonoBehaviour
{
	private Action callback;
}
