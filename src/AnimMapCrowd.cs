/*
 * Keeps eight fixed crowd centres and writes random wave, centre and floor values for each one
 * into a shared CrowdsSetting, once in Start and again each time A is pressed.
 */
using System.Collections.Generic;
using UnityEngine;

public class AnimMapCrowd : MonoBehaviour
{
    [SerializeField] CrowdsSetting setting;

    List<Vector3> crowds = new List<Vector3>();

    void Awake()
    {
        crowds.Add(new Vector3(-100, 0, -100));
        crowds.Add(new Vector3(120, 0, 120));
        crowds.Add(new Vector3(-140, 0, 140));
        crowds.Add(new Vector3(140, 0, -140));

        crowds.Add(new Vector3(-260, 0, -260));
        crowds.Add(new Vector3(300, 0, 300));
        crowds.Add(new Vector3(-320, 0, 320));
        crowds.Add(new Vector3(320, 0, -320));
    }

    void Start()
    {
        // The setting is cleared, then each centre adds its values as one more entry.
        setting.Clear();
        foreach (var crowd in crowds)
        {
            // The int overload of Range excludes 170, so the first wave value is a whole number
            // from 130 to 169.
            setting.SetCrowdWave(Random.Range(130, 170), Random.Range(-10f, 20f), Random.Range(0.1f, 0.3f));
            setting.SetCrowdCenter(crowd, Random.Range(0f, 1f));
            setting.SetCrowdFloor(-0.3f, Random.Range(0.1f, 0.4f), Random.Range(0.01f, 0.1f), Random.Range(1f, 10f), 0.8f);
            // Runs after every centre, so the material is refreshed eight times per pass.
            setting.UpdateSettingMaterial();
        }
    }

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.A))
        {
            setting.Clear();
            foreach (var crowd in crowds)
            {
                setting.SetCrowdWave(Random.Range(130, 170), Random.Range(-10f, 20f), Random.Range(0.1f, 0.3f));
                setting.SetCrowdCenter(crowd, Random.Range(0f, 1f));
                // The floor ranges here are wider than in Start: the second value goes up to 1.9
                // rather than 0.4, and the last is random from 0.4 to 0.81 rather than fixed at
                // 0.8.
                setting.SetCrowdFloor(-0.3f, Random.Range(0.1f, 1.9f), Random.Range(0.01f, 0.5f), Random.Range(5f, 20f), Random.Range(0.4f, 0.81f));
                setting.UpdateSettingMaterial();
            }
        }
    }
}
