/*
 * Asset created from the Tools/ToolSetting menu that holds an array of GameObject resources.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

[CreateAssetMenu(menuName = "Tools/ToolSetting")]
public class ToolSetting : ScriptableObject
{
	public GameObject[] reses;
}
