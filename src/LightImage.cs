using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Common;

/// <summary>
/// Deriving from MaskableGraphic lets this take part in UI masking and build its own mesh through
/// OnPopulateMesh.
/// </summary>
public class LightImage : MaskableGraphic
{
    public Color lightColor
    {
        get
        {
            return default(Color);
        }
        set
        {
        }
    }

    public Sprite sprite
    {
        get
        {
            return null;
        }
        set
        {
        }
    }

    /// <summary>
    /// The canvas renderer binds whatever texture this returns instead of Graphic's default.
    /// </summary>
    public override Texture mainTexture
    {
        get
        {
            return null;
        }
    }

    /// <summary>
    /// Unity calls this whenever the rect's size changes, so the mesh can follow the new rect.
    /// </summary>
    protected override void OnRectTransformDimensionsChange()
    {
    }

    protected override void OnPopulateMesh(VertexHelper vh)
    {
    }

    public void UpdateVertices()
    {
    }

    [SerializeField]
    private Color m_lightColor;

    [SerializeField]
    private Sprite m_Sprite;

    [SerializeField]
    private bool RepeatTexture;

    private List<UIVertex> vertices;
}
