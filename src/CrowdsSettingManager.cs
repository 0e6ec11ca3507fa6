using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Draws the generated crowd with instancing, using one random colour per prefab, and draws only
/// when culling passes.
/// </summary>
public class CrowdsSettingManager : MonoBehaviour
{
    [SerializeField] CrowdsSetting setting;
    [SerializeField] CrowdsGenerater generater;

    [SerializeField] bool stripTooHighCrowds;
    [SerializeField] Color[] colors;

    [SerializeField] Material material;

    private struct MeshInfo
    {
        public Mesh mesh;
        public Matrix4x4[] matrixs;
        public MaterialPropertyBlock prop;
        public List<Matrix4x4> list;
    }

    /// <summary>
    /// One entry per generator prefab, indexed by prefabIndex.
    /// </summary>
    MeshInfo[] meshs;
    Dictionary<Bounds, Dictionary<int, List<Matrix4x4>>> matrixsList;

    Plane[] planes;

    void Awake()
    {
        meshs = new MeshInfo[generater.prefabs.Length];
    }

    void Start()
    {
        for (int i = 0; i < meshs.Length; ++i)
        {
            meshs[i].mesh = generater.prefabs[i].GetComponent<MeshFilter>().sharedMesh;

            // Without colours, prop stays null and draws use the material's own values.
            if (colors.Length < 1) continue;

            Color c = colors[Random.Range(0, colors.Length)];
            meshs[i].prop = new MaterialPropertyBlock();
            meshs[i].prop.SetColor("_CrowdColor", c);
        }

        var matrixCount = 0;
        var stripYValue = 0.0f;
        var matrixClips = 0;

        matrixsList = new Dictionary<Bounds, Dictionary<int, List<Matrix4x4>>>();
        for (int i = 0; i < generater.prefabBoundPointCount.Length; ++i)
        {
            // Dictionary.Add throws on a duplicate key, so bounds and prefab indices within one
            // bounds must be unique.
            matrixsList.Add(generater.prefabBoundPointCount[i].Bounds, new Dictionary<int, List<Matrix4x4>>());
            for (int j = 0; j < generater.prefabBoundPointCount[i].childs.Length; ++j)
            {
                var prefabIndex = generater.prefabBoundPointCount[i].childs[j].prefabIndex;

                matrixsList[generater.prefabBoundPointCount[i].Bounds].Add(prefabIndex, new List<Matrix4x4>());
                for (int k = 0; k < generater.prefabBoundPointCount[i].childs[j].matrixsList.Length; ++k)
                {
                    var matrix = generater.prefabBoundPointCount[i].childs[j].matrixsList[k];
                    // Tracks the highest instance top; an instance at y 2 with a mesh 1.8 tall
                    // gives 3.8.
                    stripYValue = Mathf.Max(stripYValue, matrix.GetPosition().y + meshs[prefabIndex].mesh.bounds.size.y);
                }
            }
        }

        for (int i = 0; i < meshs.Length; ++i)
        {
            matrixCount = 0;
            foreach (var v in matrixsList.Values)
            {
                foreach (var g in v.Values)
                {
                    foreach (var f in g)
                    {
                        var matrix = f;
                        // An instance counts as too high when its top reaches stripYValue.
                        if (matrix.GetPosition().y + meshs[i].mesh.bounds.size.y >= stripYValue)
                        {
                            matrixClips++;
                            continue;
                        }

                        matrixCount++;
                    }
                }
            }

            meshs[i].matrixs = new Matrix4x4[matrixCount];
        }

        foreach (var v in matrixsList.Values)
        {
            foreach (var g in v.Values)
            {
                foreach (var f in g)
                {
                    var matrix = f;
                    for (int k = 0; k < meshs.Length; ++k)
                    {
                        // High instances are skipped only when stripTooHighCrowds is set.
                        if (matrix.GetPosition().y + meshs[k].mesh.bounds.size.y >= stripYValue && stripTooHighCrowds) continue;
                        meshs[k].matrixs[matrixCount - matrixClips] = matrix;
                        matrixCount--;
                    }
                }
            }
        }
    }

    bool Culling()
    {
        // Planes are recomputed from mainCam on every call.
        planes = GeometryUtility.CalculateFrustumPlanes(generater.mainCam);

        foreach (var v in matrixsList)
        {
            var min = v.Key.min;
            var max = v.Key.max;
            Debug.Log(min);
            Debug.Log(max);
            Vector3[] corners = {
                new Vector3(min.x, min.y,min.z),
                new Vector3(min.x, min.y,max.z),
                new Vector3(min.x, max.y,min.z),
                new Vector3(min.x, max.y, max.z),
                new Vector3(max.x, min.y, min.z),
                new Vector3(max.x, min.y, max.z),
                new Vector3(max.x, max.y, min.z),
                new Vector3(max.x, max.y, max.z),
            };
            // A region is inside a plane if any corner lies on its positive side; ClosestPoint of
            // the box's own corner returns that corner.
            foreach (var p in planes)
            {
                bool inPlane = false;
                for (var i = 0; i < corners.Length; i++) {
                    if (p.GetSide(v.Key.ClosestPoint(corners[i]))) {
                        inPlane = true;
                        break;
                    }
                }
                if (!inPlane)
                {
                    // A single region fully outside any plane fails the whole test.
                    return false;
                }
            }
        }
        return true;
    }

    void Update()
    {
        // Nothing is drawn this frame unless every region passes.
        if (Culling() == false) return;

        foreach (var k in matrixsList)
        {
            foreach (var g in k.Value)
            {
                // Draws once per region and prefab with that prefab's full array; one call accepts
                // at most 1023 instances.
                if (meshs[g.Key].matrixs.Length == 0) continue;
                Graphics.DrawMeshInstanced(meshs[g.Key].mesh, 0, material, meshs[g.Key].matrixs, meshs[g.Key].matrixs.Length, meshs[g.Key].prop);
            }
        }
    }
}
