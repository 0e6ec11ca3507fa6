using UnityEngine;

/// <summary>
/// The match's field: the local one is reached as BattleField.local.
/// </summary>
public class BattleField : MonoBehaviour
{
    public static BattleField local;

    [SerializeField]
    private FieldCamera fieldCamera;

    public FieldCamera FieldCamera { get { return fieldCamera; } }

    private void Awake()
    {
        local = this;
    }

    private void OnDestroy()
    {
        if (local == this)
            local = null;
    }
}
