using UnityEngine;

/// <summary>
/// OnRenderImage only runs on a camera, so one is required.
/// </summary>
[RequireComponent(typeof(Camera))]
public class OutlineEffect : MonoBehaviour
{
    private void Start()
    {
    }

    /// <summary>
    /// Unity expects dst to be written here, or the camera's output is lost.
    /// </summary>
    private void OnRenderImage(RenderTexture src, RenderTexture dst)
    {
    }

    public Shader DrawAsSolidColor;

    public Shader Outline;

    private Material _outlineMaterial;

    public Camera TempCam;

    private float[] kernel;
}
