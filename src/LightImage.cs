/*
 * Draws its rect as one textured quad whose vertex colours blend vertically between color and
 * lightColor. The texture comes from the sprite, or from the base texture when there is none.
 * Setters and resizes mark the graphic dirty, so Unity calls OnPopulateMesh. OnPopulateMesh
 * rebuilds the four corners through UpdateVertices and joins them with two triangles.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Common;

public class LightImage : MaskableGraphic
{
    public Color lightColor
    {
        get
        {
            return m_lightColor;
        }
        set
        {
            m_lightColor = value;
            // A colour change only touches vertex data, so only vertices are marked dirty.
            SetVerticesDirty();
        }
    }

    public Sprite sprite
    {
        get
        {
            return m_Sprite;
        }
        set
        {
            m_Sprite = value;
            // A new sprite can change the texture as well as the mesh, hence SetAllDirty.
            SetAllDirty();
        }
    }

    public override Texture mainTexture
    {
        get
        {
            return m_Sprite != null && m_Sprite.texture != null ? m_Sprite.texture : base.mainTexture;
        }
    }

    protected override void OnRectTransformDimensionsChange()
    {
        // Resizing moves the corners and, with RepeatTexture, changes the tiling, so the mesh is
        // rebuilt.
        SetVerticesDirty();
    }

    protected override void OnPopulateMesh(VertexHelper vh)
    {
        vh.Clear();
        UpdateVertices();
        foreach (var v in vertices) vh.AddVert(v);
        // Vertices are bottom-left, top-left, top-right, bottom-right; 0-1-2 and 2-3-0 cover the
        // quad.
        vh.AddTriangle(0, 1, 2);
        vh.AddTriangle(2, 3, 0);
    }

    /// <summary>
    /// The rect's quad, lit from the top: the bottom in color, the top in lightColor. A repeated
    /// texture tiles once per texture size; otherwise it stretches over the rect.
    /// </summary>
    public void UpdateVertices()
    {
        var r = rectTransform.rect;
        var tex = mainTexture;
        // A 200x100 rect over a 64x64 texture gives uvMax (3.125, 1.5625); a zero-sized texture
        // falls back to (1, 1).
        var uvMax = RepeatTexture && tex.width > 0 && tex.height > 0 ? new Vector2(r.width / tex.width, r.height / tex.height) : new Vector2(1, 1);
        vertices = new List<UIVertex>
        {
            new UIVertex { position = new Vector3(r.x, r.y), color = color, uv0 = new Vector2(0, 0) },
            new UIVertex { position = new Vector3(r.x, r.y + r.height), color = m_lightColor, uv0 = new Vector2(0, uvMax.y) },
            new UIVertex { position = new Vector3(r.xMax, r.y + r.height), color = m_lightColor, uv0 = uvMax },
            new UIVertex { position = new Vector3(r.xMax, r.y), color = color, uv0 = new Vector2(uvMax.x, 0) }
        };
    }

    [SerializeField]
    private Color m_lightColor;

    [SerializeField]
    private Sprite m_Sprite;

    [SerializeField]
    private bool RepeatTexture;

    private List<UIVertex> vertices;
}
