/*
 * Defines a Protocol Buffers message for a synchronization record. It holds int counters, bool
 * flags, strings, two int-to-int maps, four repeated int lists, two nested messages and eight
 * lists of CommonActivityProgress entries. Each field has a field-number constant and a backing
 * field, and each collection also has a static codec that fixes its wire tag. WriteTo writes only
 * non-default scalars, non-empty strings and non-null sub-messages, and CalculateSize must count
 * exactly the bytes WriteTo emits. MergeFrom(CodedInputStream) reads tags back into the same
 * fields. Equals, GetHashCode, both MergeFrom overloads, WriteTo and CalculateSize each walk the
 * same field set, so a new field has to be added to all six.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Srv {
public sealed partial class SyncData : pb::IMessage<SyncData> {
  /// <summary>
  /// Shared parser whose factory creates an empty SyncData for each parse; the parser then fills
  /// that instance from the input.
  /// </summary>
  private static readonly pb::MessageParser<SyncData> _parser = new pb::MessageParser<SyncData>(() => new SyncData());
  /// <summary>
  /// Field number 1; its wire tag is (1 &lt;&lt; 3) | 0 = 8, the varint type, which WriteTo writes
  /// and MergeFrom matches in case 8.
  /// </summary>
  public const int VerionFieldNumber = 1;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<SyncData> Parser { get { return _parser; } }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Returns the first message type in the SyncDataReflection descriptor, so this index must stay
    // in step with the position of SyncData there.
    get { return global::Srv.SyncDataReflection.Descriptor.MessageTypes[0]; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SyncData Clone() {
    return new SyncData(this);
  }
  /// <summary>
  /// Defaults to 0, and 0 is never written, so after a round trip an explicit 0 and an absent field
  /// look the same.
  /// </summary>
  private int verion_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Verion {
    get { return verion_; }
    set {
      verion_ = value;
    }
  }

  public const int AvatarConfigFieldNumber = 2;
  /// <summary>
  /// Each AvatarConfig entry goes out as its own length-delimited record under tag 18 = (2 &lt;&lt;
  /// 3) | 2. Inside the record, the key uses tag 8 (field 1, varint) and the value uses tag 16
  /// (field 2, varint).
  /// </summary>
  private static readonly pbc::MapField<int, int>.Codec _map_avatarConfig_codec
      = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 18);
  /// <summary>
  /// Readonly with no setter, so the map is never null and callers change it in place.
  /// </summary>
  private readonly pbc::MapField<int, int> avatarConfig_ = new pbc::MapField<int, int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::MapField<int, int> AvatarConfig {
    get { return avatarConfig_; }
  }

  public const int UnlockedAvatarsFieldNumber = 3;
  /// <summary>
  /// Tag 26 = (3 &lt;&lt; 3) | 2 selects the packed form, where all values share one
  /// length-delimited block; MergeFrom also accepts the unpacked tag 24.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_unlockedAvatars_codec
      = pb::FieldCodec.ForInt32(26);
  private readonly pbc::RepeatedField<int> unlockedAvatars_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> UnlockedAvatars {
    get { return unlockedAvatars_; }
  }

  public const int ItemCountFieldNumber = 4;
  /// <summary>
  /// Same entry layout as AvatarConfig, but under tag 34 = (4 &lt;&lt; 3) | 2.
  /// </summary>
  private static readonly pbc::MapField<int, int>.Codec _map_itemCount_codec
      = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 34);
  private readonly pbc::MapField<int, int> itemCount_ = new pbc::MapField<int, int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::MapField<int, int> ItemCount {
    get { return itemCount_; }
  }

  public const int BuffFieldNumber = 5;
  /// <summary>
  /// Null means absent: WriteTo and CalculateSize skip it, GetHashCode leaves it out, and the
  /// setter accepts null to clear it.
  /// </summary>
  private global::Srv.BuffData buff_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Srv.BuffData Buff {
    get { return buff_; }
    set {
      buff_ = value;
    }
  }

  public const int HeroNameFieldNumber = 6;
  /// <summary>
  /// Starts empty, and the setter rejects null through CheckNotNull, so the HeroName.Length checks
  /// elsewhere never meet a null.
  /// </summary>
  private string heroName_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string HeroName {
    get { return heroName_; }
    set {
      heroName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>
  /// Field 17 is declared here but written after field 16; its tag (17 &lt;&lt; 3) | 0 = 136 is at
  /// least 128, so it takes two varint bytes, 136 and 1.
  /// </summary>
  public const int NameInputtedFieldNumber = 17;
  private bool nameInputted_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool NameInputted {
    get { return nameInputted_; }
    set {
      nameInputted_ = value;
    }
  }

  public const int ProgressFieldNumber = 7;
  private int progress_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Progress {
    get { return progress_; }
    set {
      progress_ = value;
    }
  }

  public const int LevelChestRewardedFieldNumber = 8;
  private int levelChestRewarded_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int LevelChestRewarded {
    get { return levelChestRewarded_; }
    set {
      levelChestRewarded_ = value;
    }
  }

  public const int SeasonIdFieldNumber = 9;
  private int seasonId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int SeasonId {
    get { return seasonId_; }
    set {
      seasonId_ = value;
    }
  }

  public const int ClubChoiceFieldNumber = 10;
  private int clubChoice_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ClubChoice {
    get { return clubChoice_; }
    set {
      clubChoice_ = value;
    }
  }

  public const int MedalFieldNumber = 11;
  private int medal_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Medal {
    get { return medal_; }
    set {
      medal_ = value;
    }
  }

  public const int ClubChoicesFieldNumber = 12;
  /// <summary>
  /// Tag 98 = (12 &lt;&lt; 3) | 2 gives the packed form; MergeFrom also accepts the unpacked tag
  /// 96.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_clubChoices_codec
      = pb::FieldCodec.ForInt32(98);
  private readonly pbc::RepeatedField<int> clubChoices_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> ClubChoices {
    get { return clubChoices_; }
  }

  public const int IntDataFieldNumber = 13;
  /// <summary>
  /// Tag 106 = (13 &lt;&lt; 3) | 2 gives the packed form; MergeFrom also accepts the unpacked tag
  /// 104.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_intData_codec
      = pb::FieldCodec.ForInt32(106);
  private readonly pbc::RepeatedField<int> intData_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> IntData {
    get { return intData_; }
  }

  public const int NationalCompetitionRandFieldNumber = 14;
  private int nationalCompetitionRand_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int NationalCompetitionRand {
    get { return nationalCompetitionRand_; }
    set {
      nationalCompetitionRand_ = value;
    }
  }

  /// <summary>
  /// Field 18 with the varint type gives tag 144, written as the two bytes 144 and 1.
  /// </summary>
  public const int NationalCompetitionRandResetFieldNumber = 18;
  private bool nationalCompetitionRandReset_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool NationalCompetitionRandReset {
    get { return nationalCompetitionRandReset_; }
    set {
      nationalCompetitionRandReset_ = value;
    }
  }

  public const int InstallVersionFieldNumber = 15;
  /// <summary>
  /// Like the other strings, it defaults to empty and is omitted from output while empty.
  /// </summary>
  private string installVersion_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string InstallVersion {
    get { return installVersion_; }
    set {
      installVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int SeasonPlayerDataFieldNumber = 16;
  private global::Srv.SeasonPlayerData seasonPlayerData_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Srv.SeasonPlayerData SeasonPlayerData {
    get { return seasonPlayerData_; }
    set {
      seasonPlayerData_ = value;
    }
  }

  public const int NationalityFieldNumber = 19;
  private string nationality_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Nationality {
    get { return nationality_; }
    set {
      nationality_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int CarnivalDevFieldNumber = 20;
  /// <summary>
  /// Tag 162 = (20 &lt;&lt; 3) | 2. Each element is written as a separate length-delimited record
  /// and read back with CommonActivityProgress.Parser; the seven lists below follow the same
  /// pattern with tags 170 to 218, eight apart.
  /// </summary>
  private static readonly pb::FieldCodec<global::Srv.CommonActivityProgress> _repeated_carnivalDev_codec
      = pb::FieldCodec.ForMessage(162, global::Srv.CommonActivityProgress.Parser);
  private readonly pbc::RepeatedField<global::Srv.CommonActivityProgress> carnivalDev_ = new pbc::RepeatedField<global::Srv.CommonActivityProgress>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::Srv.CommonActivityProgress> CarnivalDev {
    get { return carnivalDev_; }
  }

  public const int StarTournamentFieldNumber = 21;
  private static readonly pb::FieldCodec<global::Srv.CommonActivityProgress> _repeated_starTournament_codec
      = pb::FieldCodec.ForMessage(170, global::Srv.CommonActivityProgress.Parser);
  private readonly pbc::RepeatedField<global::Srv.CommonActivityProgress> starTournament_ = new pbc::RepeatedField<global::Srv.CommonActivityProgress>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::Srv.CommonActivityProgress> StarTournament {
    get { return starTournament_; }
  }

  public const int StarTournamentDevFieldNumber = 22;
  private static readonly pb::FieldCodec<global::Srv.CommonActivityProgress> _repeated_starTournamentDev_codec
      = pb::FieldCodec.ForMessage(178, global::Srv.CommonActivityProgress.Parser);
  private readonly pbc::RepeatedField<global::Srv.CommonActivityProgress> starTournamentDev_ = new pbc::RepeatedField<global::Srv.CommonActivityProgress>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::Srv.CommonActivityProgress> StarTournamentDev {
    get { return starTournamentDev_; }
  }

  public const int CarnivalFieldNumber = 23;
  private static readonly pb::FieldCodec<global::Srv.CommonActivityProgress> _repeated_carnival_codec
      = pb::FieldCodec.ForMessage(186, global::Srv.CommonActivityProgress.Parser);
  private readonly pbc::RepeatedField<global::Srv.CommonActivityProgress> carnival_ = new pbc::RepeatedField<global::Srv.CommonActivityProgress>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::Srv.CommonActivityProgress> Carnival {
    get { return carnival_; }
  }

  public const int LegendaryMatchFieldNumber = 24;
  private static readonly pb::FieldCodec<global::Srv.CommonActivityProgress> _repeated_legendaryMatch_codec
      = pb::FieldCodec.ForMessage(194, global::Srv.CommonActivityProgress.Parser);
  private readonly pbc::RepeatedField<global::Srv.CommonActivityProgress> legendaryMatch_ = new pbc::RepeatedField<global::Srv.CommonActivityProgress>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::Srv.CommonActivityProgress> LegendaryMatch {
    get { return legendaryMatch_; }
  }

  public const int LegendaryMatchDevFieldNumber = 25;
  private static readonly pb::FieldCodec<global::Srv.CommonActivityProgress> _repeated_legendaryMatchDev_codec
      = pb::FieldCodec.ForMessage(202, global::Srv.CommonActivityProgress.Parser);
  private readonly pbc::RepeatedField<global::Srv.CommonActivityProgress> legendaryMatchDev_ = new pbc::RepeatedField<global::Srv.CommonActivityProgress>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::Srv.CommonActivityProgress> LegendaryMatchDev {
    get { return legendaryMatchDev_; }
  }

  public const int TeamTournamentFieldNumber = 26;
  /// <summary>
  /// Field 26, tag 210 = (26 &lt;&lt; 3) | 2.
  /// </summary>
  private static readonly pb::FieldCodec<global::Srv.CommonActivityProgress> _repeated_teamTournament_codec
      = pb::FieldCodec.ForMessage(210, global::Srv.CommonActivityProgress.Parser);
  private readonly pbc::RepeatedField<global::Srv.CommonActivityProgress> teamTournament_ = new pbc::RepeatedField<global::Srv.CommonActivityProgress>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::Srv.CommonActivityProgress> TeamTournament {
    get { return teamTournament_; }
  }

  public const int TeamTournamentDevFieldNumber = 27;
  private static readonly pb::FieldCodec<global::Srv.CommonActivityProgress> _repeated_teamTournamentDev_codec
      = pb::FieldCodec.ForMessage(218, global::Srv.CommonActivityProgress.Parser);
  private readonly pbc::RepeatedField<global::Srv.CommonActivityProgress> teamTournamentDev_ = new pbc::RepeatedField<global::Srv.CommonActivityProgress>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::Srv.CommonActivityProgress> TeamTournamentDev {
    get { return teamTournamentDev_; }
  }

  public const int RewindCoinFieldNumber = 28;
  private int rewindCoin_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int RewindCoin {
    get { return rewindCoin_; }
    set {
      rewindCoin_ = value;
    }
  }

  /// <summary>
  /// Fields 31 to 33 are declared before 29 and 30; declaration order does not affect the wire
  /// form, which depends only on the field numbers.
  /// </summary>
  public const int GoldCoinFieldNumber = 31;
  private int goldCoin_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int GoldCoin {
    get { return goldCoin_; }
    set {
      goldCoin_ = value;
    }
  }

  public const int GoldCoinDailyTimestampFieldNumber = 32;
  private int goldCoinDailyTimestamp_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int GoldCoinDailyTimestamp {
    get { return goldCoinDailyTimestamp_; }
    set {
      goldCoinDailyTimestamp_ = value;
    }
  }

  public const int GoldCoinDailyProgressFieldNumber = 33;
  private int goldCoinDailyProgress_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int GoldCoinDailyProgress {
    get { return goldCoinDailyProgress_; }
    set {
      goldCoinDailyProgress_ = value;
    }
  }

  public const int GivenUpAvatarsFieldNumber = 29;
  /// <summary>
  /// Tag 234 = (29 &lt;&lt; 3) | 2 gives the packed form, written as the bytes 234 and 1; MergeFrom
  /// also accepts the unpacked tag 232.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_givenUpAvatars_codec
      = pb::FieldCodec.ForInt32(234);
  private readonly pbc::RepeatedField<int> givenUpAvatars_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> GivenUpAvatars {
    get { return givenUpAvatars_; }
  }

  public const int LocalizedClubIdFieldNumber = 30;
  /// <summary>
  /// Field 30, tag 242; it is written after GivenUpAvatars as the two bytes 242 and 1.
  /// </summary>
  private string localizedClubId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string LocalizedClubId {
    get { return localizedClubId_; }
    set {
      localizedClubId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The as cast turns null and any object that is not a SyncData into null, which the typed
    // overload then rejects.
    return Equals(other as SyncData);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(SyncData other) {
    // A null argument is never equal, and the same reference always is; otherwise every field is
    // compared in turn and the first mismatch returns false.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Verion != other.Verion) return false;
    // Maps and lists compare element by element through their own Equals, so lists holding the
    // same values in a different order are not equal.
    if (!AvatarConfig.Equals(other.AvatarConfig)) return false;
    if(!unlockedAvatars_.Equals(other.unlockedAvatars_)) return false;
    if (!ItemCount.Equals(other.ItemCount)) return false;
    // object.Equals treats two null sub-messages as equal and a null against a non-null one as
    // different.
    if (!object.Equals(Buff, other.Buff)) return false;
    if (HeroName != other.HeroName) return false;
    if (NameInputted != other.NameInputted) return false;
    if (Progress != other.Progress) return false;
    if (LevelChestRewarded != other.LevelChestRewarded) return false;
    if (SeasonId != other.SeasonId) return false;
    if (ClubChoice != other.ClubChoice) return false;
    if (Medal != other.Medal) return false;
    if(!clubChoices_.Equals(other.clubChoices_)) return false;
    if(!intData_.Equals(other.intData_)) return false;
    if (NationalCompetitionRand != other.NationalCompetitionRand) return false;
    if (NationalCompetitionRandReset != other.NationalCompetitionRandReset) return false;
    if (InstallVersion != other.InstallVersion) return false;
    if (!object.Equals(SeasonPlayerData, other.SeasonPlayerData)) return false;
    if (Nationality != other.Nationality) return false;
    if(!carnivalDev_.Equals(other.carnivalDev_)) return false;
    if(!starTournament_.Equals(other.starTournament_)) return false;
    if(!starTournamentDev_.Equals(other.starTournamentDev_)) return false;
    if(!carnival_.Equals(other.carnival_)) return false;
    if(!legendaryMatch_.Equals(other.legendaryMatch_)) return false;
    if(!legendaryMatchDev_.Equals(other.legendaryMatchDev_)) return false;
    if(!teamTournament_.Equals(other.teamTournament_)) return false;
    if(!teamTournamentDev_.Equals(other.teamTournamentDev_)) return false;
    if (RewindCoin != other.RewindCoin) return false;
    if (GoldCoin != other.GoldCoin) return false;
    if (GoldCoinDailyTimestamp != other.GoldCoinDailyTimestamp) return false;
    if (GoldCoinDailyProgress != other.GoldCoinDailyProgress) return false;
    if(!givenUpAvatars_.Equals(other.givenUpAvatars_)) return false;
    if (LocalizedClubId != other.LocalizedClubId) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts from 1 and XORs in each field's hash. Scalars at their default value and null
    // sub-messages are skipped, while collections always contribute, so two messages that Equals
    // accepts produce the same hash.
    int hash = 1;
    if (Verion != 0) hash ^= Verion.GetHashCode();
    hash ^= AvatarConfig.GetHashCode();
    hash ^= unlockedAvatars_.GetHashCode();
    hash ^= ItemCount.GetHashCode();
    if (buff_ != null) hash ^= Buff.GetHashCode();
    if (HeroName.Length != 0) hash ^= HeroName.GetHashCode();
    if (NameInputted != false) hash ^= NameInputted.GetHashCode();
    if (Progress != 0) hash ^= Progress.GetHashCode();
    if (LevelChestRewarded != 0) hash ^= LevelChestRewarded.GetHashCode();
    if (SeasonId != 0) hash ^= SeasonId.GetHashCode();
    if (ClubChoice != 0) hash ^= ClubChoice.GetHashCode();
    if (Medal != 0) hash ^= Medal.GetHashCode();
    hash ^= clubChoices_.GetHashCode();
    hash ^= intData_.GetHashCode();
    if (NationalCompetitionRand != 0) hash ^= NationalCompetitionRand.GetHashCode();
    if (NationalCompetitionRandReset != false) hash ^= NationalCompetitionRandReset.GetHashCode();
    if (InstallVersion.Length != 0) hash ^= InstallVersion.GetHashCode();
    if (seasonPlayerData_ != null) hash ^= SeasonPlayerData.GetHashCode();
    if (Nationality.Length != 0) hash ^= Nationality.GetHashCode();
    hash ^= carnivalDev_.GetHashCode();
    hash ^= starTournament_.GetHashCode();
    hash ^= starTournamentDev_.GetHashCode();
    hash ^= carnival_.GetHashCode();
    hash ^= legendaryMatch_.GetHashCode();
    hash ^= legendaryMatchDev_.GetHashCode();
    hash ^= teamTournament_.GetHashCode();
    hash ^= teamTournamentDev_.GetHashCode();
    if (RewindCoin != 0) hash ^= RewindCoin.GetHashCode();
    if (GoldCoin != 0) hash ^= GoldCoin.GetHashCode();
    if (GoldCoinDailyTimestamp != 0) hash ^= GoldCoinDailyTimestamp.GetHashCode();
    if (GoldCoinDailyProgress != 0) hash ^= GoldCoinDailyProgress.GetHashCode();
    hash ^= givenUpAvatars_.GetHashCode();
    if (LocalizedClubId.Length != 0) hash ^= LocalizedClubId.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces a JSON rendering of the message for logging and debugging.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Each scalar is written only when non-default, tag first and then value; readers treat a
    // missing field as its default, so nothing is lost.
    if (Verion != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Verion);
    }
    // The codec writes the tag and length for each map entry, and writes nothing for an empty map;
    // the same holds for the lists below.
    avatarConfig_.WriteTo(output, _map_avatarConfig_codec);
    unlockedAvatars_.WriteTo(output, _repeated_unlockedAvatars_codec);
    itemCount_.WriteTo(output, _map_itemCount_codec);
    if (buff_ != null) {
      output.WriteRawTag(42);
      output.WriteMessage(Buff);
    }
    if (HeroName.Length != 0) {
      output.WriteRawTag(50);
      output.WriteString(HeroName);
    }
    if (Progress != 0) {
      output.WriteRawTag(56);
      output.WriteInt32(Progress);
    }
    if (LevelChestRewarded != 0) {
      output.WriteRawTag(64);
      output.WriteInt32(LevelChestRewarded);
    }
    if (SeasonId != 0) {
      output.WriteRawTag(72);
      output.WriteInt32(SeasonId);
    }
    if (ClubChoice != 0) {
      output.WriteRawTag(80);
      output.WriteInt32(ClubChoice);
    }
    if (Medal != 0) {
      output.WriteRawTag(88);
      output.WriteInt32(Medal);
    }
    clubChoices_.WriteTo(output, _repeated_clubChoices_codec);
    intData_.WriteTo(output, _repeated_intData_codec);
    if (NationalCompetitionRand != 0) {
      output.WriteRawTag(112);
      output.WriteInt32(NationalCompetitionRand);
    }
    if (InstallVersion.Length != 0) {
      output.WriteRawTag(122);
      output.WriteString(InstallVersion);
    }
    if (seasonPlayerData_ != null) {
      // Field 16 with wire type 2 gives tag 130, which needs two varint bytes: 130 & 0x7F | 0x80 =
      // 130, then 130 >> 7 = 1.
      output.WriteRawTag(130, 1);
      output.WriteMessage(SeasonPlayerData);
    }
    if (NameInputted != false) {
      output.WriteRawTag(136, 1);
      // A true value is written as the single byte 1; false never reaches this point.
      output.WriteBool(NameInputted);
    }
    if (NationalCompetitionRandReset != false) {
      output.WriteRawTag(144, 1);
      output.WriteBool(NationalCompetitionRandReset);
    }
    if (Nationality.Length != 0) {
      output.WriteRawTag(154, 1);
      output.WriteString(Nationality);
    }
    carnivalDev_.WriteTo(output, _repeated_carnivalDev_codec);
    starTournament_.WriteTo(output, _repeated_starTournament_codec);
    starTournamentDev_.WriteTo(output, _repeated_starTournamentDev_codec);
    carnival_.WriteTo(output, _repeated_carnival_codec);
    legendaryMatch_.WriteTo(output, _repeated_legendaryMatch_codec);
    legendaryMatchDev_.WriteTo(output, _repeated_legendaryMatchDev_codec);
    teamTournament_.WriteTo(output, _repeated_teamTournament_codec);
    teamTournamentDev_.WriteTo(output, _repeated_teamTournamentDev_codec);
    if (RewindCoin != 0) {
      output.WriteRawTag(224, 1);
      output.WriteInt32(RewindCoin);
    }
    if (GoldCoin != 0) {
      output.WriteRawTag(248, 1);
      output.WriteInt32(GoldCoin);
    }
    if (GoldCoinDailyTimestamp != 0) {
      // Tag (32 << 3) | 0 = 256 splits into the bytes 128 (low seven bits 0 plus the continuation
      // bit) and 2 (256 >> 7).
      output.WriteRawTag(128, 2);
      output.WriteInt32(GoldCoinDailyTimestamp);
    }
    if (GoldCoinDailyProgress != 0) {
      output.WriteRawTag(136, 2);
      output.WriteInt32(GoldCoinDailyProgress);
    }
    // Fields 29 and 30 go out after fields 31 to 33; readers accept fields in any order, so only
    // the byte sequence depends on this order.
    givenUpAvatars_.WriteTo(output, _repeated_givenUpAvatars_codec);
    if (LocalizedClubId.Length != 0) {
      output.WriteRawTag(242, 1);
      output.WriteString(LocalizedClubId);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Must match WriteTo byte for byte, since a length prefix for this message relies on it. Each
    // scalar adds its tag length plus its encoded value size: one tag byte for fields 1 to 15 and
    // two for fields 16 to 33.
    int size = 0;
    if (Verion != 0) {
      // For example, Verion = 300 adds 1 tag byte plus 2 varint bytes, 3 in all; any negative
      // value takes 10 varint bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Verion);
    }
    size += avatarConfig_.CalculateSize(_map_avatarConfig_codec);
    size += unlockedAvatars_.CalculateSize(_repeated_unlockedAvatars_codec);
    size += itemCount_.CalculateSize(_map_itemCount_codec);
    if (buff_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Buff);
    }
    if (HeroName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(HeroName);
    }
    if (NameInputted != false) {
      // A bool always takes one value byte, so a true NameInputted adds 2 tag bytes plus 1.
      size += 2 + 1;
    }
    if (Progress != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Progress);
    }
    if (LevelChestRewarded != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(LevelChestRewarded);
    }
    if (SeasonId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeasonId);
    }
    if (ClubChoice != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ClubChoice);
    }
    if (Medal != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Medal);
    }
    size += clubChoices_.CalculateSize(_repeated_clubChoices_codec);
    size += intData_.CalculateSize(_repeated_intData_codec);
    if (NationalCompetitionRand != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(NationalCompetitionRand);
    }
    if (NationalCompetitionRandReset != false) {
      size += 2 + 1;
    }
    if (InstallVersion.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(InstallVersion);
    }
    if (seasonPlayerData_ != null) {
      // Field 16 and above need a two-byte tag, hence 2 here rather than 1; ComputeMessageSize
      // includes the nested length prefix.
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(SeasonPlayerData);
    }
    if (Nationality.Length != 0) {
      size += 2 + pb::CodedOutputStream.ComputeStringSize(Nationality);
    }
    size += carnivalDev_.CalculateSize(_repeated_carnivalDev_codec);
    size += starTournament_.CalculateSize(_repeated_starTournament_codec);
    size += starTournamentDev_.CalculateSize(_repeated_starTournamentDev_codec);
    size += carnival_.CalculateSize(_repeated_carnival_codec);
    size += legendaryMatch_.CalculateSize(_repeated_legendaryMatch_codec);
    size += legendaryMatchDev_.CalculateSize(_repeated_legendaryMatchDev_codec);
    size += teamTournament_.CalculateSize(_repeated_teamTournament_codec);
    size += teamTournamentDev_.CalculateSize(_repeated_teamTournamentDev_codec);
    if (RewindCoin != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(RewindCoin);
    }
    if (GoldCoin != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(GoldCoin);
    }
    if (GoldCoinDailyTimestamp != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(GoldCoinDailyTimestamp);
    }
    if (GoldCoinDailyProgress != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(GoldCoinDailyProgress);
    }
    size += givenUpAvatars_.CalculateSize(_repeated_givenUpAvatars_codec);
    if (LocalizedClubId.Length != 0) {
      size += 2 + pb::CodedOutputStream.ComputeStringSize(LocalizedClubId);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(SyncData other) {
    // A null source leaves this instance unchanged. Scalars and strings are copied only when the
    // source value is non-default, so a merge can never reset a field to 0, false or empty.
    if (other == null) {
      return;
    }
    if (other.Verion != 0) {
      Verion = other.Verion;
    }
    // Entries from the other map are added into this one.
    avatarConfig_.Add(other.avatarConfig_);
    // Lists append, so merging the same source twice leaves each of its elements in the list
    // twice.
    unlockedAvatars_.Add(other.unlockedAvatars_);
    itemCount_.Add(other.itemCount_);
    if (other.buff_ != null) {
      // An empty target is created first, so the source's fields merge into an instance owned by
      // this message rather than the source instance being shared.
      if (buff_ == null) {
        Buff = new global::Srv.BuffData();
      }
      Buff.MergeFrom(other.Buff);
    }
    if (other.HeroName.Length != 0) {
      HeroName = other.HeroName;
    }
    if (other.NameInputted != false) {
      NameInputted = other.NameInputted;
    }
    if (other.Progress != 0) {
      Progress = other.Progress;
    }
    if (other.LevelChestRewarded != 0) {
      LevelChestRewarded = other.LevelChestRewarded;
    }
    if (other.SeasonId != 0) {
      SeasonId = other.SeasonId;
    }
    if (other.ClubChoice != 0) {
      ClubChoice = other.ClubChoice;
    }
    if (other.Medal != 0) {
      Medal = other.Medal;
    }
    clubChoices_.Add(other.clubChoices_);
    intData_.Add(other.intData_);
    if (other.NationalCompetitionRand != 0) {
      NationalCompetitionRand = other.NationalCompetitionRand;
    }
    if (other.NationalCompetitionRandReset != false) {
      NationalCompetitionRandReset = other.NationalCompetitionRandReset;
    }
    if (other.InstallVersion.Length != 0) {
      InstallVersion = other.InstallVersion;
    }
    if (other.seasonPlayerData_ != null) {
      // Same create-then-merge step as for Buff.
      if (seasonPlayerData_ == null) {
        SeasonPlayerData = new global::Srv.SeasonPlayerData();
      }
      SeasonPlayerData.MergeFrom(other.SeasonPlayerData);
    }
    if (other.Nationality.Length != 0) {
      Nationality = other.Nationality;
    }
    carnivalDev_.Add(other.carnivalDev_);
    starTournament_.Add(other.starTournament_);
    starTournamentDev_.Add(other.starTournamentDev_);
    carnival_.Add(other.carnival_);
    legendaryMatch_.Add(other.legendaryMatch_);
    legendaryMatchDev_.Add(other.legendaryMatchDev_);
    teamTournament_.Add(other.teamTournament_);
    teamTournamentDev_.Add(other.teamTournamentDev_);
    if (other.RewindCoin != 0) {
      RewindCoin = other.RewindCoin;
    }
    if (other.GoldCoin != 0) {
      GoldCoin = other.GoldCoin;
    }
    if (other.GoldCoinDailyTimestamp != 0) {
      GoldCoinDailyTimestamp = other.GoldCoinDailyTimestamp;
    }
    if (other.GoldCoinDailyProgress != 0) {
      GoldCoinDailyProgress = other.GoldCoinDailyProgress;
    }
    givenUpAvatars_.Add(other.givenUpAvatars_);
    if (other.LocalizedClubId.Length != 0) {
      LocalizedClubId = other.LocalizedClubId;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, or at the end of the enclosing length limit
    // during a nested read, which ends the loop. When a scalar appears more than once, the last
    // value read wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Tags this type does not handle are skipped instead of rejected, and their data is not
          // kept, so a later WriteTo drops them.
          input.SkipLastField();
          break;
        case 8: {
          Verion = input.ReadInt32();
          break;
        }
        case 18: {
          // Each tag-18 record holds one key/value pair, decoded with the same codec WriteTo uses.
          avatarConfig_.AddEntriesFrom(input, _map_avatarConfig_codec);
          break;
        }
        case 26:
        // Accepts both the packed encoding (26, one length-delimited block) and the unpacked one
        // (24, one varint per tag).
        case 24: {
          unlockedAvatars_.AddEntriesFrom(input, _repeated_unlockedAvatars_codec);
          break;
        }
        case 34: {
          itemCount_.AddEntriesFrom(input, _map_itemCount_codec);
          break;
        }
        case 42: {
          // A repeated field-5 record merges into the existing Buff rather than replacing it.
          if (buff_ == null) {
            Buff = new global::Srv.BuffData();
          }
          input.ReadMessage(Buff);
          break;
        }
        case 50: {
          // ReadString decodes UTF-8 into a non-null string, so the setter's null check passes.
          HeroName = input.ReadString();
          break;
        }
        case 56: {
          Progress = input.ReadInt32();
          break;
        }
        case 64: {
          LevelChestRewarded = input.ReadInt32();
          break;
        }
        case 72: {
          SeasonId = input.ReadInt32();
          break;
        }
        case 80: {
          ClubChoice = input.ReadInt32();
          break;
        }
        case 88: {
          Medal = input.ReadInt32();
          break;
        }
        case 98:
        case 96: {
          // Either the packed or the unpacked encoding appends to the list, so values spread over
          // several records are concatenated.
          clubChoices_.AddEntriesFrom(input, _repeated_clubChoices_codec);
          break;
        }
        case 106:
        case 104: {
          intData_.AddEntriesFrom(input, _repeated_intData_codec);
          break;
        }
        case 112: {
          NationalCompetitionRand = input.ReadInt32();
          break;
        }
        case 122: {
          InstallVersion = input.ReadString();
          break;
        }
        case 130: {
          // Same merge-into-existing rule as Buff, for field 16.
          if (seasonPlayerData_ == null) {
            SeasonPlayerData = new global::Srv.SeasonPlayerData();
          }
          input.ReadMessage(SeasonPlayerData);
          break;
        }
        case 136: {
          NameInputted = input.ReadBool();
          break;
        }
        case 144: {
          NationalCompetitionRandReset = input.ReadBool();
          break;
        }
        case 154: {
          Nationality = input.ReadString();
          break;
        }
        case 162: {
          // Each tag-162 record adds one parsed CommonActivityProgress to the end of the list.
          carnivalDev_.AddEntriesFrom(input, _repeated_carnivalDev_codec);
          break;
        }
        case 170: {
          starTournament_.AddEntriesFrom(input, _repeated_starTournament_codec);
          break;
        }
        case 178: {
          starTournamentDev_.AddEntriesFrom(input, _repeated_starTournamentDev_codec);
          break;
        }
        case 186: {
          carnival_.AddEntriesFrom(input, _repeated_carnival_codec);
          break;
        }
        case 194: {
          legendaryMatch_.AddEntriesFrom(input, _repeated_legendaryMatch_codec);
          break;
        }
        case 202: {
          legendaryMatchDev_.AddEntriesFrom(input, _repeated_legendaryMatchDev_codec);
          break;
        }
        case 210: {
          teamTournament_.AddEntriesFrom(input, _repeated_teamTournament_codec);
          break;
        }
        case 218: {
          teamTournamentDev_.AddEntriesFrom(input, _repeated_teamTournamentDev_codec);
          break;
        }
        case 224: {
          RewindCoin = input.ReadInt32();
          break;
        }
        case 248: {
          GoldCoin = input.ReadInt32();
          break;
        }
        // The switch compares the decoded tag value, so the two bytes 128 and 2 that WriteTo
        // writes arrive here as 256.
        case 256: {
          GoldCoinDailyTimestamp = input.ReadInt32();
          break;
        }
        case 264: {
          GoldCoinDailyProgress = input.ReadInt32();
          break;
        }
        case 234:
        // Both the packed tag 234 and the unpacked tag 232 feed the same list.
        case 232: {
          givenUpAvatars_.AddEntriesFrom(input, _repeated_givenUpAvatars_codec);
          break;
        }
        case 242: {
          LocalizedClubId = input.ReadString();
          break;
        }
      }
    }
  }

}
}
