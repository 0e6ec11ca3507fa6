/*
 * Draws the generator's crowd instances with GPU instancing, grouped by region box and prefab.
 * Start loads the meshes and optional colours, then copies every matrix into a region-then-prefab
 * dictionary, and can drop the tallest instances. Update tests each region box against the camera
 * frustum and then draws its groups. Start must finish before Update, since Update reads
 * matrixsList.
 */
using System.Collections.Generic;
using UnityEngine;

public class CrowdsSettingManager : MonoBehaviour
{
    [SerializeField] CrowdsSetting setting;
    [SerializeField] CrowdsGenerater generater;

    [SerializeField] bool stripTooHighCrowds;
    [SerializeField] Color[] colors;

    [SerializeField] Material material;

    /// <summary>
    /// Draw data for one prefab, at the same index as in generater.prefabs; prop holds that
    /// prefab's crowd colour.
    /// </summary>
    private struct MeshInfo
    {
        public Mesh mesh;
        public Matrix4x4[] matrixs;
        public MaterialPropertyBlock prop;
        public List<Matrix4x4> list;
    }

    MeshInfo[] meshs;
    /// <summary>
    /// Keyed by region Bounds, then by prefab index; Add throws if two regions have equal Bounds or
    /// one region lists a prefab index twice.
    /// </summary>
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

            // If there are no colours, prop stays null for every prefab.
            if (colors.Length < 1) continue;

            // The int overload excludes the upper bound, so the index runs from 0 to Length - 1;
            // prefabs may share a colour.
            Color c = colors[Random.Range(0, colors.Length)];
            meshs[i].prop = new MaterialPropertyBlock();
            meshs[i].prop.SetColor("_CrowdColor", c);
        }

        // Ends as the highest top of any instance, taken as y position plus mesh height; y 2 with
        // a 1.8-high mesh gives 3.8.
        var stripYValue = 0.0f;

        matrixsList = new Dictionary<Bounds, Dictionary<int, List<Matrix4x4>>>();
        for (int i = 0; i < generater.prefabBoundPointCount.Length; ++i)
        {
            matrixsList.Add(generater.prefabBoundPointCount[i].Bounds, new Dictionary<int, List<Matrix4x4>>());
            for (int j = 0; j < generater.prefabBoundPointCount[i].childs.Length; ++j)
            {
                var prefabIndex = generater.prefabBoundPointCount[i].childs[j].prefabIndex;

                matrixsList[generater.prefabBoundPointCount[i].Bounds].Add(prefabIndex, new List<Matrix4x4>());
                for (int k = 0; k < generater.prefabBoundPointCount[i].childs[j].matrixsList.Length; ++k)
                {
                    var matrix = generater.prefabBoundPointCount[i].childs[j].matrixsList[k];
                    stripYValue = Mathf.Max(stripYValue, matrix.GetPosition().y + meshs[prefabIndex].mesh.bounds.size.y);
                    matrixsList[generater.prefabBoundPointCount[i].Bounds][prefabIndex].Add(matrix);
                }
            }
        }

        // High instances are dropped only when stripTooHighCrowds is set.
        if (stripTooHighCrowds)
        {
            // stripYValue is the maximum, so only instances that reach it are removed: with tops
            // of 3.8, 3.8 and 3.5, both 3.8s go and 3.5 stays.
            foreach (var v in matrixsList.Values)
                foreach (var g in v)
                    g.Value.RemoveAll(matrix => matrix.GetPosition().y + meshs[g.Key].mesh.bounds.size.y >= stripYValue);
        }
    }

    /// <summary>
    /// Returns true when every frustum plane has at least one box corner on its positive side.
    /// </summary>
    bool Culling(Bounds bounds)
    {
        var min = bounds.min;
        var max = bounds.max;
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
        foreach (var p in planes)
        {
            bool inPlane = false;
            for (var i = 0; i < corners.Length; i++) {
                // ClosestPoint of a corner gives back that corner, since the corner lies on the
                // box.
                if (p.GetSide(bounds.ClosestPoint(corners[i]))) {
                    inPlane = true;
                    break;
                }
            }
            if (!inPlane)
            {
                // A region fully outside any plane is culled.
                return false;
            }
        }
        return true;
    }

    void Update()
    {
        // Planes are recomputed from mainCam every frame.
        planes = GeometryUtility.CalculateFrustumPlanes(generater.mainCam);

        foreach (var k in matrixsList)
        {
            // Only the regions that pass are drawn.
            if (Culling(k.Key) == false) continue;
            foreach (var g in k.Value)
            {
                // Draws once per region and prefab with that region's instances; one call accepts
                // at most 1023 instances.
                if (g.Value.Count == 0) continue;
                Graphics.DrawMeshInstanced(meshs[g.Key].mesh, 0, material, g.Value, meshs[g.Key].prop);
            }
        }
    }
}
