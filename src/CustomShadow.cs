using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;

/// <summary>
/// Renders a light-space shadow map and a blurred soft-edge map into textures, then attaches one
/// command buffer to each camera that renders this object to draw the soft shadow after lighting.
/// </summary>
public class CustomShadow : MonoBehaviour
{
    [Range(0, 1)] public float _bias = 0.5f;
    [Delayed, Range(0.1f, 10)] public float _strength = 3.0f;
    /// <summary>
    /// Exponent, not a size: 10 gives 1 &lt;&lt; 10 = 1024 texels per side, and the range 8..13
    /// gives 256..8192.
    /// </summary>
    [Delayed, Range(8, 13)] public int _mapSize = 10;
    public Light _light = null;

    Vector3 _lightPosition;
    Bounds _lightBox;

    RenderTexture _shadowMap;
    RenderTexture _softEdgeMap;

    CommandBuffer _cbDrawShadow;
    Matrix4x4 _worldToShadowMatrix;

    Material _matDrawShadow;

    List<Camera> _renderedCameras = new List<Camera>();

    void OnValidate()
    {
            if (_light == null) return;
            _light.enabled = false;

            GenerateShadow();
            BuildLightBox();
            GenShadowMap();
            CreateDrawShadowCommands();
    }

    void OnEnable()
    {

        GenerateShadow();
        BuildLightBox();
        GenShadowMap();
        CreateDrawShadowCommands();
    }

    void GenerateShadow()
    {
        var mapSize = 1 << _mapSize;
        // Each enable and validation makes new ones, so the old ones go first (at once, as
        // validation also runs in edit mode).
        if (_shadowMap != null) DestroyImmediate(_shadowMap);
        if (_softEdgeMap != null) DestroyImmediate(_softEdgeMap);
        if (_matDrawShadow != null) DestroyImmediate(_matDrawShadow);
        _shadowMap = new RenderTexture(mapSize, mapSize, 24, RenderTextureFormat.RHalf);
        _shadowMap.hideFlags = HideFlags.DontSave;
        _shadowMap.filterMode = FilterMode.Bilinear;
        _shadowMap.wrapMode = TextureWrapMode.Clamp;
        _shadowMap.anisoLevel = 0;
        _shadowMap.Create();

        _softEdgeMap = new RenderTexture(mapSize, mapSize, 24, RenderTextureFormat.R8);
        _softEdgeMap.hideFlags = HideFlags.DontSave;
        _softEdgeMap.filterMode = FilterMode.Bilinear;
        _softEdgeMap.wrapMode = TextureWrapMode.Clamp;
        _softEdgeMap.anisoLevel = 0;
        _softEdgeMap.Create();

        _matDrawShadow = new Material(Shader.Find("Hidden/Custom/Shadow"));

        // The cameras drop the buffer that draws the old maps; it is built again for the new ones
        // and added once to each camera that renders this object.
        if (_cbDrawShadow != null)
            foreach (var cam in _renderedCameras) if (cam != null) cam.RemoveCommandBuffer(CameraEvent.AfterLighting, _cbDrawShadow);
        _cbDrawShadow = null;
        _renderedCameras.Clear();
    }

    void BuildLightBox()
    {
        _lightPosition = transform.position;

        var range = 1000.0f;
        // Half-width of the spot cone at the far end; spotAngle 30 gives 1000 * tan(15°) ≈ 268,
        // so the box is twice that wide and high.
        var height = range * Mathf.Tan(_light.spotAngle * Mathf.Deg2Rad * 0.5f);
        var size = new Vector3(height * 2, height * 2, range);

        // Centred halfway along forward, so the box spans z 0..1000 in light space.
        _lightBox = new Bounds(Vector3.forward * range * 0.5f, size);

        // Shrinks x and y by 10 on each side and leaves the depth unchanged.
        _lightBox.extents -= new Vector3(10, 10, 0);
    }

    void GenShadowMap()
    {
        // Calculate view/project matrix.
        var pos = _lightPosition;
        var rot = _light.transform.rotation;
        // The negative z scale mirrors the camera convention where view space looks down -z.
        var mtxV = Matrix4x4.TRS(pos, rot, new Vector3(1, 1, -1)).inverse;
        var mtxP = Matrix4x4.Ortho(_lightBox.min.x, _lightBox.max.x, _lightBox.min.y, _lightBox.max.y, _lightBox.min.z, _lightBox.max.z);

        // Retrieve global states before updating them.
        var mtxV0 = Shader.GetGlobalMatrix("_UnityShadowToCustomShader_V");
        var mtxP0 = Shader.GetGlobalMatrix("_UnityShadowToCustomShader_P");
        // The keyword and the light's buffers are both captured, so the restore below puts back
        // exactly what was there.
        var keyword0 = Shader.IsKeywordEnabled("_CUSTOM_SHADOW_ON");
        var cb0 = _light.GetCommandBuffers(LightEvent.AfterShadowMap);

        // Set temporary states to global variables.
        Shader.SetGlobalMatrix("_UnityShadowToCustomShader_V", mtxV);
        Shader.SetGlobalMatrix("_UnityShadowToCustomShader_P", mtxP);
        Shader.DisableKeyword("_CUSTOM_SHADOW_ON");
        _light.RemoveAllCommandBuffers();

        // Copy the light's own shadow map into _shadowMap while the main camera renders once, so
        // the edge passes below read a written map.
        var cbCopyShadow = new CommandBuffer { name = "Copy Shadow Map" };
        cbCopyShadow.SetShadowSamplingMode(BuiltinRenderTextureType.CurrentActive, ShadowSamplingMode.RawDepth);
        cbCopyShadow.Blit(BuiltinRenderTextureType.CurrentActive, _shadowMap);
        _light.AddCommandBuffer(LightEvent.AfterShadowMap, cbCopyShadow);
        Camera.main.Render();

        // Drop temporary states.
        _light.RemoveAllCommandBuffers();

        // Restore original states.
        Shader.SetGlobalMatrix("_UnityShadowToCustomShader_V", mtxV0);
        Shader.SetGlobalMatrix("_UnityShadowToCustomShader_P", mtxP0);
        foreach (var buffer in cb0) _light.AddCommandBuffer(LightEvent.AfterShadowMap, buffer);
        if (keyword0) Shader.EnableKeyword("_CUSTOM_SHADOW_ON"); else Shader.DisableKeyword("_CUSTOM_SHADOW_ON");

        // Set shadow map as 2D shadow texture
        // (don't use cube shadow because it has wrong depth bias and also so slow).
        Shader.SetGlobalTexture("_CustomShadowTexture", _shadowMap);

        // Make a texture containing only edges around shadow (blocker) edges.
        _matDrawShadow.SetFloat("_BlurWidth", 0.5f);
        _matDrawShadow.SetVector("_MapSize", new Vector4(_shadowMap.width, _shadowMap.height));

        // The source is null, so pass 1 takes its input only from material and global properties
        // set above.
        Graphics.Blit(null, _softEdgeMap, _matDrawShadow, 1);

        // Set soft-edge map as screen shadow input.
        Shader.SetGlobalTexture("_CustomShadow_ShadowTex", _softEdgeMap);

        // Blur edge map and overlay it.
        var temp1 = RenderTexture.GetTemporary(_softEdgeMap.width, _softEdgeMap.height, 0, _softEdgeMap.format);
        var temp2 = RenderTexture.GetTemporary(_softEdgeMap.width, _softEdgeMap.height, 0, _softEdgeMap.format);

        _matDrawShadow.SetFloat("_BlurWidth", 2);
        _matDrawShadow.SetVector("_MapSize", new Vector4(temp1.width, temp1.height));

        Graphics.Blit(_softEdgeMap, temp1, _matDrawShadow, 2);

        _matDrawShadow.SetVector("_MapSize", new Vector4(temp1.width, temp1.height));

        Graphics.Blit(temp1, temp2, _matDrawShadow, 3);

        _matDrawShadow.SetVector("_MapSize", new Vector4(temp1.width, temp1.height));

        // Pass 3 runs twice, ping-ponging temp1 to temp2 and back to temp1.
        Graphics.Blit(temp2, temp1, _matDrawShadow, 3);

        _matDrawShadow.SetVector("_MapSize", new Vector4(_softEdgeMap.width, _softEdgeMap.height));

        Graphics.Blit(_softEdgeMap, temp2, _matDrawShadow, 4);

        // Set soft-edge map as screen shadow input.
        Graphics.Blit(temp2, _softEdgeMap);
        Shader.SetGlobalTexture("_CustomShadow_ShadowTex", _softEdgeMap);

        RenderTexture.ReleaseTemporary(temp1);
        RenderTexture.ReleaseTemporary(temp2);
    }

    void CreateDrawShadowCommands()
    {
        // Built once; OnDisable and GenerateShadow null it, so the next enable or validation builds
        // it again.
        if (_cbDrawShadow != null) return;

        _cbDrawShadow = new CommandBuffer { name = "Render Soft Shadow" };
        _cbDrawShadow.SetShadowSamplingMode(BuiltinRenderTextureType.CurrentActive, ShadowSamplingMode.RawDepth);
        // Pass 0 draws the soft-edge map onto whatever target is active at AfterLighting.
        _cbDrawShadow.Blit(_softEdgeMap, BuiltinRenderTextureType.CurrentActive, _matDrawShadow, 0);
    }

    void Update()
    {
        // Lower bounds are clamped every frame; the minimum bias of 0.1 sits above its slider
        // floor of 0.
        _bias = Mathf.Max(0.1f, _bias);
        _strength = Mathf.Max(0.5f, _strength);
        _mapSize = Mathf.Max(8, _mapSize);
    }

    void OnWillRenderObject()
    {
        CreateDrawShadowCommands();

        var cam = Camera.current;
        // Cameras flagged DontSave are skipped here and in OnDisable.
        if (cam == null || cam.hideFlags == HideFlags.DontSave) return;

        // The list keeps the buffer from being added twice to one camera; GenerateShadow clears
        // it.
        if (!_renderedCameras.Contains(cam))
        {
            _renderedCameras.Add(cam);
            cam.AddCommandBuffer(CameraEvent.AfterLighting, _cbDrawShadow);
        }

        // With strength 3 and bias 0.5, a disabled light gives (-0.5, 0.99995) and an enabled one
        // gives (-2, 0.5).
        if (!_light.enabled)
            _matDrawShadow.SetVector("_CustomShadowParams", new Vector4(1 - _strength * 0.5f, 1 - _bias * 0.0001f));
        else
            _matDrawShadow.SetVector("_CustomShadowParams", new Vector4(1 - _strength, 1 - _bias));
    }

    void OnDisable()
    {
        if (_shadowMap != null) _shadowMap.Release();
        if (_softEdgeMap != null) _softEdgeMap.Release();

        if (_cbDrawShadow != null) _cbDrawShadow.Release();
        _cbDrawShadow = null;

        var cams = Camera.allCameras;

        for (var i = 0; i < cams.Length; i++)
        {
            var cam = cams[i];
            if (cam.hideFlags == HideFlags.DontSave) continue;
            // Matched by name, since the field was already nulled above.
            foreach (var cb in cam.GetCommandBuffers(CameraEvent.AfterLighting))
            {
                if (cb.name == "Render Soft Shadow")
                    cam.RemoveCommandBuffer(CameraEvent.AfterLighting, cb);
            }
        }
    }

    void OnDestroy()
    {
        // Created with new, so it has to be destroyed explicitly.
        if (_matDrawShadow != null) Destroy(_matDrawShadow);
    }
}
