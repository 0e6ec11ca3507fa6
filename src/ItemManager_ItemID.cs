/*
 * Names the item kinds; trailing Count (4) sizes item arrays and loops.
 */
using Common;
using EVROLIN;
using UnityEngine;
public partial class ItemManager : Singleton<ItemManager>
{
    public enum ItemID
    {
        Feint,
        TargetMate,
        ForceShoot,
        Sight,
        Count
    }
}
