using UnityEngine;

public class MorphAnimation : MonoBehaviour
{
    public AnimationCurve animationCurve;
    /// <summary>
    /// Blend-shape weights on this renderer are indexed by _morphWeightIndex.
    /// </summary>
    public SkinnedMeshRenderer _morph;
    public int _morphWeightIndex;
    private float _time = 0f;

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        _time += Time.deltaTime;
        _morph.SetBlendShapeWeight(_morphWeightIndex, animationCurve.Evaluate(_time));
    }
}
