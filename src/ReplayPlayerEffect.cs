/*
 * Breaks a player's skinned mesh into loose triangle shards and animates them over a 0 to 1
 * progress value. SetupFromMesh gives every triangle its own three vertices, pulled toward the
 * triangle centre and back against its normal, and puts this shard mesh on the renderer;
 * SetupFrames supplies the path of positions to follow. UpdateTransition moves the shards along
 * the path during the first 70% of progress, while per-triangle timers take each triangle from
 * Waiting through Moving to Settled, drawing its vertices back to their rest positions.
 * UpdateTransition does nothing until both setup calls have run.
 */
using System.Collections.Generic;
using UnityEngine;

public class ReplayPlayerEffect : MonoBehaviour
{
    /// <summary>
    /// These are static, so changing them affects every instance and the timer step in
    /// UpdateTransition.
    /// </summary>
    public static float _maxWaitingDuration = 0.5f;
    public static float _maxMovingDuration = 0.5f;

    public enum EGridState
    {
        Waiting,
        Moving,
        Settled
    }

    /// <summary>
    /// Per-shard timers and state. The indices point into _fromVertices and _currentVertices, not
    /// into the source mesh, so triangle k uses 3k, 3k + 1 and 3k + 2.
    /// </summary>
    private class TriangleData
    {
        public float waitingDuration;
        public float movingDuration;
        public EGridState state;
        public int index0;
        public int index1;
        public int index2;
    }

    private Vector3[] _fromVertices;
    private Vector3[] _currentVertices;
    /// <summary>
    /// Path position per recorded frame; only x and z are applied to the shards.
    /// </summary>
    private Vector3[] _frames;
    private TriangleData[] _triangleDataArray;
    /// <summary>
    /// Progress seen by the previous UpdateTransition call, starting at 0, so timers advance by the
    /// progress gained between calls.
    /// </summary>
    private float _lastPercentage;
    private Mesh _mesh;

    public void SetupFromMesh(GameObject player, bool skinMesh, Color skinColor, Color coatColor)
    {
        SkinnedMeshRenderer sk = player.GetComponentInChildren<SkinnedMeshRenderer>();
        // Without a skinned mesh renderer nothing is set up, and UpdateTransition stays a no-op.
        if (sk == null)
        {
            return;
        }

        Mesh mesh = sk.sharedMesh;
        Vector3[] verticles = mesh.vertices;
        Vector3[] normals = mesh.normals;
        int[] triangles = mesh.triangles;
        List<Vector3> fromVertices = new List<Vector3>();
        List<Vector3> currentVerticles = new List<Vector3>();
        List<TriangleData> triangleDatas = new List<TriangleData>();
        // Vertices are duplicated per triangle, so a source mesh of 1000 triangles yields 3000
        // shard vertices.
        for (int index = 0; index < triangles.Length; index += 3)
        {
            TriangleData triangleData = new TriangleData();
            triangleDatas.Add(triangleData);
            triangleData.index0 = index;
            triangleData.index1 = index + 1;
            triangleData.index2 = index + 2;
            Vector3[] nvs = new Vector3[3];
            nvs[0] = verticles[triangles[index]];
            nvs[1] = verticles[triangles[index + 1]];
            nvs[2] = verticles[triangles[index + 2]];
            Vector3 center = (nvs[0] + nvs[1] + nvs[2]) / 3f;
            Vector3 normal = (normals[triangles[index]] + normals[triangles[index + 1]] + normals[triangles[index + 2]]).normalized;
            for (int j = 0; j < 3; j++)
            {
                int ti = triangles[index + j];
                Vector3 v = verticles[ti];
                Vector3 dir = (v - center).normalized;
                // Moves the vertex 0.3 toward the triangle centre and 0.3 against the averaged
                // normal; a vertex 1 unit from the centre ends 0.7 from it before the normal
                // offset.
                v = v - 0.3f * dir - 0.3f * normal;
                fromVertices.Add(v);
                currentVerticles.Add(v);
            }
            // With the defaults, waiting gets 0 to 0.5 and moving gets 0.25 to 0.5, both counted
            // down in the step units of UpdateTransition.
            triangleData.waitingDuration = Random.Range(0f, _maxWaitingDuration);
            triangleData.movingDuration = Random.Range(_maxMovingDuration / 2f, _maxMovingDuration);
            triangleData.state = EGridState.Waiting;
        }

        _fromVertices = fromVertices.ToArray();
        _currentVertices = currentVerticles.ToArray();
        _triangleDataArray = triangleDatas.ToArray();

        // The shards become the clone's mesh, one colour: the skin's for a skin mesh, else the coat's.
        int[] shardTriangles = new int[_currentVertices.Length];
        Color[] colors = new Color[_currentVertices.Length];
        for (int i = 0; i < shardTriangles.Length; i++)
        {
            // Each consecutive triple of vertices forms one shard, in the order they were added.
            shardTriangles[i] = i;
            colors[i] = skinMesh ? skinColor : coatColor;
        }
        _mesh = new Mesh { vertices = _currentVertices, triangles = shardTriangles, colors = colors };
        // The mesh is swapped on the renderer found under the object passed in.
        sk.sharedMesh = _mesh;
    }

    public void SetupFrames(Vector3[] frames)
    {
        // Stores the array itself, so later changes the caller makes to it show through.
        _frames = frames;
    }

    public void UpdateTransition(float percentage)
    {
        if (_frames == null || _triangleDataArray == null)
        {
            return;
        }

        // Progress up to 0.7 drives the path; the remaining 0.3 is statePercentage, which scales
        // the timer steps below.
        float playerPercentage = 0.7f;
        float statePercentage = 1f - playerPercentage;
        if (percentage <= playerPercentage)
        {
            float percentageOfFrames = percentage / playerPercentage;
            // Maps progress to a fractional frame index: 11 frames at progress 0.385 give 0.55 of
            // the path, which is index 5.5, halfway between frames 5 and 6. _frames must hold at
            // least one position.
            float framesIndex = Mathf.Lerp(0, _frames.Length - 1, percentageOfFrames);
            int minIndex = Mathf.FloorToInt(framesIndex);
            int maxIndex = Mathf.CeilToInt(framesIndex);
            Vector3 v = Vector3.Lerp(_frames[minIndex], _frames[maxIndex], framesIndex - minIndex);

            for (int i = 0; i < _currentVertices.Length; i++)
            {
                // Only x and z follow the path; y keeps its last value, which starts as the rest
                // height.
                _currentVertices[i].x = v.x + _fromVertices[i].x;
                _currentVertices[i].z = v.z + _fromVertices[i].z;
            }
        }

        // Scales the percentage gained since the last call into the amount taken off each timer;
        // with the defaults the factor is 0.3 / (0.5 + 0.5) = 0.3.
        float step = (percentage - _lastPercentage) * (statePercentage / (ReplayPlayerEffect._maxMovingDuration + ReplayPlayerEffect._maxWaitingDuration));
        // Over a full run from 0 to 1 the steps add up to 0.3, so a triangle whose waiting time
        // exceeds 0.3 is still Waiting at the end. Progress that goes backwards makes step
        // negative and adds time back.
        _lastPercentage = percentage;

        for (int i = 0; i < _triangleDataArray.Length; i++)
        {
            TriangleData triangleData = _triangleDataArray[i];
            // Each call moves a triangle at most one state forward, and time left over past zero
            // is not carried into the next state.
            switch (triangleData.state)
            {
                case EGridState.Waiting:
                {
                    triangleData.waitingDuration -= step;
                    if (triangleData.waitingDuration <= 0)
                    {
                        triangleData.state = EGridState.Moving;
                    }
                    break;
                }
                case EGridState.Moving:
                {
                    triangleData.movingDuration -= step;
                    if (triangleData.movingDuration <= 0)
                    {
                        triangleData.state = EGridState.Settled;
                    }
                    break;
                }
                case EGridState.Settled:
                default:
                    break;
            }
        }

        for (int i = 0; i < _triangleDataArray.Length; i++)
        {
            TriangleData triangleData = _triangleDataArray[i];
            int index0 = triangleData.index0;
            int index1 = triangleData.index1;
            int index2 = triangleData.index2;

            float movingPercentage;
            switch (triangleData.state)
            {
                case EGridState.Waiting:
                {
                    movingPercentage = 0f;
                    break;
                }
                case EGridState.Moving:
                {
                    // Measured against the maximum moving time, not the triangle's own: 0.2 left
                    // gives 1 - 0.2 / 0.5 = 0.6, and a triangle that starts with 0.25 begins at
                    // 0.5.
                    movingPercentage = 1f - (triangleData.movingDuration / ReplayPlayerEffect._maxMovingDuration);
                    movingPercentage = Mathf.Max(0f, movingPercentage);
                    break;
                }
                case EGridState.Settled:
                default:
                {
                    // Settled shards snap to their rest positions, which drops the path offset
                    // added above.
                    _currentVertices[index0] = _fromVertices[index0];
                    _currentVertices[index1] = _fromVertices[index1];
                    _currentVertices[index2] = _fromVertices[index2];
                    continue;
                }
            }

            // vertex0
            {
                int index = index0;
                // The lerp starts from the current position, so repeated calls compound: two calls
                // at 0.6 leave 0.4 * 0.4 = 0.16 of the gap.
                Vector3 current = _currentVertices[index];
                Vector3 from = _fromVertices[index];
                // Each vertex moves toward its from position by movingPercentage.
                Vector3 fromTarget = Vector3.Lerp(current, from, movingPercentage);
                _currentVertices[index] = fromTarget;
            }

            // vertex1
            {
                int index = index1;
                Vector3 current = _currentVertices[index];
                Vector3 from = _fromVertices[index];
                Vector3 fromTarget = Vector3.Lerp(current, from, movingPercentage);
                _currentVertices[index] = fromTarget;
            }

            // vertex2
            {
                int index = index2;
                Vector3 current = _currentVertices[index];
                Vector3 from = _fromVertices[index];
                Vector3 fromTarget = Vector3.Lerp(current, from, movingPercentage);
                _currentVertices[index] = fromTarget;
            }
        }

        // Assigning the array uploads the new positions; edits to _currentVertices alone do not
        // reach the mesh.
        _mesh.vertices = _currentVertices;
    }
}
