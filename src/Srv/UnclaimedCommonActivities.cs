/*
 * Defines two Protocol Buffers message types: one carries a list of integer ids, and one carries a
 * leaderboard made of several independent repeated lists plus two rank integers. Both types follow
 * the same cycle. A static parser builds an empty instance, MergeFrom(CodedInputStream) fills it
 * tag by tag, and CalculateSize and WriteTo encode the fields in ascending field-number order,
 * while Clone, Equals and GetHashCode work over the same fields. Rank fields equal to zero are
 * left off the wire, skipped in hashing and ignored when merging, so zero and unset cannot be told
 * apart. Type metadata is looked up by message name in the descriptor exposed by
 * ActivityLeaderboardReflection.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Srv {

  #region Messages
  /// <summary>
  /// 等待领取的id
  /// </summary>
  public sealed class UnclaimedCommonActivities : pb::IMessage<UnclaimedCommonActivities> {
    /// <summary>
    /// Shared parser whose factory returns a fresh empty message, which parsing then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<UnclaimedCommonActivities> _parser = new pb::MessageParser<UnclaimedCommonActivities>(() => new UnclaimedCommonActivities());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UnclaimedCommonActivities> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Resolved by name on every access, so the string must match the message name declared in
      // the schema or the lookup finds nothing.
      get { return global::Srv.ActivityLeaderboardReflection.Descriptor.FindTypeByName<pbr::MessageDescriptor>("UnclaimedCommonActivities"); }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UnclaimedCommonActivities Clone() {
      UnclaimedCommonActivities copy = new UnclaimedCommonActivities();
      // Ids are plain ints, so appending them copies the values and the clone shares no list with
      // this instance.
      copy.ids_.Add(ids_);
      return copy;
    }

    /// <summary>Field number for the "ids" field.</summary>
    public const int IdsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, computed as (1 &lt;&lt; 3) | 2, so ids are written
    /// packed: one tag, one length, then each id as a varint.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_ids_codec
        = pb::FieldCodec.ForInt32(10);
    private readonly pbc::RepeatedField<int> ids_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Ids {
      get { return ids_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as UnclaimedCommonActivities);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(UnclaimedCommonActivities other) {
      // Null compares unequal, and the same reference short-circuits to true before the list is
      // walked.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality is element by element in order, so [1, 2] and [2, 1] are different
      // messages.
      if(!ids_.Equals(other.ids_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the list hash, so two messages that compare equal always hash the
      // same.
      int hash = 1;
      hash ^= ids_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing, so an empty message encodes as zero bytes.
      ids_.WriteTo(output, _repeated_ids_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Must agree byte for byte with WriteTo. For ids 1 and 300 the packed form is 1 tag byte, 1
      // length byte, then 1 + 2 varint bytes, giving 5 in all.
      size += ids_.CalculateSize(_repeated_ids_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(UnclaimedCommonActivities other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Merging appends, and ids already present are not removed, so duplicates accumulate.
      ids_.Add(other.ids_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input is exhausted, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped and dropped, so re-serializing this message does not
            // reproduce them.
            input.SkipLastField();
            break;
          // Tag 10 is the packed form, and tag 8, computed as (1 << 3) | 0, is a single unpacked
          // varint. AddEntriesFrom accepts both, so data written either way parses.
          case 10:
          case 8: {
            ids_.AddEntriesFrom(input, _repeated_ids_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 共有活动的排行榜
  /// </summary>
  public sealed class CommonActivityLeaderboard : pb::IMessage<CommonActivityLeaderboard> {
    private static readonly pb::MessageParser<CommonActivityLeaderboard> _parser = new pb::MessageParser<CommonActivityLeaderboard>(() => new CommonActivityLeaderboard());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CommonActivityLeaderboard> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Srv.ActivityLeaderboardReflection.Descriptor.FindTypeByName<pbr::MessageDescriptor>("CommonActivityLeaderboard"); }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommonActivityLeaderboard Clone() {
      CommonActivityLeaderboard copy = new CommonActivityLeaderboard();
      // String and int lists hold immutable values, so a plain Add copies them. The three message
      // lists go through RepeatedField.Clone(), which clones each deep-cloneable element, so
      // editing the copy's nested messages leaves this instance unchanged.
      copy.heroNames_.Add(heroNames_);
      copy.scores_.Add(scores_);
      copy.selfRank_ = selfRank_;
      copy.rewards_.Add(rewards_.Clone());
      copy.profilePics_.Add(profilePics_.Clone());
      copy.heroGuilds_.Add(heroGuilds_);
      copy.teams_.Add(teams_.Clone());
      copy.teamScores_.Add(teamScores_);
      copy.selfTeamRank_ = selfTeamRank_;
      copy.heroNationalities_.Add(heroNationalities_);
      return copy;
    }

    /// <summary>Field number for the "heroNames" field.</summary>
    public const int HeroNamesFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2. Each string is written as its own tagged, length-prefixed
    /// entry, because strings cannot be packed.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_heroNames_codec
        = pb::FieldCodec.ForString(10);
    private readonly pbc::RepeatedField<string> heroNames_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> HeroNames {
      get { return heroNames_; }
    }

    /// <summary>Field number for the "scores" field.</summary>
    public const int ScoresFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2, the packed form for scores.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_scores_codec
        = pb::FieldCodec.ForInt32(18);
    private readonly pbc::RepeatedField<int> scores_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Scores {
      get { return scores_; }
    }

    /// <summary>Field number for the "selfRank" field.</summary>
    public const int SelfRankFieldNumber = 3;
    /// <summary>
    /// Zero doubles as "not set": WriteTo, CalculateSize, GetHashCode and MergeFrom all skip it, so
    /// a rank of 0 never reaches the wire or overrides a merge target.
    /// </summary>
    private int selfRank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SelfRank {
      get { return selfRank_; }
      set {
        selfRank_ = value;
      }
    }

    /// <summary>Field number for the "rewards" field.</summary>
    public const int RewardsFieldNumber = 4;
    /// <summary>
    /// Tag 34 is (4 &lt;&lt; 3) | 2. Each reward is length-prefixed and parsed through
    /// RewardPack.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Srv.RewardPack> _repeated_rewards_codec
        = pb::FieldCodec.ForMessage(34, global::Srv.RewardPack.Parser);
    private readonly pbc::RepeatedField<global::Srv.RewardPack> rewards_ = new pbc::RepeatedField<global::Srv.RewardPack>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Srv.RewardPack> Rewards {
      get { return rewards_; }
    }

    /// <summary>Field number for the "profilePics" field.</summary>
    public const int ProfilePicsFieldNumber = 5;
    private static readonly pb::FieldCodec<global::Srv.ProfilePicInfo> _repeated_profilePics_codec
        = pb::FieldCodec.ForMessage(42, global::Srv.ProfilePicInfo.Parser);
    private readonly pbc::RepeatedField<global::Srv.ProfilePicInfo> profilePics_ = new pbc::RepeatedField<global::Srv.ProfilePicInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Srv.ProfilePicInfo> ProfilePics {
      get { return profilePics_; }
    }

    /// <summary>Field number for the "heroGuilds" field.</summary>
    public const int HeroGuildsFieldNumber = 6;
    private static readonly pb::FieldCodec<string> _repeated_heroGuilds_codec
        = pb::FieldCodec.ForString(50);
    private readonly pbc::RepeatedField<string> heroGuilds_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> HeroGuilds {
      get { return heroGuilds_; }
    }

    /// <summary>Field number for the "teams" field.</summary>
    public const int TeamsFieldNumber = 7;
    /// <summary>
    /// Tag 58 is (7 &lt;&lt; 3) | 2, with one length-prefixed entry per team.
    /// </summary>
    private static readonly pb::FieldCodec<global::Srv.GuildBaseInfo> _repeated_teams_codec
        = pb::FieldCodec.ForMessage(58, global::Srv.GuildBaseInfo.Parser);
    private readonly pbc::RepeatedField<global::Srv.GuildBaseInfo> teams_ = new pbc::RepeatedField<global::Srv.GuildBaseInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Srv.GuildBaseInfo> Teams {
      get { return teams_; }
    }

    /// <summary>Field number for the "teamScores" field.</summary>
    public const int TeamScoresFieldNumber = 8;
    /// <summary>
    /// Tag 66 is (8 &lt;&lt; 3) | 2 and is packed like scores. MergeFrom also accepts the unpacked
    /// tag 64.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_teamScores_codec
        = pb::FieldCodec.ForInt32(66);
    private readonly pbc::RepeatedField<int> teamScores_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> TeamScores {
      get { return teamScores_; }
    }

    /// <summary>Field number for the "selfTeamRank" field.</summary>
    public const int SelfTeamRankFieldNumber = 9;
    /// <summary>
    /// Same zero-means-unset rule as SelfRank, on field 9.
    /// </summary>
    private int selfTeamRank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SelfTeamRank {
      get { return selfTeamRank_; }
      set {
        selfTeamRank_ = value;
      }
    }

    /// <summary>Field number for the "heroNationalities" field.</summary>
    public const int HeroNationalitiesFieldNumber = 10;
    /// <summary>
    /// Tag 82 is (10 &lt;&lt; 3) | 2. Field 10 still fits in a one-byte tag, because tag values up
    /// to 127 need only one varint byte.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_heroNationalities_codec
        = pb::FieldCodec.ForString(82);
    private readonly pbc::RepeatedField<string> heroNationalities_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> HeroNationalities {
      get { return heroNationalities_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CommonActivityLeaderboard);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CommonActivityLeaderboard other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Checks run in field order and stop at the first mismatch. Every list compares in order, so
      // the same entries in another order make the messages unequal.
      if(!heroNames_.Equals(other.heroNames_)) return false;
      if(!scores_.Equals(other.scores_)) return false;
      if (SelfRank != other.SelfRank) return false;
      if(!rewards_.Equals(other.rewards_)) return false;
      if(!profilePics_.Equals(other.profilePics_)) return false;
      if(!heroGuilds_.Equals(other.heroGuilds_)) return false;
      if(!teams_.Equals(other.teams_)) return false;
      if(!teamScores_.Equals(other.teamScores_)) return false;
      if (SelfTeamRank != other.SelfTeamRank) return false;
      if(!heroNationalities_.Equals(other.heroNationalities_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= heroNames_.GetHashCode();
      hash ^= scores_.GetHashCode();
      // Zero ranks are left out of the hash, matching how they are left off the wire.
      if (SelfRank != 0) hash ^= SelfRank.GetHashCode();
      hash ^= rewards_.GetHashCode();
      hash ^= profilePics_.GetHashCode();
      hash ^= heroGuilds_.GetHashCode();
      hash ^= teams_.GetHashCode();
      hash ^= teamScores_.GetHashCode();
      if (SelfTeamRank != 0) hash ^= SelfTeamRank.GetHashCode();
      hash ^= heroNationalities_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      heroNames_.WriteTo(output, _repeated_heroNames_codec);
      scores_.WriteTo(output, _repeated_scores_codec);
      // Tag 24 is (3 << 3) | 0, a varint. The block is skipped for 0, so only a nonzero rank is
      // sent.
      if (SelfRank != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(SelfRank);
      }
      rewards_.WriteTo(output, _repeated_rewards_codec);
      profilePics_.WriteTo(output, _repeated_profilePics_codec);
      heroGuilds_.WriteTo(output, _repeated_heroGuilds_codec);
      teams_.WriteTo(output, _repeated_teams_codec);
      teamScores_.WriteTo(output, _repeated_teamScores_codec);
      if (SelfTeamRank != 0) {
        // Tag 72 is (9 << 3) | 0, the varint tag for SelfTeamRank.
        output.WriteRawTag(72);
        output.WriteInt32(SelfTeamRank);
      }
      // Fields go out in ascending field number, the same order the switch in MergeFrom lists
      // them.
      heroNationalities_.WriteTo(output, _repeated_heroNationalities_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += heroNames_.CalculateSize(_repeated_heroNames_codec);
      size += scores_.CalculateSize(_repeated_scores_codec);
      if (SelfRank != 0) {
        // One tag byte plus the varint length: SelfRank 5 adds 2 bytes, 300 adds 3, and any
        // negative rank adds 11, because a negative int32 is sign-extended to ten varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SelfRank);
      }
      size += rewards_.CalculateSize(_repeated_rewards_codec);
      size += profilePics_.CalculateSize(_repeated_profilePics_codec);
      size += heroGuilds_.CalculateSize(_repeated_heroGuilds_codec);
      size += teams_.CalculateSize(_repeated_teams_codec);
      size += teamScores_.CalculateSize(_repeated_teamScores_codec);
      if (SelfTeamRank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SelfTeamRank);
      }
      size += heroNationalities_.CalculateSize(_repeated_heroNationalities_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CommonActivityLeaderboard other) {
      if (other == null) {
        return;
      }
      // Lists are appended, not replaced. Merging two leaderboards of 3 entries each yields 6
      // names and 6 scores, and nothing here checks that the lists stay the same length.
      heroNames_.Add(other.heroNames_);
      scores_.Add(other.scores_);
      // A nonzero incoming rank overwrites the current one, and a zero one leaves it as is, so a
      // merge cannot reset a rank to 0.
      if (other.SelfRank != 0) {
        SelfRank = other.SelfRank;
      }
      // The nested message lists take other's elements directly, unlike Clone, which clones them
      // first.
      rewards_.Add(other.rewards_);
      profilePics_.Add(other.profilePics_);
      heroGuilds_.Add(other.heroGuilds_);
      teams_.Add(other.teams_);
      teamScores_.Add(other.teamScores_);
      if (other.SelfTeamRank != 0) {
        SelfTeamRank = other.SelfTeamRank;
      }
      heroNationalities_.Add(other.heroNationalities_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags are skipped and lost. This includes a known field number arriving
            // with an unexpected wire type.
            input.SkipLastField();
            break;
          case 10: {
            heroNames_.AddEntriesFrom(input, _repeated_heroNames_codec);
            break;
          }
          // Tag 18 is packed scores, and 16, computed as (2 << 3) | 0, is a single varint. Both
          // append.
          case 18:
          case 16: {
            scores_.AddEntriesFrom(input, _repeated_scores_codec);
            break;
          }
          case 24: {
            // A repeated SelfRank tag overwrites the earlier value, so the last one in the stream
            // wins.
            SelfRank = input.ReadInt32();
            break;
          }
          case 34: {
            rewards_.AddEntriesFrom(input, _repeated_rewards_codec);
            break;
          }
          case 42: {
            profilePics_.AddEntriesFrom(input, _repeated_profilePics_codec);
            break;
          }
          case 50: {
            heroGuilds_.AddEntriesFrom(input, _repeated_heroGuilds_codec);
            break;
          }
          case 58: {
            teams_.AddEntriesFrom(input, _repeated_teams_codec);
            break;
          }
          // The same packed and unpacked pair as scores, here for field 8.
          case 66:
          case 64: {
            teamScores_.AddEntriesFrom(input, _repeated_teamScores_codec);
            break;
          }
          case 72: {
            // As with SelfRank, a zero read here sets the field back to its unset value.
            SelfTeamRank = input.ReadInt32();
            break;
          }
          case 82: {
            heroNationalities_.AddEntriesFrom(input, _repeated_heroNationalities_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
