/*
 * Gathers one crowd centre at a time and uploads all gathered centres to the crowd shader. The
 * three Set methods only stage values in fields, and UpdateSettingMaterial appends them as a new
 * entry and rewrites every array along with the count. Call the Set methods first and then
 * UpdateSettingMaterial for each centre, with Clear before filling the lists again.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The animated crowd's settings: each crowd centre's wave, centre and floor, written to the crowd
/// material as arrays, one entry per UpdateSettingMaterial since the last Clear.
/// </summary>
public class CrowdsSetting : MonoBehaviour
{
    [SerializeField] Material material;

    Vector4 wave;
    Vector4 center;
    Vector4 floor;
    float floorLimit;
    List<float> floorLimits = new List<float>();

    List<Vector4> waves = new List<Vector4>();
    List<Vector4> centers = new List<Vector4>();
    List<Vector4> floors = new List<Vector4>();

    public Material Material { get { return material; } }

    void Awake()
    {
        // With no material assigned in the inspector, one is made from the crowd shader.
        if (material == null) material = new Material(Shader.Find("Custom/AnimMapCrowd"));
    }

    public void SetCrowdWave(float speed, float offset, float height)
    {
        wave = new Vector4(speed, offset, height, 0);
    }

    public void SetCrowdCenter(Vector3 position, float phase)
    {
        center = new Vector4(position.x, position.y, position.z, phase);
    }

    public void SetCrowdFloor(float baseHeight, float height, float noise, float frequency, float limit)
    {
        floor = new Vector4(baseHeight, height, noise, frequency);
        // The limit is kept apart because the floor vector's four slots are full; it gets its own
        // float array.
        floorLimit = limit;
    }

    public void Clear()
    {
        waves.Clear();
        centers.Clear();
        floors.Clear();
        floorLimits.Clear();
    }

    public void UpdateSettingMaterial()
    {
        // The staged fields persist, so an update without new Set calls appends a copy of the
        // previous entry; three rounds after Clear give arrays of three and a count of 3.
        waves.Add(wave);
        centers.Add(center);
        floors.Add(floor);
        floorLimits.Add(floorLimit);
        material.SetVectorArray("_CrowdWave", waves);
        material.SetVectorArray("_CrowdCenter", centers);
        material.SetVectorArray("_CrowdFloor", floors);
        material.SetFloatArray("_CrowdFloorLimit", floorLimits.ToArray());
        // Every list grows in step, so the centre list's length is the entry count.
        material.SetInt("_CrowdCount", centers.Count);
    }
}
