/*
 * Defines a protocol buffer message with six repeated lists (player ids, levels, scores, names,
 * nested ProfilePicInfo messages and guild strings) and one signed SelfRank scalar, encoded with
 * the Google.Protobuf runtime. Reading goes through Parser into MergeFrom(CodedInputStream), and
 * writing goes through WriteTo. CalculateSize must reproduce WriteTo's byte count so buffers can
 * be sized before writing. Fields are emitted in field-number order, which places Guilds (field 7)
 * after SelfRank. A zero SelfRank is not written, counted, hashed or merged, and nothing here
 * keeps the lists the same length.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Srv {

#region Messages
public sealed partial class Ranking : pb::IMessage<Ranking> {
  private static readonly pb::MessageParser<Ranking> _parser = new pb::MessageParser<Ranking>(() => new Ranking());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<Ranking> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 picks this message out of the descriptor's message list; GuildRanking uses index 1,
    // so reordering that list breaks both.
    get { return global::Srv.RankingReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Ranking Clone() {
    return new Ranking(this);
  }

  /// <summary>Field number for the "player_ids" field.</summary>
  public const int PlayerIdsFieldNumber = 1;
  /// <summary>
  /// Tag 10 is field 1 with wire type 2, so player ids are written packed into one length-delimited
  /// block.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_playerIds_codec
      = pb::FieldCodec.ForInt32(10);
  private readonly pbc::RepeatedField<int> playerIds_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> PlayerIds {
    get { return playerIds_; }
  }

  /// <summary>Field number for the "levels" field.</summary>
  public const int LevelsFieldNumber = 2;
  /// <summary>
  /// Tag 18 (field 2, wire type 2) writes levels packed; MergeFrom also takes the unpacked tag 16.
  /// </summary>
  private static readonly pb::FieldCodec<uint> _repeated_levels_codec
      = pb::FieldCodec.ForUInt32(18);
  private readonly pbc::RepeatedField<uint> levels_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<uint> Levels {
    get { return levels_; }
  }

  /// <summary>Field number for the "scores" field.</summary>
  public const int ScoresFieldNumber = 3;
  /// <summary>
  /// Scores here are field 3, so the packed tag is 26 (3 &lt;&lt; 3 | 2) and the unpacked tag read
  /// is 24, whereas the scores in GuildRanking are field 2.
  /// </summary>
  private static readonly pb::FieldCodec<uint> _repeated_scores_codec
      = pb::FieldCodec.ForUInt32(26);
  private readonly pbc::RepeatedField<uint> scores_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<uint> Scores {
    get { return scores_; }
  }

  /// <summary>Field number for the "names" field.</summary>
  public const int NamesFieldNumber = 4;
  /// <summary>
  /// Tag 34 is field 4, wire type 2, with one length-prefixed entry per name.
  /// </summary>
  private static readonly pb::FieldCodec<string> _repeated_names_codec
      = pb::FieldCodec.ForString(34);
  private readonly pbc::RepeatedField<string> names_ = new pbc::RepeatedField<string>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<string> Names {
    get { return names_; }
  }

  /// <summary>Field number for the "profile_pics" field.</summary>
  public const int ProfilePicsFieldNumber = 5;
  /// <summary>
  /// Each ProfilePicInfo is written as a length-delimited nested message under tag 42 (field 5,
  /// wire type 2) and read back through that type's Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::Srv.ProfilePicInfo> _repeated_profilePics_codec
      = pb::FieldCodec.ForMessage(42, global::Srv.ProfilePicInfo.Parser);
  private readonly pbc::RepeatedField<global::Srv.ProfilePicInfo> profilePics_ = new pbc::RepeatedField<global::Srv.ProfilePicInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::Srv.ProfilePicInfo> ProfilePics {
    get { return profilePics_; }
  }

  /// <summary>Field number for the "self_rank" field.</summary>
  public const int SelfRankFieldNumber = 6;
  private int selfRank_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int SelfRank {
    get { return selfRank_; }
    set {
      selfRank_ = value;
    }
  }

  /// <summary>Field number for the "guilds" field.</summary>
  public const int GuildsFieldNumber = 7;
  /// <summary>
  /// Tag 58 is field 7, wire type 2, with one length-prefixed entry per guild string.
  /// </summary>
  private static readonly pb::FieldCodec<string> _repeated_guilds_codec
      = pb::FieldCodec.ForString(58);
  private readonly pbc::RepeatedField<string> guilds_ = new pbc::RepeatedField<string>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<string> Guilds {
    get { return guilds_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as Ranking);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(Ranking other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Comparison runs in field-number order and stops at the first field that differs. List
    // equality is element-wise and order-sensitive, and for ProfilePics it relies on
    // ProfilePicInfo's own Equals.
    if(!playerIds_.Equals(other.playerIds_)) return false;
    if(!levels_.Equals(other.levels_)) return false;
    if(!scores_.Equals(other.scores_)) return false;
    if(!names_.Equals(other.names_)) return false;
    if(!profilePics_.Equals(other.profilePics_)) return false;
    if (SelfRank != other.SelfRank) return false;
    if(!guilds_.Equals(other.guilds_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // XOR of the per-field hashes, all taken from fields that Equals compares, so equal messages
    // hash alike.
    int hash = 1;
    hash ^= playerIds_.GetHashCode();
    hash ^= levels_.GetHashCode();
    hash ^= scores_.GetHashCode();
    hash ^= names_.GetHashCode();
    hash ^= profilePics_.GetHashCode();
    if (SelfRank != 0) hash ^= SelfRank.GetHashCode();
    hash ^= guilds_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    playerIds_.WriteTo(output, _repeated_playerIds_codec);
    levels_.WriteTo(output, _repeated_levels_codec);
    scores_.WriteTo(output, _repeated_scores_codec);
    names_.WriteTo(output, _repeated_names_codec);
    // Each nested message is preceded by tag 42 and its own encoded length.
    profilePics_.WriteTo(output, _repeated_profilePics_codec);
    if (SelfRank != 0) {
      // Tag 48 is field 6 as a varint; a zero rank is skipped.
      output.WriteRawTag(48);
      output.WriteInt32(SelfRank);
    }
    // Guilds are written after SelfRank because the output follows field numbers, and 7 is the
    // highest.
    guilds_.WriteTo(output, _repeated_guilds_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    size += playerIds_.CalculateSize(_repeated_playerIds_codec);
    size += levels_.CalculateSize(_repeated_levels_codec);
    size += scores_.CalculateSize(_repeated_scores_codec);
    size += names_.CalculateSize(_repeated_names_codec);
    // Counts each nested message's tag, length prefix and body, as computed by the codec.
    size += profilePics_.CalculateSize(_repeated_profilePics_codec);
    if (SelfRank != 0) {
      // SelfRank 5 adds 2 bytes (tag plus one varint byte); a negative rank adds 11, because
      // negative int32 varints take 10 bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(SelfRank);
    }
    size += guilds_.CalculateSize(_repeated_guilds_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(Ranking other) {
    if (other == null) {
      return;
    }
    // Lists append rather than replace: levels [3] merged with [7, 9] become [3, 7, 9].
    playerIds_.Add(other.playerIds_);
    levels_.Add(other.levels_);
    scores_.Add(other.scores_);
    names_.Add(other.names_);
    profilePics_.Add(other.profilePics_);
    // Only a non-zero source rank overwrites, so a merge never clears an existing SelfRank.
    if (other.SelfRank != 0) {
      SelfRank = other.SelfRank;
    }
    guilds_.Add(other.guilds_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // A zero tag marks the end of the input and stops the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognised tags are skipped so the remaining fields can still be parsed.
          input.SkipLastField();
          break;
        case 10:
        // Tags 8, 16 and 24 are the unpacked varint forms of fields 1 to 3, so either encoding of
        // these lists can be read.
        case 8: {
          playerIds_.AddEntriesFrom(input, _repeated_playerIds_codec);
          break;
        }
        case 18:
        case 16: {
          levels_.AddEntriesFrom(input, _repeated_levels_codec);
          break;
        }
        case 26:
        case 24: {
          scores_.AddEntriesFrom(input, _repeated_scores_codec);
          break;
        }
        case 34: {
          names_.AddEntriesFrom(input, _repeated_names_codec);
          break;
        }
        case 42: {
          // Each tag-42 occurrence parses and appends one ProfilePicInfo.
          profilePics_.AddEntriesFrom(input, _repeated_profilePics_codec);
          break;
        }
        case 48: {
          // A later occurrence of tag 48 overwrites an earlier one, so the last value read wins.
          SelfRank = input.ReadInt32();
          break;
        }
        case 58: {
          guilds_.AddEntriesFrom(input, _repeated_guilds_codec);
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
