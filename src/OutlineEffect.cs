/*
 * Image effect on a camera that outlines objects on one layer. Start makes the outline material
 * with a 9-tap Gaussian kernel, sigma 2, and a disabled child camera. Each frame, OnRenderImage
 * uses that camera to draw the layer into a temporary mask. It then blits the mask through the
 * material, with the scene as _SceneTex.
 */
using UnityEngine;

[RequireComponent(typeof(Camera))]
public class OutlineEffect : MonoBehaviour
{
    private void Start()
    {
        _outlineMaterial = new Material(Outline);
        kernel = GaussianKernel.Calculate(2, 9);
        _outlineMaterial.SetFloatArray("_Kernel", kernel);
        _outlineMaterial.SetInt("_KernelWidth", kernel.Length);
        if (TempCam == null)
        {
            TempCam = new GameObject("OutlineTempCam").AddComponent<Camera>();
            // Disabled so it renders only when RenderWithShader is called.
            TempCam.enabled = false;
            TempCam.transform.SetParent(transform);
        }
    }

    private void OnRenderImage(RenderTexture src, RenderTexture dst)
    {
        // Draws the outlined layer as a solid colour into a mask, then blurs the mask with the
        // kernel over the scene into dst.
        TempCam.CopyFrom(GetComponent<Camera>());
        // Set after CopyFrom, which would otherwise overwrite the mask.
        TempCam.cullingMask = 1 << LayerMask.NameToLayer(Common.Layers.GameWidgetWithOutline);
        // One 8-bit channel and no depth buffer; the texture is released once blitted.
        var mask = RenderTexture.GetTemporary(src.width, src.height, 0, RenderTextureFormat.R8);
        TempCam.targetTexture = mask;
        TempCam.RenderWithShader(DrawAsSolidColor, "");
        TempCam.targetTexture = null;
        _outlineMaterial.SetTexture("_SceneTex", src);
        Graphics.Blit(mask, dst, _outlineMaterial);
        RenderTexture.ReleaseTemporary(mask);
    }

    public Shader DrawAsSolidColor;

    public Shader Outline;

    private Material _outlineMaterial;

    public Camera TempCam;

    private float[] kernel;
}
