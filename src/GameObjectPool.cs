using System.Collections.Generic;
using Common;
using UnityEngine;

/// <summary>
/// Keeps objects that are done with, inactive, to hand them out again in place of new copies.
/// </summary>
public class GameObjectPool : Singleton<GameObjectPool>
{
    private readonly Dictionary<string, Stack<GameObject>> free = new Dictionary<string, Stack<GameObject>>();

    private readonly Dictionary<GameObject, string> owners = new Dictionary<GameObject, string>();

    /// <summary>
    /// An active copy of the prefab: a pooled one when there is one, else a new one.
    /// </summary>
    public GameObject Spawn(GameObject prefab)
    {
        Stack<GameObject> stack;
        GameObject go = null;
        while (free.TryGetValue(prefab.name, out stack) && stack.Count > 0 && go == null)
            go = stack.Pop();
        if (go == null)
        {
            go = Object.Instantiate(prefab);
            owners[go] = prefab.name;
        }
        go.SetActive(true);
        return go;
    }

    /// <summary>
    /// Takes the object back, inactive; an object the pool did not make is destroyed.
    /// </summary>
    public void Destory(GameObject go)
    {
        string key;
        if (!owners.TryGetValue(go, out key))
        {
            Object.Destroy(go);
            return;
        }
        go.SetActive(false);
        if (!free.ContainsKey(key))
            free[key] = new Stack<GameObject>();
        if (!free[key].Contains(go))
            free[key].Push(go);
    }
}
