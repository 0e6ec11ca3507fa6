/*
 * Editor-creatable asset that holds a serialized array of legacy fonts.
 */
using UnityEngine;

[CreateAssetMenu(menuName = "ScriptableObjects/Log/FontContainerData", fileName = "FontContainerData")]
public class FontContainer : ScriptableObject
{
    [SerializeField] public Font[] Fonts;
}
