using UnityEngine;

public enum HeadMeshParamType
{
    MouthAhead,
    MouthSize,//嘴大小
    NoseXpos,
    NoseZpos,
    EyesZPos,
    EyesXPos,
    MouthZpos,
    JawSize,//下巴大小
    Cheeks,//脸颊
    EyesForm,//眼睛形状
    EyesRotation,//眼睛旋转
    NoseLength,//鼻子长度
    Forehead,

    arabic,//阿拉伯
    african,//非洲
    asian,//亚洲
    metis,//混血
    nordic,//北欧

    EyesXPos_negative,
    EyesZPos_negative,
    NoseZpos_negative,
    MouthZpos_negative,
    MouthSize_negative,
    JawSize_negative,
    Cheeks_negative,

    /// <summary>
    /// Keep Count last so its value equals the number of parameters; add new ones above it.
    /// </summary>
    Count
}
