/*
 * Collects the GameObjects of every renderer in the LODGroup's levels, in level order, and in
 * manual mode forces the group to ManualLodLevel at start. setCurrentLevel then switches by hand
 * which collected object is active, and GetGameObjects exposes the same list.
 */
using System.Collections.Generic;
using UnityEngine;

public class PlayerLODMatch : MonoBehaviour
{
    List<GameObject> _lodGameObjects = new List<GameObject>();
    [SerializeField]
    private bool ManualLod;
    [SerializeField]
    private int ManualLodLevel;
    /// <summary>
    /// -1 means no level has been set yet, so the ManualLodLevel forced in Start counts as the one
    /// shown.
    /// </summary>
    private int currentLevel = -1;

    // Start is called before the first frame update
    void Start()
    {
        var lodGroup = this.gameObject.GetComponent<LODGroup>();
        if (lodGroup) 
        {
            var lods = lodGroup.GetLODs();
            foreach(var lod in lods)  
            {
                foreach(var r in lod.renderers) 
                {
                    _lodGameObjects.Add(r.gameObject);
                }
            }
        }

        // 如果设置手动，则不走LOD按照摄像机距离的计算
        if (ManualLod && lodGroup) 
        {
            lodGroup.ForceLOD(ManualLodLevel);
        }
    }

    public void setCurrentLevel(int level) 
    {
        if(ManualLod) 
        {
            // Asking for the level already shown (at first ManualLodLevel) leaves all objects as
            // they are.
            if((currentLevel < 0 ? ManualLodLevel : currentLevel) != level) 
            {
                currentLevel = level;
                foreach(var o in _lodGameObjects) {
                    o.SetActive(false);
                }

                // Indexes the flat renderer list, so level matches an LOD only when each LOD has
                // exactly one renderer.
                _lodGameObjects[level].SetActive(true);
            }
        }
    }

    public List<GameObject> GetGameObjects() 
    {
        return _lodGameObjects;
    }
}
