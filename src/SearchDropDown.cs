/*
 * A Unity component that pairs an Inspector-set InputField and Dropdown, keeps allItems and
 * currentItems string lists, and exposes OnSelectVal, which passes a string to subscribers.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class SearchDropDown : MonoBehaviour
{
	public event Action<string> OnSelectVal;

	[SerializeField]
	private InputField serachInput;

	[SerializeField]
	private Dropdown dropDown;

	private List<string> allItems;

	private List<string> currentItems;
}
