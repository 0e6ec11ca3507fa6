/*
 * A Unity component with an empty body, so it adds no behaviour itself.
 */
using UnityEngine;

public class BGColorSetting : MonoBehaviour
{
}
