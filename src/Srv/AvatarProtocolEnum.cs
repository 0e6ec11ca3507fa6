#pragma warning disable 1591, 0612, 0618, 3021

using pbr = global::Google.Protobuf.Reflection;

namespace Srv {
  #region Enums
  /// <summary>
  ///玩家装扮
  /// </summary>
  public enum AvatarParts {
    /// <summary>
    /// Members are not declared in value order, so each part's value comes from its explicit number
    /// rather than its position, and a new part needs a number no other member uses.
    /// </summary>
    [pbr::OriginalName("HAIR_COLOR")]
    HaircolorIndex = 0,
    [pbr::OriginalName("BEARD")]
    Beard = 4,
    [pbr::OriginalName("FACE")]
    Face = 6,
    [pbr::OriginalName("SKIN")]
    Skin = 1,
    [pbr::OriginalName("HAIR")]
    Hair = 3,
    [pbr::OriginalName("HEAD")]
    Head = 2,
    [pbr::OriginalName("BODY_TYPE")]
    BodyType = 5,
    [pbr::OriginalName("GLOVE")]
    Glove = 8,
    [pbr::OriginalName("SHOE")]
    Shoe = 10,
    [pbr::OriginalName("COAT_NUMBER")]
    CoatNumber = 12,
    [pbr::OriginalName("HELMET")]
    Helmet = 7,
    [pbr::OriginalName("HERO_HEIGHT")]
    HeroHeight = 13,
    [pbr::OriginalName("TATTOO")]
    Tattoo = 9,
    [pbr::OriginalName("CELEBRATION")]
    Celebration = 11,
    [pbr::OriginalName("SLEEVE_TYPE")]
    SleeveType = 14,
    [pbr::OriginalName("NATIONAL_COAT_NUMBER")]
    NationalCoatNumber = 15,
    [pbr::OriginalName("CELE_MOTION")]
    CeleMotion = 16,
    [pbr::OriginalName("CELE_MASK")]
    CeleMask = 17,
    [pbr::OriginalName("CELE_JACKET")]
    CeleJacket = 18,
    [pbr::OriginalName("CELE_HAT")]
    CeleHat = 19,
    [pbr::OriginalName("CELE_GLOVE")]
    CeleGlove = 20,
    [pbr::OriginalName("BALL")]
    Ball = 21,
    [pbr::OriginalName("GLASSES")]
    Glasses = 22,
    [pbr::OriginalName("BALLTRAIL")]
    BallTrail = 23,
    [pbr::OriginalName("BODY_VFX")]
    BodyVfx = 24,
    /// <summary>
    /// Value 25 equals the count of parts numbered 0 to 24 above it, while HairspeccolorIndex below
    /// is numbered 26, beyond this count.
    /// </summary>
    [pbr::OriginalName("AVATAR_COUNT")]
    AvatarCount = 25,
    [pbr::OriginalName("HAIRSPEC_COLOR")]
    HairspeccolorIndex = 26,
  }

  /// <summary>
  ///创建公会失败原因
  /// </summary>
  public enum CreateGuildError {
    /// <summary>
    /// Zero means no error, and it is also the value a protobuf reader yields when the field is
    /// absent.
    /// </summary>
    [pbr::OriginalName("NONE_ERROR")]
    NoneError = 0,
    [pbr::OriginalName("LEVEL_NOT_ENOUGH")]
    LevelNotEnough = 1,
    [pbr::OriginalName("UNKNOW")]
    Unknow = 2,
  }

  /// <summary>
  ///体力内容
  /// </summary>
  public enum EnergyData {
    [pbr::OriginalName("ENERGY")]
    Energy = 0,
    [pbr::OriginalName("NEXT_ADDENERGY_TIME")]
    NextAddenergyTime = 1,
    [pbr::OriginalName("INFINIT_ENERGY_TIME")]
    InfinitEnergyTime = 2,
    [pbr::OriginalName("INITIAL_PACK")]
    InitialPack = 3,
    [pbr::OriginalName("DUMMY")]
    Dummy = 4,
    [pbr::OriginalName("WATCH_VIDEO_COUNTS")]
    WatchVideoCounts = 5,
    [pbr::OriginalName("RECHARGE_AMOUNTS")]
    RechargeAmounts = 6,
    [pbr::OriginalName("SHOW_MAINMENU_AD")]
    ShowMainmenuAd = 7,
    [pbr::OriginalName("REMOVE_AD")]
    RemoveAd = 8,
    [pbr::OriginalName("SUBSCRIPTION")]
    Subscription = 9,
    /// <summary>
    /// Equals 10, the number of members from Energy to Subscription.
    /// </summary>
    [pbr::OriginalName("COUNT")]
    Count = 10,
    /// <summary>
    /// Not a slot of the list: LocalIntSave keeps the guide value under its own key.
    /// </summary>
    [pbr::OriginalName("GUIDE")]
    Guide = 11,
  }

  /// <summary>
  ///公会成员角色
  /// </summary>
  public enum GuildRole {
    /// <summary>
    /// Zero is the role a protobuf reader yields when the field is unset.
    /// </summary>
    [pbr::OriginalName("NORMAL")]
    Normal = 0,
    [pbr::OriginalName("CDR")]
    Cdr = 1,
  }

  /// <summary>
  ///整型数据类型
  /// </summary>
  public enum IntUsage {
    [pbr::OriginalName("HERO_STAR_REWARDED")]
    HeroStarRewarded = 0,
    [pbr::OriginalName("HERO_STAR_COLLECTION")]
    HeroStarCollection = 1,
    [pbr::OriginalName("GOAL_COUNT")]
    GoalCount = 2,
    [pbr::OriginalName("ASSIST_COUNT")]
    AssistCount = 3,
    [pbr::OriginalName("FREE_REWIND_NEWBIE")]
    FreeRewindNewbie = 4,
    [pbr::OriginalName("LEVEL_I_VAR")]
    LevelIVar = 5,
    [pbr::OriginalName("SELECT_ROLE")]
    SelectRole = 6,
    [pbr::OriginalName("KEY_COUNT")]
    KeyCount = 7,
    /// <summary>
    /// Equals 8, the number of kinds numbered 0 to 7 declared before it.
    /// </summary>
    [pbr::OriginalName("INT_DATA_COUNT")]
    IntDataCount = 8,
  }

  #endregion

}

#pragma warning restore 1591, 0612, 0618, 3021
