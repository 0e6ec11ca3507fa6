/*
 * Editor-creatable asset listing TextMesh Pro fonts, each paired with its own array of materials.
 */
using TMPro;
using UnityEngine;

[CreateAssetMenu(menuName = "ScriptableObjects/Log/FontTMPContainerData", fileName = "FontTMPContainerData")]
public class FontTMPContainer : ScriptableObject
{
    [System.Serializable]
    public struct FontTMPEntry 
    {
        public TMP_FontAsset font;
        /// <summary>
        /// The materials are kept alongside the font asset they belong to.
        /// </summary>
        public Material[] materials;
    }

    [SerializeField] public FontTMPEntry[] FontTMPs;
}
