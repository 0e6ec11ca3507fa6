/*
 * ScriptableObject asset that stores a single info string in the project.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class VersionInfo : ScriptableObject
{
	public string info;
}
