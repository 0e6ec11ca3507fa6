/*
 * Holds a save record as a protocol buffer message and converts it to and from the protobuf binary
 * wire format. Each field has a private backing member. List and map fields are readonly
 * containers that callers change in place. Scalars, strings and the two nested messages are
 * replaced through property setters. WriteTo and CalculateSize must agree byte for byte, because a
 * buffer sized by CalculateSize is then filled by WriteTo. MergeFrom(CodedInputStream) is the
 * parsing path that Parser drives. MergeFrom(LocalSave) folds one instance into another by the
 * same rules: lists append, maps add entries, nested messages merge, and scalars overwrite only
 * when the incoming value is non-default.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Designer generated code

using System;
using System.Diagnostics;

namespace Srv {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class LocalSave : pb::IMessage<LocalSave>
      {
    /// <summary>
    /// One shared parser for the type. For each parse, its factory lambda makes a new empty
    /// LocalSave and fills it through MergeFrom(CodedInputStream), so a parsed instance never
    /// shares fields with an earlier one.
    /// </summary>
    private static readonly pb::MessageParser<LocalSave> _parser = new pb::MessageParser<LocalSave>(() => new LocalSave());

    /// <summary>
    /// Static so callers can decode without building an instance first, for example
    /// LocalSave.Parser.ParseFrom(bytes).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<LocalSave> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by position: this message is entry 1, the second, in the message
      // types of the AllSettingsReflection file descriptor. The index therefore depends on the
      // order in which that descriptor lists its messages.
      get { return global::Srv.AllSettingsReflection.Descriptor.MessageTypes[1]; }
    }

    /// <summary>
    /// Explicit IMessage implementation, so code that holds only the non-generic interface reaches
    /// the same static descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public LocalSave Clone() {
      // Delegates to the constructor that takes an existing LocalSave. The result is a separate
      // object, so assigning a scalar on the clone leaves this instance unchanged.
      return new LocalSave(this);
    }

    /// <summary>Field number for the "buff_prompted_ids" field.</summary>
    public const int BuffPromptedIdsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field number 1 shifted left three bits (8) plus wire type 2. A repeated int codec
    /// with a length-delimited tag writes the whole list as one packed block of varints.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_buffPromptedIds_codec
        = pb::FieldCodec.ForInt32(10);
    /// <summary>
    /// Created once and readonly, which is why BuffPromptedIds has no setter. Callers change its
    /// contents with Add, Clear or the indexer instead of swapping the list.
    /// </summary>
    private readonly pbc::RepeatedField<int> buffPromptedIds_ = new pbc::RepeatedField<int>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<int> BuffPromptedIds {
      // Returns the live list, not a copy, so edits through this property change the message
      // directly.
      get { return buffPromptedIds_; }
    }

    /// <summary>Field number for the "carnival_prompted_ids" field.</summary>
    public const int CarnivalPromptedIdsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is 2 &lt;&lt; 3 | 2, the packed form for field 2. The same rule gives 26 for field 3
    /// and 42 for field 5 below.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_carnivalPromptedIds_codec
        = pb::FieldCodec.ForInt32(18);
    private readonly pbc::RepeatedField<int> carnivalPromptedIds_ = new pbc::RepeatedField<int>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<int> CarnivalPromptedIds {
      get { return carnivalPromptedIds_; }
    }

    /// <summary>Field number for the "legendary_match_prompted_ids" field.</summary>
    public const int LegendaryMatchPromptedIdsFieldNumber = 3;
    private static readonly pb::FieldCodec<int> _repeated_legendaryMatchPromptedIds_codec
        = pb::FieldCodec.ForInt32(26);
    private readonly pbc::RepeatedField<int> legendaryMatchPromptedIds_ = new pbc::RepeatedField<int>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<int> LegendaryMatchPromptedIds {
      get { return legendaryMatchPromptedIds_; }
    }

    /// <summary>Field number for the "AB_test" field.</summary>
    public const int ABTestFieldNumber = 4;
    /// <summary>
    /// Each map entry goes on the wire as a small nested message under tag 34 (4 &lt;&lt; 3 | 2).
    /// Inside it, the key is sub-field 1 with tag 10 and the value is sub-field 2 with tag 18, both
    /// length-delimited strings.
    /// </summary>
    private static readonly pbc::MapField<string, string>.Codec _map_aBTest_codec
        = new pbc::MapField<string, string>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForString(18), 34);
    /// <summary>
    /// Readonly like the lists. An empty map writes no bytes and adds nothing to CalculateSize.
    /// </summary>
    private readonly pbc::MapField<string, string> aBTest_ = new pbc::MapField<string, string>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::MapField<string, string> ABTest {
      // Returns the live map, so keys added through this property are serialized by the next
      // WriteTo.
      get { return aBTest_; }
    }

    /// <summary>Field number for the "energy_int" field.</summary>
    public const int EnergyIntFieldNumber = 5;
    private static readonly pb::FieldCodec<int> _repeated_energyInt_codec
        = pb::FieldCodec.ForInt32(42);
    private readonly pbc::RepeatedField<int> energyInt_ = new pbc::RepeatedField<int>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<int> EnergyInt {
      get { return energyInt_; }
    }

    /// <summary>Field number for the "account_info" field.</summary>
    public const int AccountInfoFieldNumber = 6;
    /// <summary>
    /// Null means the field is absent. WriteTo and CalculateSize skip it, GetHashCode leaves it
    /// out, and both MergeFrom overloads create an AccoutInfo only when incoming data needs a
    /// target.
    /// </summary>
    private AccoutInfo accountInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AccoutInfo AccountInfo {
      get { return accountInfo_; }
      // Unlike the string setters, this one accepts null, and assigning null is how a caller
      // removes the nested message.
      set {
        accountInfo_ = value;
      }
    }

    /// <summary>Field number for the "timeline_prized_scenes" field.</summary>
    public const int TimelinePrizedScenesFieldNumber = 7;
    /// <summary>
    /// Tag 58 is 7 &lt;&lt; 3 | 2, the packed form of field 7.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_timelinePrizedScenes_codec
        = pb::FieldCodec.ForInt32(58);
    private readonly pbc::RepeatedField<int> timelinePrizedScenes_ = new pbc::RepeatedField<int>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<int> TimelinePrizedScenes {
      get { return timelinePrizedScenes_; }
    }

    /// <summary>Field number for the "win_combo" field.</summary>
    public const int WinComboFieldNumber = 8;
    /// <summary>
    /// Plain int32 scalar with no presence flag. Zero is both the default and the value treated as
    /// unset, so WriteTo omits it and MergeFrom(LocalSave) never copies a zero over an existing
    /// value.
    /// </summary>
    private int winCombo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int WinCombo {
      get { return winCombo_; }
      set {
        winCombo_ = value;
      }
    }

    /// <summary>Field number for the "lose_combo" field.</summary>
    public const int LoseComboFieldNumber = 9;
    /// <summary>
    /// Same scalar rules as WinCombo. On the wire it uses tag 72, field 9 with varint wire type 0.
    /// </summary>
    private int loseCombo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int LoseCombo {
      get { return loseCombo_; }
      set {
        loseCombo_ = value;
      }
    }

    /// <summary>Field number for the "legendary_match_sceneId" field.</summary>
    public const int LegendaryMatchSceneIdFieldNumber = 10;
    /// <summary>
    /// Field 10 with wire type 0 gives tag 80.
    /// </summary>
    private int legendaryMatchSceneId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int LegendaryMatchSceneId {
      get { return legendaryMatchSceneId_; }
      set {
        legendaryMatchSceneId_ = value;
      }
    }

    /// <summary>Field number for the "legendary_match_levelIds" field.</summary>
    public const int LegendaryMatchLevelIdsFieldNumber = 11;
    /// <summary>
    /// Starts as an empty string rather than null, so the Length checks in GetHashCode, WriteTo,
    /// CalculateSize and MergeFrom need no null test. The setter keeps that invariant.
    /// </summary>
    private string legendaryMatchLevelIds_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string LegendaryMatchLevelIds {
      get { return legendaryMatchLevelIds_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so a caller that wants to clear the
        // value must assign an empty string instead.
        legendaryMatchLevelIds_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "legendary_match_oppo_score" field.</summary>
    public const int LegendaryMatchOppoScoreFieldNumber = 12;
    /// <summary>
    /// Field 12 with wire type 0 gives tag 96, the last one-byte tag used here.
    /// </summary>
    private int legendaryMatchOppoScore_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int LegendaryMatchOppoScore {
      get { return legendaryMatchOppoScore_; }
      set {
        legendaryMatchOppoScore_ = value;
      }
    }

    /// <summary>Field number for the "legendary_match_level_time" field.</summary>
    public const int LegendaryMatchLevelTimeFieldNumber = 13;
    /// <summary>
    /// Tag 106 is 13 &lt;&lt; 3 | 2, the packed form of field 13.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_legendaryMatchLevelTime_codec
        = pb::FieldCodec.ForInt32(106);
    private readonly pbc::RepeatedField<int> legendaryMatchLevelTime_ = new pbc::RepeatedField<int>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<int> LegendaryMatchLevelTime {
      get { return legendaryMatchLevelTime_; }
    }

    /// <summary>Field number for the "heroGoalRecords" field.</summary>
    public const int HeroGoalRecordsFieldNumber = 16;
    /// <summary>
    /// Field numbers jump from 13 to 16, and no member here uses 14 or 15, so the parser's default
    /// branch skips such tags. Field 16 is the first to need a two-byte tag: 16 &lt;&lt; 3 | 2 =
    /// 130, which is over 127.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_heroGoalRecords_codec
        = pb::FieldCodec.ForInt32(130);
    private readonly pbc::RepeatedField<int> heroGoalRecords_ = new pbc::RepeatedField<int>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<int> HeroGoalRecords {
      get { return heroGoalRecords_; }
    }

    /// <summary>Field number for the "heroAssistRecords" field.</summary>
    public const int HeroAssistRecordsFieldNumber = 17;
    /// <summary>
    /// Tag 138 is 17 &lt;&lt; 3 | 2.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_heroAssistRecords_codec
        = pb::FieldCodec.ForInt32(138);
    private readonly pbc::RepeatedField<int> heroAssistRecords_ = new pbc::RepeatedField<int>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<int> HeroAssistRecords {
      get { return heroAssistRecords_; }
    }

    /// <summary>Field number for the "star_tournament_prompted_ids" field.</summary>
    public const int StarTournamentPromptedIdsFieldNumber = 18;
    /// <summary>
    /// Tag 146 is 18 &lt;&lt; 3 | 2. Field 19 has no member here.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_starTournamentPromptedIds_codec
        = pb::FieldCodec.ForInt32(146);
    private readonly pbc::RepeatedField<int> starTournamentPromptedIds_ = new pbc::RepeatedField<int>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<int> StarTournamentPromptedIds {
      get { return starTournamentPromptedIds_; }
    }

    /// <summary>Field number for the "heroStarSceneId" field.</summary>
    public const int HeroStarSceneIdFieldNumber = 20;
    /// <summary>
    /// Field 20 with wire type 0 gives tag 160. Because that exceeds 127, its varint takes two
    /// bytes, so CalculateSize adds 2, not 1, for this field and every later one.
    /// </summary>
    private int heroStarSceneId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int HeroStarSceneId {
      get { return heroStarSceneId_; }
      set {
        heroStarSceneId_ = value;
      }
    }

    /// <summary>Field number for the "heroStarLevelIds" field.</summary>
    public const int HeroStarLevelIdsFieldNumber = 21;
    /// <summary>
    /// Tag 170 is 21 &lt;&lt; 3 | 2.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_heroStarLevelIds_codec
        = pb::FieldCodec.ForInt32(170);
    private readonly pbc::RepeatedField<int> heroStarLevelIds_ = new pbc::RepeatedField<int>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<int> HeroStarLevelIds {
      get { return heroStarLevelIds_; }
    }

    /// <summary>Field number for the "heroStarLevelTypes" field.</summary>
    public const int HeroStarLevelTypesFieldNumber = 22;
    /// <summary>
    /// Tag 178 is 22 &lt;&lt; 3 | 2.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_heroStarLevelTypes_codec
        = pb::FieldCodec.ForInt32(178);
    private readonly pbc::RepeatedField<int> heroStarLevelTypes_ = new pbc::RepeatedField<int>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<int> HeroStarLevelTypes {
      get { return heroStarLevelTypes_; }
    }

    /// <summary>Field number for the "heroStarPositions" field.</summary>
    public const int HeroStarPositionsFieldNumber = 23;
    /// <summary>
    /// Tag 186 (23 &lt;&lt; 3 | 2) packs the floats. Each float is a fixed 4 bytes, so three
    /// positions cost 2 tag bytes, 1 length byte and 12 data bytes, 15 in all.
    /// </summary>
    private static readonly pb::FieldCodec<float> _repeated_heroStarPositions_codec
        = pb::FieldCodec.ForFloat(186);
    private readonly pbc::RepeatedField<float> heroStarPositions_ = new pbc::RepeatedField<float>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<float> HeroStarPositions {
      get { return heroStarPositions_; }
    }

    /// <summary>Field number for the "heroStarLevelIdExtra" field.</summary>
    public const int HeroStarLevelIdExtraFieldNumber = 24;
    /// <summary>
    /// Field 24 gives tag 192, written as the two bytes 192, 1.
    /// </summary>
    private int heroStarLevelIdExtra_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int HeroStarLevelIdExtra {
      get { return heroStarLevelIdExtra_; }
      set {
        heroStarLevelIdExtra_ = value;
      }
    }

    /// <summary>Field number for the "heroStarLevelTypeExtra" field.</summary>
    public const int HeroStarLevelTypeExtraFieldNumber = 25;
    /// <summary>
    /// Field 25 gives tag 200.
    /// </summary>
    private int heroStarLevelTypeExtra_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int HeroStarLevelTypeExtra {
      get { return heroStarLevelTypeExtra_; }
      set {
        heroStarLevelTypeExtra_ = value;
      }
    }

    /// <summary>Field number for the "heroStarPositionsExtra" field.</summary>
    public const int HeroStarPositionsExtraFieldNumber = 26;
    /// <summary>
    /// Tag 210 is 26 &lt;&lt; 3 | 2, the packed float form of field 26.
    /// </summary>
    private static readonly pb::FieldCodec<float> _repeated_heroStarPositionsExtra_codec
        = pb::FieldCodec.ForFloat(210);
    private readonly pbc::RepeatedField<float> heroStarPositionsExtra_ = new pbc::RepeatedField<float>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<float> HeroStarPositionsExtra {
      get { return heroStarPositionsExtra_; }
    }

    /// <summary>Field number for the "heroStarLevelIdExtra1" field.</summary>
    public const int HeroStarLevelIdExtra1FieldNumber = 27;
    /// <summary>
    /// Field 27 gives tag 216.
    /// </summary>
    private int heroStarLevelIdExtra1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int HeroStarLevelIdExtra1 {
      get { return heroStarLevelIdExtra1_; }
      set {
        heroStarLevelIdExtra1_ = value;
      }
    }

    /// <summary>Field number for the "heroStarLevelTypeExtra1" field.</summary>
    public const int HeroStarLevelTypeExtra1FieldNumber = 28;
    /// <summary>
    /// Field 28 gives tag 224.
    /// </summary>
    private int heroStarLevelTypeExtra1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int HeroStarLevelTypeExtra1 {
      get { return heroStarLevelTypeExtra1_; }
      set {
        heroStarLevelTypeExtra1_ = value;
      }
    }

    /// <summary>Field number for the "heroStarPositionsExtra1" field.</summary>
    public const int HeroStarPositionsExtra1FieldNumber = 29;
    /// <summary>
    /// Tag 234 is 29 &lt;&lt; 3 | 2, another packed float list.
    /// </summary>
    private static readonly pb::FieldCodec<float> _repeated_heroStarPositionsExtra1_codec
        = pb::FieldCodec.ForFloat(234);
    private readonly pbc::RepeatedField<float> heroStarPositionsExtra1_ = new pbc::RepeatedField<float>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<float> HeroStarPositionsExtra1 {
      get { return heroStarPositionsExtra1_; }
    }

    /// <summary>Field number for the "cheated" field.</summary>
    public const int CheatedFieldNumber = 30;
    /// <summary>
    /// Bool scalar. False is the default and is never written; true is written as a single varint
    /// byte, which is why CalculateSize adds 2 + 1 for it.
    /// </summary>
    private bool cheated_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Cheated {
      get { return cheated_; }
      set {
        cheated_ = value;
      }
    }

    /// <summary>Field number for the "carnivalLeaderboardRank" field.</summary>
    public const int CarnivalLeaderboardRankFieldNumber = 31;
    /// <summary>
    /// Field 31 gives tag 248.
    /// </summary>
    private int carnivalLeaderboardRank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CarnivalLeaderboardRank {
      get { return carnivalLeaderboardRank_; }
      set {
        carnivalLeaderboardRank_ = value;
      }
    }

    /// <summary>Field number for the "legendaryMatchLeaderboardRank" field.</summary>
    public const int LegendaryMatchLeaderboardRankFieldNumber = 32;
    /// <summary>
    /// Field 32 gives tag 256, written as the bytes 128, 2.
    /// </summary>
    private int legendaryMatchLeaderboardRank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int LegendaryMatchLeaderboardRank {
      get { return legendaryMatchLeaderboardRank_; }
      set {
        legendaryMatchLeaderboardRank_ = value;
      }
    }

    /// <summary>Field number for the "starTournamentLeaderboardRank" field.</summary>
    public const int StarTournamentLeaderboardRankFieldNumber = 33;
    /// <summary>
    /// Field 33 gives tag 264.
    /// </summary>
    private int starTournamentLeaderboardRank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int StarTournamentLeaderboardRank {
      get { return starTournamentLeaderboardRank_; }
      set {
        starTournamentLeaderboardRank_ = value;
      }
    }

    /// <summary>Field number for the "teamTournamentLeaderboardRank" field.</summary>
    public const int TeamTournamentLeaderboardRankFieldNumber = 34;
    /// <summary>
    /// Field 34 gives tag 272.
    /// </summary>
    private int teamTournamentLeaderboardRank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int TeamTournamentLeaderboardRank {
      get { return teamTournamentLeaderboardRank_; }
      set {
        teamTournamentLeaderboardRank_ = value;
      }
    }

    /// <summary>Field number for the "legendaryMatchId" field.</summary>
    public const int LegendaryMatchIdFieldNumber = 35;
    /// <summary>
    /// Field 35 gives tag 280.
    /// </summary>
    private int legendaryMatchId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int LegendaryMatchId {
      get { return legendaryMatchId_; }
      set {
        legendaryMatchId_ = value;
      }
    }

    /// <summary>Field number for the "legendaryMatchClubId" field.</summary>
    public const int LegendaryMatchClubIdFieldNumber = 36;
    /// <summary>
    /// Same empty-string default and non-null setter rule as LegendaryMatchLevelIds. Field 36 with
    /// wire type 2 gives tag 290.
    /// </summary>
    private string legendaryMatchClubId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string LegendaryMatchClubId {
      get { return legendaryMatchClubId_; }
      set {
        legendaryMatchClubId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "legendaryMatchIndex" field.</summary>
    public const int LegendaryMatchIndexFieldNumber = 37;
    /// <summary>
    /// Field 37 gives tag 296.
    /// </summary>
    private int legendaryMatchIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int LegendaryMatchIndex {
      get { return legendaryMatchIndex_; }
      set {
        legendaryMatchIndex_ = value;
      }
    }

    /// <summary>Field number for the "NeedPickNumber" field.</summary>
    public const int NeedPickNumberFieldNumber = 38;
    /// <summary>
    /// Field 38 gives tag 304.
    /// </summary>
    private int needPickNumber_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int NeedPickNumber {
      get { return needPickNumber_; }
      set {
        needPickNumber_ = value;
      }
    }

    /// <summary>Field number for the "PickNumber3X3Progress" field.</summary>
    public const int PickNumber3X3ProgressFieldNumber = 39;
    /// <summary>
    /// Field 39 gives tag 312. Numbers 40 to 49 have no member here.
    /// </summary>
    private int pickNumber3X3Progress_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int PickNumber3X3Progress {
      get { return pickNumber3X3Progress_; }
      set {
        pickNumber3X3Progress_ = value;
      }
    }

    /// <summary>Field number for the "team_tournament_prompted_ids" field.</summary>
    public const int TeamTournamentPromptedIdsFieldNumber = 50;
    /// <summary>
    /// Tag 402 is 50 &lt;&lt; 3 | 2.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_teamTournamentPromptedIds_codec
        = pb::FieldCodec.ForInt32(402);
    private readonly pbc::RepeatedField<int> teamTournamentPromptedIds_ = new pbc::RepeatedField<int>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<int> TeamTournamentPromptedIds {
      get { return teamTournamentPromptedIds_; }
    }

    /// <summary>Field number for the "item_unlock_prompted_ids" field.</summary>
    public const int ItemUnlockPromptedIdsFieldNumber = 51;
    /// <summary>
    /// Tag 410 is 51 &lt;&lt; 3 | 2.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_itemUnlockPromptedIds_codec
        = pb::FieldCodec.ForInt32(410);
    private readonly pbc::RepeatedField<int> itemUnlockPromptedIds_ = new pbc::RepeatedField<int>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<int> ItemUnlockPromptedIds {
      get { return itemUnlockPromptedIds_; }
    }

    /// <summary>Field number for the "item_unlock_guided_ids" field.</summary>
    public const int ItemUnlockGuidedIdsFieldNumber = 52;
    /// <summary>
    /// Tag 418 is 52 &lt;&lt; 3 | 2.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_itemUnlockGuidedIds_codec
        = pb::FieldCodec.ForInt32(418);
    private readonly pbc::RepeatedField<int> itemUnlockGuidedIds_ = new pbc::RepeatedField<int>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<int> ItemUnlockGuidedIds {
      get { return itemUnlockGuidedIds_; }
    }

    /// <summary>Field number for the "gainBonusItemCount" field.</summary>
    public const int GainBonusItemCountFieldNumber = 60;
    /// <summary>
    /// Field 60 gives tag 480. Numbers 53 to 59 have no member.
    /// </summary>
    private int gainBonusItemCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int GainBonusItemCount {
      get { return gainBonusItemCount_; }
      set {
        gainBonusItemCount_ = value;
      }
    }

    /// <summary>Field number for the "tourChestProgress" field.</summary>
    public const int TourChestProgressFieldNumber = 61;
    /// <summary>
    /// Field 61 gives tag 488.
    /// </summary>
    private int tourChestProgress_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int TourChestProgress {
      get { return tourChestProgress_; }
      set {
        tourChestProgress_ = value;
      }
    }

    /// <summary>Field number for the "jigsaws" field.</summary>
    public const int JigsawsFieldNumber = 62;
    /// <summary>
    /// Int-to-int map under tag 498 (62 &lt;&lt; 3 | 2). Inside each entry the key uses tag 8 and
    /// the value tag 16, both varints. An entry {3: 5} is therefore the bytes 8, 3, 16, 5, prefixed
    /// by its length 4.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_jigsaws_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 498);
    private readonly pbc::MapField<int, int> jigsaws_ = new pbc::MapField<int, int>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::MapField<int, int> Jigsaws {
      get { return jigsaws_; }
    }

    /// <summary>Field number for the "currentCollectionPlayer" field.</summary>
    public const int CurrentCollectionPlayerFieldNumber = 63;
    /// <summary>
    /// Field 63 gives tag 504.
    /// </summary>
    private int currentCollectionPlayer_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CurrentCollectionPlayer {
      get { return currentCollectionPlayer_; }
      set {
        currentCollectionPlayer_ = value;
      }
    }

    /// <summary>Field number for the "avatarJigsaws" field.</summary>
    public const int AvatarJigsawsFieldNumber = 64;
    /// <summary>
    /// Tag 514 is 64 &lt;&lt; 3 | 2, with the same entry layout as Jigsaws.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_avatarJigsaws_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 514);
    private readonly pbc::MapField<int, int> avatarJigsaws_ = new pbc::MapField<int, int>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::MapField<int, int> AvatarJigsaws {
      get { return avatarJigsaws_; }
    }

    /// <summary>Field number for the "avatarJigsawClaimIndices" field.</summary>
    public const int AvatarJigsawClaimIndicesFieldNumber = 69;
    /// <summary>
    /// Declared beside the other avatar map although its field number is 69, giving tag 554 (69
    /// &lt;&lt; 3 | 2). WriteTo still emits it in field-number order, after field 68.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_avatarJigsawClaimIndices_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 554);
    private readonly pbc::MapField<int, int> avatarJigsawClaimIndices_ = new pbc::MapField<int, int>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::MapField<int, int> AvatarJigsawClaimIndices {
      get { return avatarJigsawClaimIndices_; }
    }

    /// <summary>Field number for the "unlockedAvatarMinRank" field.</summary>
    public const int UnlockedAvatarMinRankFieldNumber = 65;
    /// <summary>
    /// Field 65 gives tag 520.
    /// </summary>
    private int unlockedAvatarMinRank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int UnlockedAvatarMinRank {
      get { return unlockedAvatarMinRank_; }
      set {
        unlockedAvatarMinRank_ = value;
      }
    }

    /// <summary>Field number for the "easyString" field.</summary>
    public const int EasyStringFieldNumber = 66;
    /// <summary>
    /// Tag 530 is 66 &lt;&lt; 3 | 2. Its entries use the same string/string layout as ABTest.
    /// </summary>
    private static readonly pbc::MapField<string, string>.Codec _map_easyString_codec
        = new pbc::MapField<string, string>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForString(18), 530);
    private readonly pbc::MapField<string, string> easyString_ = new pbc::MapField<string, string>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::MapField<string, string> EasyString {
      get { return easyString_; }
    }

    /// <summary>Field number for the "easyInt" field.</summary>
    public const int EasyIntFieldNumber = 67;
    /// <summary>
    /// String keys (entry tag 10) with varint int values (entry tag 16). The outer tag 538 is 67
    /// &lt;&lt; 3 | 2.
    /// </summary>
    private static readonly pbc::MapField<string, int>.Codec _map_easyInt_codec
        = new pbc::MapField<string, int>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForInt32(16), 538);
    private readonly pbc::MapField<string, int> easyInt_ = new pbc::MapField<string, int>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::MapField<string, int> EasyInt {
      get { return easyInt_; }
    }

    /// <summary>Field number for the "AB_test_nextStart" field.</summary>
    public const int ABTestNextStartFieldNumber = 68;
    /// <summary>
    /// Tag 546 is 68 &lt;&lt; 3 | 2, with the same entry layout as ABTest.
    /// </summary>
    private static readonly pbc::MapField<string, string>.Codec _map_aBTestNextStart_codec
        = new pbc::MapField<string, string>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForString(18), 546);
    private readonly pbc::MapField<string, string> aBTestNextStart_ = new pbc::MapField<string, string>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::MapField<string, string> ABTestNextStart {
      get { return aBTestNextStart_; }
    }

    /// <summary>Field number for the "rewindCoinUnrecorded" field.</summary>
    public const int RewindCoinUnrecordedFieldNumber = 70;
    /// <summary>
    /// Field 70 gives tag 560.
    /// </summary>
    private int rewindCoinUnrecorded_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int RewindCoinUnrecorded {
      get { return rewindCoinUnrecorded_; }
      set {
        rewindCoinUnrecorded_ = value;
      }
    }

    /// <summary>Field number for the "goldCoinUnrecorded" field.</summary>
    public const int GoldCoinUnrecordedFieldNumber = 71;
    /// <summary>
    /// Field 71 gives tag 568.
    /// </summary>
    private int goldCoinUnrecorded_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int GoldCoinUnrecorded {
      get { return goldCoinUnrecorded_; }
      set {
        goldCoinUnrecorded_ = value;
      }
    }

    /// <summary>Field number for the "cineCameras" field.</summary>
    public const int CineCamerasFieldNumber = 73;
    /// <summary>
    /// Tag 586 is 73 &lt;&lt; 3 | 2. Field 72 has no member.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_cineCameras_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 586);
    private readonly pbc::MapField<int, int> cineCameras_ = new pbc::MapField<int, int>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::MapField<int, int> CineCameras {
      get { return cineCameras_; }
    }

    /// <summary>Field number for the "team_id" field.</summary>
    public const int TeamIdFieldNumber = 100;
    /// <summary>
    /// Field 100 gives tag 800, written as the bytes 160, 6.
    /// </summary>
    private int teamId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int TeamId {
      get { return teamId_; }
      set {
        teamId_ = value;
      }
    }

    /// <summary>Field number for the "guildInfo" field.</summary>
    public const int GuildInfoFieldNumber = 200;
    /// <summary>
    /// Nested message at field 200. As with accountInfo_, null means absent, and parsing or merging
    /// creates a GuildAllInfo only when needed.
    /// </summary>
    private GuildAllInfo guildInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GuildAllInfo GuildInfo {
      get { return guildInfo_; }
      set {
        guildInfo_ = value;
      }
    }

    /// <summary>Field number for the "guildBlackList" field.</summary>
    public const int GuildBlackListFieldNumber = 201;
    /// <summary>
    /// Tag 1610 is 201 &lt;&lt; 3 | 2.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_guildBlackList_codec
        = pb::FieldCodec.ForInt32(1610);
    private readonly pbc::RepeatedField<int> guildBlackList_ = new pbc::RepeatedField<int>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<int> GuildBlackList {
      get { return guildBlackList_; }
    }

    /// <summary>Field number for the "energyRequestRemainTime" field.</summary>
    public const int EnergyRequestRemainTimeFieldNumber = 202;
    /// <summary>
    /// Tag 1618 is 202 &lt;&lt; 3 | 2.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_energyRequestRemainTime_codec
        = pb::FieldCodec.ForInt32(1618);
    private readonly pbc::RepeatedField<int> energyRequestRemainTime_ = new pbc::RepeatedField<int>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<int> EnergyRequestRemainTime {
      get { return energyRequestRemainTime_; }
    }

    /// <summary>Field number for the "guildUnlockPopuped" field.</summary>
    public const int GuildUnlockPopupedFieldNumber = 203;
    /// <summary>
    /// Field 203 gives tag 1624.
    /// </summary>
    private bool guildUnlockPopuped_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool GuildUnlockPopuped {
      get { return guildUnlockPopuped_; }
      set {
        guildUnlockPopuped_ = value;
      }
    }

    /// <summary>Field number for the "femaleHero" field.</summary>
    public const int FemaleHeroFieldNumber = 210;
    /// <summary>
    /// Field 210 gives tag 1680.
    /// </summary>
    private bool femaleHero_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool FemaleHero {
      get { return femaleHero_; }
      set {
        femaleHero_ = value;
      }
    }

    /// <summary>Field number for the "chooseClubWatchedVideo" field.</summary>
    public const int ChooseClubWatchedVideoFieldNumber = 220;
    /// <summary>
    /// Field 220 gives tag 1760, the highest tag this class reads or writes.
    /// </summary>
    private bool chooseClubWatchedVideo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool ChooseClubWatchedVideo {
      get { return chooseClubWatchedVideo_; }
      set {
        chooseClubWatchedVideo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The as cast turns null or any object that is not a LocalSave into null, and the typed
      // overload answers that with false.
      return Equals(other as LocalSave);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(LocalSave other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Only a shortcut; the field walk below would also return true for the same instance.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!buffPromptedIds_.Equals(other.buffPromptedIds_)) return false;
      if(!carnivalPromptedIds_.Equals(other.carnivalPromptedIds_)) return false;
      if(!legendaryMatchPromptedIds_.Equals(other.legendaryMatchPromptedIds_)) return false;
      if (!ABTest.Equals(other.ABTest)) return false;
      if(!energyInt_.Equals(other.energyInt_)) return false;
      if (!object.Equals(AccountInfo, other.AccountInfo)) return false;
      if(!timelinePrizedScenes_.Equals(other.timelinePrizedScenes_)) return false;
      if (WinCombo != other.WinCombo) return false;
      if (LoseCombo != other.LoseCombo) return false;
      if (LegendaryMatchSceneId != other.LegendaryMatchSceneId) return false;
      // String != in C# compares contents ordinally, not references, so two equal strings read
      // from different streams match.
      if (LegendaryMatchLevelIds != other.LegendaryMatchLevelIds) return false;
      if (LegendaryMatchOppoScore != other.LegendaryMatchOppoScore) return false;
      if(!legendaryMatchLevelTime_.Equals(other.legendaryMatchLevelTime_)) return false;
      if(!heroGoalRecords_.Equals(other.heroGoalRecords_)) return false;
      if(!heroAssistRecords_.Equals(other.heroAssistRecords_)) return false;
      if(!starTournamentPromptedIds_.Equals(other.starTournamentPromptedIds_)) return false;
      if (HeroStarSceneId != other.HeroStarSceneId) return false;
      if(!heroStarLevelIds_.Equals(other.heroStarLevelIds_)) return false;
      if(!heroStarLevelTypes_.Equals(other.heroStarLevelTypes_)) return false;
      if(!heroStarPositions_.Equals(other.heroStarPositions_)) return false;
      if (HeroStarLevelIdExtra != other.HeroStarLevelIdExtra) return false;
      if (HeroStarLevelTypeExtra != other.HeroStarLevelTypeExtra) return false;
      if(!heroStarPositionsExtra_.Equals(other.heroStarPositionsExtra_)) return false;
      if (HeroStarLevelIdExtra1 != other.HeroStarLevelIdExtra1) return false;
      if (HeroStarLevelTypeExtra1 != other.HeroStarLevelTypeExtra1) return false;
      if(!heroStarPositionsExtra1_.Equals(other.heroStarPositionsExtra1_)) return false;
      if (Cheated != other.Cheated) return false;
      if (CarnivalLeaderboardRank != other.CarnivalLeaderboardRank) return false;
      if (LegendaryMatchLeaderboardRank != other.LegendaryMatchLeaderboardRank) return false;
      if (StarTournamentLeaderboardRank != other.StarTournamentLeaderboardRank) return false;
      if (TeamTournamentLeaderboardRank != other.TeamTournamentLeaderboardRank) return false;
      if (LegendaryMatchId != other.LegendaryMatchId) return false;
      if (LegendaryMatchClubId != other.LegendaryMatchClubId) return false;
      if (LegendaryMatchIndex != other.LegendaryMatchIndex) return false;
      if (NeedPickNumber != other.NeedPickNumber) return false;
      if (PickNumber3X3Progress != other.PickNumber3X3Progress) return false;
      if(!teamTournamentPromptedIds_.Equals(other.teamTournamentPromptedIds_)) return false;
      if(!itemUnlockPromptedIds_.Equals(other.itemUnlockPromptedIds_)) return false;
      if(!itemUnlockGuidedIds_.Equals(other.itemUnlockGuidedIds_)) return false;
      if (GainBonusItemCount != other.GainBonusItemCount) return false;
      if (TourChestProgress != other.TourChestProgress) return false;
      if (!Jigsaws.Equals(other.Jigsaws)) return false;
      if (CurrentCollectionPlayer != other.CurrentCollectionPlayer) return false;
      if (!AvatarJigsaws.Equals(other.AvatarJigsaws)) return false;
      if (!AvatarJigsawClaimIndices.Equals(other.AvatarJigsawClaimIndices)) return false;
      if (UnlockedAvatarMinRank != other.UnlockedAvatarMinRank) return false;
      if (!EasyString.Equals(other.EasyString)) return false;
      if (!EasyInt.Equals(other.EasyInt)) return false;
      if (!ABTestNextStart.Equals(other.ABTestNextStart)) return false;
      if (RewindCoinUnrecorded != other.RewindCoinUnrecorded) return false;
      if (GoldCoinUnrecorded != other.GoldCoinUnrecorded) return false;
      if (!CineCameras.Equals(other.CineCameras)) return false;
      if (TeamId != other.TeamId) return false;
      if (!object.Equals(GuildInfo, other.GuildInfo)) return false;
      if(!guildBlackList_.Equals(other.guildBlackList_)) return false;
      if(!energyRequestRemainTime_.Equals(other.energyRequestRemainTime_)) return false;
      if (GuildUnlockPopuped != other.GuildUnlockPopuped) return false;
      if (FemaleHero != other.FemaleHero) return false;
      if (ChooseClubWatchedVideo != other.ChooseClubWatchedVideo) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each field's hash. Since XOR is order-free, the order of these
      // lines does not change the result, and equal instances feed identical values, which keeps
      // the hash consistent with Equals.
      int hash = 1;
      hash ^= buffPromptedIds_.GetHashCode();
      hash ^= carnivalPromptedIds_.GetHashCode();
      hash ^= legendaryMatchPromptedIds_.GetHashCode();
      hash ^= ABTest.GetHashCode();
      hash ^= energyInt_.GetHashCode();
      // Guarded on the backing field because calling GetHashCode through a null AccountInfo would
      // throw.
      if (accountInfo_ != null) hash ^= AccountInfo.GetHashCode();
      hash ^= timelinePrizedScenes_.GetHashCode();
      if (WinCombo != 0) hash ^= WinCombo.GetHashCode();
      if (LoseCombo != 0) hash ^= LoseCombo.GetHashCode();
      if (LegendaryMatchSceneId != 0) hash ^= LegendaryMatchSceneId.GetHashCode();
      // A Length test rather than a null test is enough here, since the setter never stores null.
      if (LegendaryMatchLevelIds.Length != 0) hash ^= LegendaryMatchLevelIds.GetHashCode();
      if (LegendaryMatchOppoScore != 0) hash ^= LegendaryMatchOppoScore.GetHashCode();
      hash ^= legendaryMatchLevelTime_.GetHashCode();
      hash ^= heroGoalRecords_.GetHashCode();
      hash ^= heroAssistRecords_.GetHashCode();
      hash ^= starTournamentPromptedIds_.GetHashCode();
      if (HeroStarSceneId != 0) hash ^= HeroStarSceneId.GetHashCode();
      hash ^= heroStarLevelIds_.GetHashCode();
      hash ^= heroStarLevelTypes_.GetHashCode();
      hash ^= heroStarPositions_.GetHashCode();
      if (HeroStarLevelIdExtra != 0) hash ^= HeroStarLevelIdExtra.GetHashCode();
      if (HeroStarLevelTypeExtra != 0) hash ^= HeroStarLevelTypeExtra.GetHashCode();
      hash ^= heroStarPositionsExtra_.GetHashCode();
      if (HeroStarLevelIdExtra1 != 0) hash ^= HeroStarLevelIdExtra1.GetHashCode();
      if (HeroStarLevelTypeExtra1 != 0) hash ^= HeroStarLevelTypeExtra1.GetHashCode();
      hash ^= heroStarPositionsExtra1_.GetHashCode();
      if (Cheated != false) hash ^= Cheated.GetHashCode();
      if (CarnivalLeaderboardRank != 0) hash ^= CarnivalLeaderboardRank.GetHashCode();
      if (LegendaryMatchLeaderboardRank != 0) hash ^= LegendaryMatchLeaderboardRank.GetHashCode();
      if (StarTournamentLeaderboardRank != 0) hash ^= StarTournamentLeaderboardRank.GetHashCode();
      if (TeamTournamentLeaderboardRank != 0) hash ^= TeamTournamentLeaderboardRank.GetHashCode();
      if (LegendaryMatchId != 0) hash ^= LegendaryMatchId.GetHashCode();
      if (LegendaryMatchClubId.Length != 0) hash ^= LegendaryMatchClubId.GetHashCode();
      if (LegendaryMatchIndex != 0) hash ^= LegendaryMatchIndex.GetHashCode();
      if (NeedPickNumber != 0) hash ^= NeedPickNumber.GetHashCode();
      if (PickNumber3X3Progress != 0) hash ^= PickNumber3X3Progress.GetHashCode();
      hash ^= teamTournamentPromptedIds_.GetHashCode();
      hash ^= itemUnlockPromptedIds_.GetHashCode();
      hash ^= itemUnlockGuidedIds_.GetHashCode();
      if (GainBonusItemCount != 0) hash ^= GainBonusItemCount.GetHashCode();
      if (TourChestProgress != 0) hash ^= TourChestProgress.GetHashCode();
      hash ^= Jigsaws.GetHashCode();
      if (CurrentCollectionPlayer != 0) hash ^= CurrentCollectionPlayer.GetHashCode();
      hash ^= AvatarJigsaws.GetHashCode();
      hash ^= AvatarJigsawClaimIndices.GetHashCode();
      if (UnlockedAvatarMinRank != 0) hash ^= UnlockedAvatarMinRank.GetHashCode();
      hash ^= EasyString.GetHashCode();
      hash ^= EasyInt.GetHashCode();
      hash ^= ABTestNextStart.GetHashCode();
      if (RewindCoinUnrecorded != 0) hash ^= RewindCoinUnrecorded.GetHashCode();
      if (GoldCoinUnrecorded != 0) hash ^= GoldCoinUnrecorded.GetHashCode();
      hash ^= CineCameras.GetHashCode();
      if (TeamId != 0) hash ^= TeamId.GetHashCode();
      if (guildInfo_ != null) hash ^= GuildInfo.GetHashCode();
      hash ^= guildBlackList_.GetHashCode();
      hash ^= energyRequestRemainTime_.GetHashCode();
      if (GuildUnlockPopuped != false) hash ^= GuildUnlockPopuped.GetHashCode();
      if (FemaleHero != false) hash ^= FemaleHero.GetHashCode();
      if (ChooseClubWatchedVideo != false) hash ^= ChooseClubWatchedVideo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Builds a JSON text of the message through the library's diagnostic formatter; list fields
      // appear as arrays and map fields as objects.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      buffPromptedIds_.WriteTo(output, _repeated_buffPromptedIds_codec);
      carnivalPromptedIds_.WriteTo(output, _repeated_carnivalPromptedIds_codec);
      legendaryMatchPromptedIds_.WriteTo(output, _repeated_legendaryMatchPromptedIds_codec);
      aBTest_.WriteTo(output, _map_aBTest_codec);
      energyInt_.WriteTo(output, _repeated_energyInt_codec);
      if (accountInfo_ != null) {
        // Tag 50 is 6 << 3 | 2. WriteMessage writes the nested message's byte length first, then
        // its fields.
        output.WriteRawTag(50);
        output.WriteMessage(AccountInfo);
      }
      timelinePrizedScenes_.WriteTo(output, _repeated_timelinePrizedScenes_codec);
      if (WinCombo != 0) {
        // Tag 64 is 8 << 3 with wire type 0. A WinCombo of 300 is written as 64, 172, 2: 300 & 127
        // = 44, plus the continuation bit 128 gives 172, and 300 >> 7 = 2.
        output.WriteRawTag(64);
        output.WriteInt32(WinCombo);
      }
      if (LoseCombo != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(LoseCombo);
      }
      if (LegendaryMatchSceneId != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(LegendaryMatchSceneId);
      }
      if (LegendaryMatchLevelIds.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(LegendaryMatchLevelIds);
      }
      if (LegendaryMatchOppoScore != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(LegendaryMatchOppoScore);
      }
      legendaryMatchLevelTime_.WriteTo(output, _repeated_legendaryMatchLevelTime_codec);
      heroGoalRecords_.WriteTo(output, _repeated_heroGoalRecords_codec);
      heroAssistRecords_.WriteTo(output, _repeated_heroAssistRecords_codec);
      starTournamentPromptedIds_.WriteTo(output, _repeated_starTournamentPromptedIds_codec);
      if (HeroStarSceneId != 0) {
        // Tag 160 does not fit in one varint byte, so it is passed pre-split: 160 & 127 = 32 with
        // the continuation bit is 160, and 160 >> 7 = 1.
        output.WriteRawTag(160, 1);
        output.WriteInt32(HeroStarSceneId);
      }
      heroStarLevelIds_.WriteTo(output, _repeated_heroStarLevelIds_codec);
      heroStarLevelTypes_.WriteTo(output, _repeated_heroStarLevelTypes_codec);
      heroStarPositions_.WriteTo(output, _repeated_heroStarPositions_codec);
      if (HeroStarLevelIdExtra != 0) {
        output.WriteRawTag(192, 1);
        output.WriteInt32(HeroStarLevelIdExtra);
      }
      if (HeroStarLevelTypeExtra != 0) {
        output.WriteRawTag(200, 1);
        output.WriteInt32(HeroStarLevelTypeExtra);
      }
      heroStarPositionsExtra_.WriteTo(output, _repeated_heroStarPositionsExtra_codec);
      if (HeroStarLevelIdExtra1 != 0) {
        output.WriteRawTag(216, 1);
        output.WriteInt32(HeroStarLevelIdExtra1);
      }
      if (HeroStarLevelTypeExtra1 != 0) {
        output.WriteRawTag(224, 1);
        output.WriteInt32(HeroStarLevelTypeExtra1);
      }
      heroStarPositionsExtra1_.WriteTo(output, _repeated_heroStarPositionsExtra1_codec);
      if (Cheated != false) {
        // Field 30 with wire type 0: 240 & 127 = 112, plus 128 gives 240, then 1. WriteBool writes
        // the single byte 1.
        output.WriteRawTag(240, 1);
        output.WriteBool(Cheated);
      }
      if (CarnivalLeaderboardRank != 0) {
        output.WriteRawTag(248, 1);
        output.WriteInt32(CarnivalLeaderboardRank);
      }
      if (LegendaryMatchLeaderboardRank != 0) {
        // Tag 256 is an exact multiple of 128, so the first byte holds only the continuation bit
        // (128) and the second is 256 >> 7 = 2.
        output.WriteRawTag(128, 2);
        output.WriteInt32(LegendaryMatchLeaderboardRank);
      }
      if (StarTournamentLeaderboardRank != 0) {
        output.WriteRawTag(136, 2);
        output.WriteInt32(StarTournamentLeaderboardRank);
      }
      if (TeamTournamentLeaderboardRank != 0) {
        output.WriteRawTag(144, 2);
        output.WriteInt32(TeamTournamentLeaderboardRank);
      }
      if (LegendaryMatchId != 0) {
        output.WriteRawTag(152, 2);
        output.WriteInt32(LegendaryMatchId);
      }
      if (LegendaryMatchClubId.Length != 0) {
        // Field 36 with wire type 2 gives 290: 290 & 127 = 34, plus 128 gives 162, then 2.
        // WriteString writes the UTF-8 length before the bytes.
        output.WriteRawTag(162, 2);
        output.WriteString(LegendaryMatchClubId);
      }
      if (LegendaryMatchIndex != 0) {
        output.WriteRawTag(168, 2);
        output.WriteInt32(LegendaryMatchIndex);
      }
      if (NeedPickNumber != 0) {
        output.WriteRawTag(176, 2);
        output.WriteInt32(NeedPickNumber);
      }
      if (PickNumber3X3Progress != 0) {
        output.WriteRawTag(184, 2);
        output.WriteInt32(PickNumber3X3Progress);
      }
      teamTournamentPromptedIds_.WriteTo(output, _repeated_teamTournamentPromptedIds_codec);
      itemUnlockPromptedIds_.WriteTo(output, _repeated_itemUnlockPromptedIds_codec);
      itemUnlockGuidedIds_.WriteTo(output, _repeated_itemUnlockGuidedIds_codec);
      if (GainBonusItemCount != 0) {
        output.WriteRawTag(224, 3);
        output.WriteInt32(GainBonusItemCount);
      }
      if (TourChestProgress != 0) {
        output.WriteRawTag(232, 3);
        output.WriteInt32(TourChestProgress);
      }
      jigsaws_.WriteTo(output, _map_jigsaws_codec);
      if (CurrentCollectionPlayer != 0) {
        output.WriteRawTag(248, 3);
        output.WriteInt32(CurrentCollectionPlayer);
      }
      avatarJigsaws_.WriteTo(output, _map_avatarJigsaws_codec);
      if (UnlockedAvatarMinRank != 0) {
        output.WriteRawTag(136, 4);
        output.WriteInt32(UnlockedAvatarMinRank);
      }
      easyString_.WriteTo(output, _map_easyString_codec);
      easyInt_.WriteTo(output, _map_easyInt_codec);
      aBTestNextStart_.WriteTo(output, _map_aBTestNextStart_codec);
      // Written here, between fields 68 and 70, to keep the output in field-number order even
      // though the member sits beside field 64.
      avatarJigsawClaimIndices_.WriteTo(output, _map_avatarJigsawClaimIndices_codec);
      if (RewindCoinUnrecorded != 0) {
        output.WriteRawTag(176, 4);
        output.WriteInt32(RewindCoinUnrecorded);
      }
      if (GoldCoinUnrecorded != 0) {
        output.WriteRawTag(184, 4);
        output.WriteInt32(GoldCoinUnrecorded);
      }
      cineCameras_.WriteTo(output, _map_cineCameras_codec);
      if (TeamId != 0) {
        // Tag 800: 800 & 127 = 32, plus 128 gives 160, and 800 >> 7 = 6.
        output.WriteRawTag(160, 6);
        output.WriteInt32(TeamId);
      }
      if (guildInfo_ != null) {
        // Field 200 with wire type 2 gives 1602: 1602 & 127 = 66, plus 128 gives 194, and 1602 >>
        // 7 = 12.
        output.WriteRawTag(194, 12);
        output.WriteMessage(GuildInfo);
      }
      guildBlackList_.WriteTo(output, _repeated_guildBlackList_codec);
      energyRequestRemainTime_.WriteTo(output, _repeated_energyRequestRemainTime_codec);
      if (GuildUnlockPopuped != false) {
        output.WriteRawTag(216, 12);
        output.WriteBool(GuildUnlockPopuped);
      }
      if (FemaleHero != false) {
        output.WriteRawTag(144, 13);
        output.WriteBool(FemaleHero);
      }
      if (ChooseClubWatchedVideo != false) {
        // Field 220 with wire type 0 gives 1760: 1760 & 127 = 96, plus 128 gives 224, and 1760 >>
        // 7 = 13.
        output.WriteRawTag(224, 13);
        output.WriteBool(ChooseClubWatchedVideo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Sums the exact byte count WriteTo will produce. A present scalar costs its tag length (1
      // byte for field numbers up to 15, 2 bytes up to 2047) plus its encoded value. Lists and
      // maps ask their codecs, which count their own tags and length prefixes.
      int size = 0;
      size += buffPromptedIds_.CalculateSize(_repeated_buffPromptedIds_codec);
      size += carnivalPromptedIds_.CalculateSize(_repeated_carnivalPromptedIds_codec);
      size += legendaryMatchPromptedIds_.CalculateSize(_repeated_legendaryMatchPromptedIds_codec);
      size += aBTest_.CalculateSize(_map_aBTest_codec);
      size += energyInt_.CalculateSize(_repeated_energyInt_codec);
      if (accountInfo_ != null) {
        // 1 for the one-byte tag 50; ComputeMessageSize already includes the nested message's
        // length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AccountInfo);
      }
      size += timelinePrizedScenes_.CalculateSize(_repeated_timelinePrizedScenes_codec);
      if (WinCombo != 0) {
        // WinCombo = 300 adds 1 + 2 = 3 bytes, matching the three bytes WriteTo emits. A negative
        // value such as -1 adds 1 + 10, because int32 varints sign-extend negatives to ten bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WinCombo);
      }
      if (LoseCombo != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LoseCombo);
      }
      if (LegendaryMatchSceneId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LegendaryMatchSceneId);
      }
      if (LegendaryMatchLevelIds.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LegendaryMatchLevelIds);
      }
      if (LegendaryMatchOppoScore != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LegendaryMatchOppoScore);
      }
      size += legendaryMatchLevelTime_.CalculateSize(_repeated_legendaryMatchLevelTime_codec);
      size += heroGoalRecords_.CalculateSize(_repeated_heroGoalRecords_codec);
      size += heroAssistRecords_.CalculateSize(_repeated_heroAssistRecords_codec);
      size += starTournamentPromptedIds_.CalculateSize(_repeated_starTournamentPromptedIds_codec);
      if (HeroStarSceneId != 0) {
        // From field 16 up every tag is two bytes, hence the 2 here and in all later branches.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(HeroStarSceneId);
      }
      size += heroStarLevelIds_.CalculateSize(_repeated_heroStarLevelIds_codec);
      size += heroStarLevelTypes_.CalculateSize(_repeated_heroStarLevelTypes_codec);
      size += heroStarPositions_.CalculateSize(_repeated_heroStarPositions_codec);
      if (HeroStarLevelIdExtra != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(HeroStarLevelIdExtra);
      }
      if (HeroStarLevelTypeExtra != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(HeroStarLevelTypeExtra);
      }
      size += heroStarPositionsExtra_.CalculateSize(_repeated_heroStarPositionsExtra_codec);
      if (HeroStarLevelIdExtra1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(HeroStarLevelIdExtra1);
      }
      if (HeroStarLevelTypeExtra1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(HeroStarLevelTypeExtra1);
      }
      size += heroStarPositionsExtra1_.CalculateSize(_repeated_heroStarPositionsExtra1_codec);
      if (Cheated != false) {
        // Two tag bytes plus one byte for the value; no size call is needed because a bool always
        // encodes in one byte.
        size += 2 + 1;
      }
      if (CarnivalLeaderboardRank != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(CarnivalLeaderboardRank);
      }
      if (LegendaryMatchLeaderboardRank != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(LegendaryMatchLeaderboardRank);
      }
      if (StarTournamentLeaderboardRank != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(StarTournamentLeaderboardRank);
      }
      if (TeamTournamentLeaderboardRank != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TeamTournamentLeaderboardRank);
      }
      if (LegendaryMatchId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(LegendaryMatchId);
      }
      if (LegendaryMatchClubId.Length != 0) {
        // ComputeStringSize counts the UTF-8 byte length plus its length prefix. A three-character
        // ASCII id therefore adds 2 + 1 + 3 = 6.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(LegendaryMatchClubId);
      }
      if (LegendaryMatchIndex != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(LegendaryMatchIndex);
      }
      if (NeedPickNumber != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(NeedPickNumber);
      }
      if (PickNumber3X3Progress != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PickNumber3X3Progress);
      }
      size += teamTournamentPromptedIds_.CalculateSize(_repeated_teamTournamentPromptedIds_codec);
      size += itemUnlockPromptedIds_.CalculateSize(_repeated_itemUnlockPromptedIds_codec);
      size += itemUnlockGuidedIds_.CalculateSize(_repeated_itemUnlockGuidedIds_codec);
      if (GainBonusItemCount != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GainBonusItemCount);
      }
      if (TourChestProgress != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TourChestProgress);
      }
      size += jigsaws_.CalculateSize(_map_jigsaws_codec);
      if (CurrentCollectionPlayer != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(CurrentCollectionPlayer);
      }
      size += avatarJigsaws_.CalculateSize(_map_avatarJigsaws_codec);
      // Added beside AvatarJigsaws even though WriteTo emits it later. A sum does not depend on
      // order, so the totals still match.
      size += avatarJigsawClaimIndices_.CalculateSize(_map_avatarJigsawClaimIndices_codec);
      if (UnlockedAvatarMinRank != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(UnlockedAvatarMinRank);
      }
      size += easyString_.CalculateSize(_map_easyString_codec);
      size += easyInt_.CalculateSize(_map_easyInt_codec);
      size += aBTestNextStart_.CalculateSize(_map_aBTestNextStart_codec);
      if (RewindCoinUnrecorded != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RewindCoinUnrecorded);
      }
      if (GoldCoinUnrecorded != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GoldCoinUnrecorded);
      }
      size += cineCameras_.CalculateSize(_map_cineCameras_codec);
      if (TeamId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TeamId);
      }
      if (guildInfo_ != null) {
        // Field 200's tag 1602 is below 16384, so it still takes two bytes.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(GuildInfo);
      }
      size += guildBlackList_.CalculateSize(_repeated_guildBlackList_codec);
      size += energyRequestRemainTime_.CalculateSize(_repeated_energyRequestRemainTime_codec);
      if (GuildUnlockPopuped != false) {
        size += 2 + 1;
      }
      if (FemaleHero != false) {
        size += 2 + 1;
      }
      if (ChooseClubWatchedVideo != false) {
        size += 2 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(LocalSave other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces: merging [1, 2] with [2, 3] leaves [1, 2, 2, 3], duplicates
      // included.
      buffPromptedIds_.Add(other.buffPromptedIds_);
      carnivalPromptedIds_.Add(other.carnivalPromptedIds_);
      legendaryMatchPromptedIds_.Add(other.legendaryMatchPromptedIds_);
      aBTest_.Add(other.aBTest_);
      energyInt_.Add(other.energyInt_);
      if (other.accountInfo_ != null) {
        // Creates an empty AccoutInfo first so the merge has a target. If this side already had
        // one, its fields remain except where the incoming message overwrites them.
        if (accountInfo_ == null) {
          accountInfo_ = new AccoutInfo();
        }
        AccountInfo.MergeFrom(other.AccountInfo);
      }
      timelinePrizedScenes_.Add(other.timelinePrizedScenes_);
      // Because the test is on non-zero, a merge can change WinCombo but never reset it. This = 5
      // and other = 0 leaves 5; this = 5 and other = 7 gives 7.
      if (other.WinCombo != 0) {
        WinCombo = other.WinCombo;
      }
      if (other.LoseCombo != 0) {
        LoseCombo = other.LoseCombo;
      }
      if (other.LegendaryMatchSceneId != 0) {
        LegendaryMatchSceneId = other.LegendaryMatchSceneId;
      }
      // An empty string counts as unset, so an empty LegendaryMatchLevelIds in other leaves this
      // value alone.
      if (other.LegendaryMatchLevelIds.Length != 0) {
        LegendaryMatchLevelIds = other.LegendaryMatchLevelIds;
      }
      if (other.LegendaryMatchOppoScore != 0) {
        LegendaryMatchOppoScore = other.LegendaryMatchOppoScore;
      }
      legendaryMatchLevelTime_.Add(other.legendaryMatchLevelTime_);
      heroGoalRecords_.Add(other.heroGoalRecords_);
      heroAssistRecords_.Add(other.heroAssistRecords_);
      starTournamentPromptedIds_.Add(other.starTournamentPromptedIds_);
      if (other.HeroStarSceneId != 0) {
        HeroStarSceneId = other.HeroStarSceneId;
      }
      heroStarLevelIds_.Add(other.heroStarLevelIds_);
      heroStarLevelTypes_.Add(other.heroStarLevelTypes_);
      heroStarPositions_.Add(other.heroStarPositions_);
      if (other.HeroStarLevelIdExtra != 0) {
        HeroStarLevelIdExtra = other.HeroStarLevelIdExtra;
      }
      if (other.HeroStarLevelTypeExtra != 0) {
        HeroStarLevelTypeExtra = other.HeroStarLevelTypeExtra;
      }
      heroStarPositionsExtra_.Add(other.heroStarPositionsExtra_);
      if (other.HeroStarLevelIdExtra1 != 0) {
        HeroStarLevelIdExtra1 = other.HeroStarLevelIdExtra1;
      }
      if (other.HeroStarLevelTypeExtra1 != 0) {
        HeroStarLevelTypeExtra1 = other.HeroStarLevelTypeExtra1;
      }
      heroStarPositionsExtra1_.Add(other.heroStarPositionsExtra1_);
      // Only true is copied, so a merge can never switch Cheated from true back to false.
      if (other.Cheated != false) {
        Cheated = other.Cheated;
      }
      if (other.CarnivalLeaderboardRank != 0) {
        CarnivalLeaderboardRank = other.CarnivalLeaderboardRank;
      }
      if (other.LegendaryMatchLeaderboardRank != 0) {
        LegendaryMatchLeaderboardRank = other.LegendaryMatchLeaderboardRank;
      }
      if (other.StarTournamentLeaderboardRank != 0) {
        StarTournamentLeaderboardRank = other.StarTournamentLeaderboardRank;
      }
      if (other.TeamTournamentLeaderboardRank != 0) {
        TeamTournamentLeaderboardRank = other.TeamTournamentLeaderboardRank;
      }
      if (other.LegendaryMatchId != 0) {
        LegendaryMatchId = other.LegendaryMatchId;
      }
      if (other.LegendaryMatchClubId.Length != 0) {
        LegendaryMatchClubId = other.LegendaryMatchClubId;
      }
      if (other.LegendaryMatchIndex != 0) {
        LegendaryMatchIndex = other.LegendaryMatchIndex;
      }
      if (other.NeedPickNumber != 0) {
        NeedPickNumber = other.NeedPickNumber;
      }
      if (other.PickNumber3X3Progress != 0) {
        PickNumber3X3Progress = other.PickNumber3X3Progress;
      }
      teamTournamentPromptedIds_.Add(other.teamTournamentPromptedIds_);
      itemUnlockPromptedIds_.Add(other.itemUnlockPromptedIds_);
      itemUnlockGuidedIds_.Add(other.itemUnlockGuidedIds_);
      if (other.GainBonusItemCount != 0) {
        GainBonusItemCount = other.GainBonusItemCount;
      }
      if (other.TourChestProgress != 0) {
        TourChestProgress = other.TourChestProgress;
      }
      jigsaws_.Add(other.jigsaws_);
      if (other.CurrentCollectionPlayer != 0) {
        CurrentCollectionPlayer = other.CurrentCollectionPlayer;
      }
      avatarJigsaws_.Add(other.avatarJigsaws_);
      avatarJigsawClaimIndices_.Add(other.avatarJigsawClaimIndices_);
      if (other.UnlockedAvatarMinRank != 0) {
        UnlockedAvatarMinRank = other.UnlockedAvatarMinRank;
      }
      easyString_.Add(other.easyString_);
      easyInt_.Add(other.easyInt_);
      aBTestNextStart_.Add(other.aBTestNextStart_);
      if (other.RewindCoinUnrecorded != 0) {
        RewindCoinUnrecorded = other.RewindCoinUnrecorded;
      }
      if (other.GoldCoinUnrecorded != 0) {
        GoldCoinUnrecorded = other.GoldCoinUnrecorded;
      }
      cineCameras_.Add(other.cineCameras_);
      if (other.TeamId != 0) {
        TeamId = other.TeamId;
      }
      if (other.guildInfo_ != null) {
        // Same lazy creation as for AccountInfo, so a null GuildInfo here gains a fresh
        // GuildAllInfo before the recursive merge.
        if (guildInfo_ == null) {
          guildInfo_ = new GuildAllInfo();
        }
        GuildInfo.MergeFrom(other.GuildInfo);
      }
      guildBlackList_.Add(other.guildBlackList_);
      energyRequestRemainTime_.Add(other.energyRequestRemainTime_);
      if (other.GuildUnlockPopuped != false) {
        GuildUnlockPopuped = other.GuildUnlockPopuped;
      }
      if (other.FemaleHero != false) {
        FemaleHero = other.FemaleHero;
      }
      if (other.ChooseClubWatchedVideo != false) {
        ChooseClubWatchedVideo = other.ChooseClubWatchedVideo;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. It returns the decoded
      // varint, not the raw first byte.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags for field numbers this class does not use, such as 14 or 40, are skipped whole
            // by SkipLastField and not kept, so writing the message back out drops them.
            input.SkipLastField();
            break;
          // Repeated int fields accept two tags. 10 is the packed form (wire type 2) and 8 the
          // unpacked form (wire type 0, one value per tag). AddEntriesFrom handles both and
          // appends to the list.
          case 10:
          case 8: {
            buffPromptedIds_.AddEntriesFrom(input, _repeated_buffPromptedIds_codec);
            break;
          }
          case 18:
          case 16: {
            carnivalPromptedIds_.AddEntriesFrom(input, _repeated_carnivalPromptedIds_codec);
            break;
          }
          case 26:
          case 24: {
            legendaryMatchPromptedIds_.AddEntriesFrom(input, _repeated_legendaryMatchPromptedIds_codec);
            break;
          }
          // Each occurrence of tag 34 carries one key/value entry, so a three-entry map arrives as
          // three separate tags.
          case 34: {
            aBTest_.AddEntriesFrom(input, _map_aBTest_codec);
            break;
          }
          case 42:
          case 40: {
            energyInt_.AddEntriesFrom(input, _repeated_energyInt_codec);
            break;
          }
          case 50: {
            // Reading into an existing instance merges. If tag 50 appears twice, the second
            // payload is merged over the first rather than replacing it.
            if (accountInfo_ == null) {
              accountInfo_ = new AccoutInfo();
            }
            input.ReadMessage(accountInfo_);
            break;
          }
          case 58:
          case 56: {
            timelinePrizedScenes_.AddEntriesFrom(input, _repeated_timelinePrizedScenes_codec);
            break;
          }
          // A scalar seen more than once keeps its last value.
          case 64: {
            WinCombo = input.ReadInt32();
            break;
          }
          case 72: {
            LoseCombo = input.ReadInt32();
            break;
          }
          case 80: {
            LegendaryMatchSceneId = input.ReadInt32();
            break;
          }
          case 90: {
            LegendaryMatchLevelIds = input.ReadString();
            break;
          }
          case 96: {
            LegendaryMatchOppoScore = input.ReadInt32();
            break;
          }
          case 106:
          case 104: {
            legendaryMatchLevelTime_.AddEntriesFrom(input, _repeated_legendaryMatchLevelTime_codec);
            break;
          }
          case 130:
          case 128: {
            heroGoalRecords_.AddEntriesFrom(input, _repeated_heroGoalRecords_codec);
            break;
          }
          case 138:
          case 136: {
            heroAssistRecords_.AddEntriesFrom(input, _repeated_heroAssistRecords_codec);
            break;
          }
          case 146:
          case 144: {
            starTournamentPromptedIds_.AddEntriesFrom(input, _repeated_starTournamentPromptedIds_codec);
            break;
          }
          case 160: {
            HeroStarSceneId = input.ReadInt32();
            break;
          }
          case 170:
          case 168: {
            heroStarLevelIds_.AddEntriesFrom(input, _repeated_heroStarLevelIds_codec);
            break;
          }
          case 178:
          case 176: {
            heroStarLevelTypes_.AddEntriesFrom(input, _repeated_heroStarLevelTypes_codec);
            break;
          }
          // Float lists accept 186 (packed, wire type 2) and 189 (wire type 5, one fixed 4-byte
          // float per tag), since 23 << 3 | 5 = 189.
          case 186:
          case 189: {
            heroStarPositions_.AddEntriesFrom(input, _repeated_heroStarPositions_codec);
            break;
          }
          case 192: {
            HeroStarLevelIdExtra = input.ReadInt32();
            break;
          }
          case 200: {
            HeroStarLevelTypeExtra = input.ReadInt32();
            break;
          }
          // Likewise 210 is packed and 213 is 26 << 3 | 5 for single floats.
          case 210:
          case 213: {
            heroStarPositionsExtra_.AddEntriesFrom(input, _repeated_heroStarPositionsExtra_codec);
            break;
          }
          case 216: {
            HeroStarLevelIdExtra1 = input.ReadInt32();
            break;
          }
          case 224: {
            HeroStarLevelTypeExtra1 = input.ReadInt32();
            break;
          }
          // 234 is packed and 237 is 29 << 3 | 5 for single floats.
          case 234:
          case 237: {
            heroStarPositionsExtra1_.AddEntriesFrom(input, _repeated_heroStarPositionsExtra1_codec);
            break;
          }
          case 240: {
            Cheated = input.ReadBool();
            break;
          }
          case 248: {
            CarnivalLeaderboardRank = input.ReadInt32();
            break;
          }
          // Because ReadTag returns the decoded value, the bytes 128, 2 that WriteTo emits for
          // field 32 arrive here as 256.
          case 256: {
            LegendaryMatchLeaderboardRank = input.ReadInt32();
            break;
          }
          case 264: {
            StarTournamentLeaderboardRank = input.ReadInt32();
            break;
          }
          case 272: {
            TeamTournamentLeaderboardRank = input.ReadInt32();
            break;
          }
          case 280: {
            LegendaryMatchId = input.ReadInt32();
            break;
          }
          case 290: {
            LegendaryMatchClubId = input.ReadString();
            break;
          }
          case 296: {
            LegendaryMatchIndex = input.ReadInt32();
            break;
          }
          case 304: {
            NeedPickNumber = input.ReadInt32();
            break;
          }
          case 312: {
            PickNumber3X3Progress = input.ReadInt32();
            break;
          }
          case 402:
          case 400: {
            teamTournamentPromptedIds_.AddEntriesFrom(input, _repeated_teamTournamentPromptedIds_codec);
            break;
          }
          case 410:
          case 408: {
            itemUnlockPromptedIds_.AddEntriesFrom(input, _repeated_itemUnlockPromptedIds_codec);
            break;
          }
          case 418:
          case 416: {
            itemUnlockGuidedIds_.AddEntriesFrom(input, _repeated_itemUnlockGuidedIds_codec);
            break;
          }
          case 480: {
            GainBonusItemCount = input.ReadInt32();
            break;
          }
          case 488: {
            TourChestProgress = input.ReadInt32();
            break;
          }
          // Map fields have only the length-delimited tag, 498 here, because each entry is always
          // a nested message.
          case 498: {
            jigsaws_.AddEntriesFrom(input, _map_jigsaws_codec);
            break;
          }
          case 504: {
            CurrentCollectionPlayer = input.ReadInt32();
            break;
          }
          case 514: {
            avatarJigsaws_.AddEntriesFrom(input, _map_avatarJigsaws_codec);
            break;
          }
          case 520: {
            UnlockedAvatarMinRank = input.ReadInt32();
            break;
          }
          case 530: {
            easyString_.AddEntriesFrom(input, _map_easyString_codec);
            break;
          }
          case 538: {
            easyInt_.AddEntriesFrom(input, _map_easyInt_codec);
            break;
          }
          case 546: {
            aBTestNextStart_.AddEntriesFrom(input, _map_aBTestNextStart_codec);
            break;
          }
          // Field 69's map is matched by its tag 554 alone, so where it sits among the other cases
          // has no effect.
          case 554: {
            avatarJigsawClaimIndices_.AddEntriesFrom(input, _map_avatarJigsawClaimIndices_codec);
            break;
          }
          case 560: {
            RewindCoinUnrecorded = input.ReadInt32();
            break;
          }
          case 568: {
            GoldCoinUnrecorded = input.ReadInt32();
            break;
          }
          case 586: {
            cineCameras_.AddEntriesFrom(input, _map_cineCameras_codec);
            break;
          }
          case 800: {
            TeamId = input.ReadInt32();
            break;
          }
          // Same merge-into-existing rule as AccountInfo; 1602 is field 200 with wire type 2.
          case 1602: {
            if (guildInfo_ == null) {
              guildInfo_ = new GuildAllInfo();
            }
            input.ReadMessage(guildInfo_);
            break;
          }
          // 1610 is the packed form and 1608 the unpacked form of field 201.
          case 1610:
          case 1608: {
            guildBlackList_.AddEntriesFrom(input, _repeated_guildBlackList_codec);
            break;
          }
          // 1618 is the packed form and 1616 the unpacked form of field 202.
          case 1618:
          case 1616: {
            energyRequestRemainTime_.AddEntriesFrom(input, _repeated_energyRequestRemainTime_codec);
            break;
          }
          case 1624: {
            GuildUnlockPopuped = input.ReadBool();
            break;
          }
          case 1680: {
            FemaleHero = input.ReadBool();
            break;
          }
          // 1760 is field 220 with wire type 0, matching the bytes 224, 13 that WriteTo emits.
          case 1760: {
            ChooseClubWatchedVideo = input.ReadBool();
            break;
          }
        }
      }
    }
  }

}
#endregion
