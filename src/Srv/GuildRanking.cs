/*
 * Defines a protocol buffer message with four repeated lists (signed ids, unsigned scores and two
 * string lists) and two signed scalars, and encodes it with the Google.Protobuf runtime. Reading
 * goes through Parser into MergeFrom(CodedInputStream), and writing goes through WriteTo.
 * CalculateSize must count exactly the bytes WriteTo writes. A zero SelfRank or SelfScore is never
 * written, counted, hashed or merged, so it cannot be told apart from an absent one. No code here
 * keeps GuildIds, Scores, Names and Flags the same length: each list is read, written, compared
 * and merged on its own.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Srv {

#region Messages
public sealed partial class GuildRanking : pb::IMessage<GuildRanking> {
  /// <summary>
  /// A single shared parser; its factory gives each parse a fresh empty message, which
  /// MergeFrom(CodedInputStream) then fills.
  /// </summary>
  private static readonly pb::MessageParser<GuildRanking> _parser = new pb::MessageParser<GuildRanking>(() => new GuildRanking());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<GuildRanking> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 1 picks this message out of the descriptor's message list, where Ranking sits at index
    // 0, so the two indexes must follow that list's order.
    get { return global::Srv.RankingReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuildRanking Clone() {
    return new GuildRanking(this);
  }

  /// <summary>Field number for the "guild_ids" field.</summary>
  public const int GuildIdsFieldNumber = 1;
  /// <summary>
  /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2), so the ids are written packed into one
  /// length-delimited block.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_guildIds_codec
      = pb::FieldCodec.ForInt32(10);
  private readonly pbc::RepeatedField<int> guildIds_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> GuildIds {
    get { return guildIds_; }
  }

  /// <summary>Field number for the "scores" field.</summary>
  public const int ScoresFieldNumber = 2;
  /// <summary>
  /// Tag 18 is field 2 with wire type 2, so scores are also written packed; MergeFrom also accepts
  /// tag 16 for the unpacked form.
  /// </summary>
  private static readonly pb::FieldCodec<uint> _repeated_scores_codec
      = pb::FieldCodec.ForUInt32(18);
  private readonly pbc::RepeatedField<uint> scores_ = new pbc::RepeatedField<uint>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<uint> Scores {
    get { return scores_; }
  }

  /// <summary>Field number for the "names" field.</summary>
  public const int NamesFieldNumber = 3;
  /// <summary>
  /// Strings are always length-delimited, so tag 26 (field 3, wire type 2) is the only form written
  /// or read, with one tag and length prefix per entry.
  /// </summary>
  private static readonly pb::FieldCodec<string> _repeated_names_codec
      = pb::FieldCodec.ForString(26);
  private readonly pbc::RepeatedField<string> names_ = new pbc::RepeatedField<string>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<string> Names {
    get { return names_; }
  }

  /// <summary>Field number for the "flags" field.</summary>
  public const int FlagsFieldNumber = 4;
  /// <summary>
  /// Tag 34 is field 4, wire type 2, encoded the same way as Names.
  /// </summary>
  private static readonly pb::FieldCodec<string> _repeated_flags_codec
      = pb::FieldCodec.ForString(34);
  private readonly pbc::RepeatedField<string> flags_ = new pbc::RepeatedField<string>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<string> Flags {
    get { return flags_; }
  }

  /// <summary>Field number for the "self_rank" field.</summary>
  public const int SelfRankFieldNumber = 5;
  private int selfRank_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int SelfRank {
    get { return selfRank_; }
    set {
      selfRank_ = value;
    }
  }

  /// <summary>Field number for the "self_score" field.</summary>
  public const int SelfScoreFieldNumber = 6;
  private int selfScore_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int SelfScore {
    get { return selfScore_; }
    set {
      selfScore_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as GuildRanking);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(GuildRanking other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // RepeatedField equality compares elements in order, so the same ids in a different order make
    // two messages unequal.
    if(!guildIds_.Equals(other.guildIds_)) return false;
    if(!scores_.Equals(other.scores_)) return false;
    if(!names_.Equals(other.names_)) return false;
    if(!flags_.Equals(other.flags_)) return false;
    if (SelfRank != other.SelfRank) return false;
    if (SelfScore != other.SelfScore) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Combines the per-field hashes with XOR; every part comes from a field that Equals also
    // compares, so equal messages hash alike.
    int hash = 1;
    hash ^= guildIds_.GetHashCode();
    hash ^= scores_.GetHashCode();
    hash ^= names_.GetHashCode();
    hash ^= flags_.GetHashCode();
    if (SelfRank != 0) hash ^= SelfRank.GetHashCode();
    if (SelfScore != 0) hash ^= SelfScore.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    guildIds_.WriteTo(output, _repeated_guildIds_codec);
    scores_.WriteTo(output, _repeated_scores_codec);
    names_.WriteTo(output, _repeated_names_codec);
    flags_.WriteTo(output, _repeated_flags_codec);
    if (SelfRank != 0) {
      // Tag 40 is field 5 with wire type 0 (varint); a zero value is left out entirely.
      output.WriteRawTag(40);
      output.WriteInt32(SelfRank);
    }
    if (SelfScore != 0) {
      // Tag 48 is field 6, also a varint.
      output.WriteRawTag(48);
      output.WriteInt32(SelfScore);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    size += guildIds_.CalculateSize(_repeated_guildIds_codec);
    size += scores_.CalculateSize(_repeated_scores_codec);
    size += names_.CalculateSize(_repeated_names_codec);
    size += flags_.CalculateSize(_repeated_flags_codec);
    if (SelfRank != 0) {
      // One byte for the tag plus the varint length: SelfRank 300 takes 2 varint bytes, 3 in
      // total, while a negative value such as -1 is sign-extended to 10 bytes, 11 in total.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(SelfRank);
    }
    if (SelfScore != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(SelfScore);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(GuildRanking other) {
    if (other == null) {
      return;
    }
    // Repeated fields append rather than replace: ids [1, 2] merged with [3] become [1, 2, 3].
    guildIds_.Add(other.guildIds_);
    scores_.Add(other.scores_);
    names_.Add(other.names_);
    flags_.Add(other.flags_);
    // Scalars are overwritten only when the source is non-zero, so a merge can never reset
    // SelfRank or SelfScore to zero.
    if (other.SelfRank != 0) {
      SelfRank = other.SelfRank;
    }
    if (other.SelfScore != 0) {
      SelfScore = other.SelfScore;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any other tag, whether an unknown field number or an unexpected wire type, is skipped
          // so the rest of the message can still be read.
          input.SkipLastField();
          break;
        case 10:
        // Tag 8 is field 1 sent unpacked as single varints; both forms append to the same list.
        case 8: {
          guildIds_.AddEntriesFrom(input, _repeated_guildIds_codec);
          break;
        }
        case 18:
        case 16: {
          scores_.AddEntriesFrom(input, _repeated_scores_codec);
          break;
        }
        case 26: {
          names_.AddEntriesFrom(input, _repeated_names_codec);
          break;
        }
        case 34: {
          flags_.AddEntriesFrom(input, _repeated_flags_codec);
          break;
        }
        case 40: {
          // A repeated tag 40 overwrites the earlier value, so the last one on the wire wins.
          SelfRank = input.ReadInt32();
          break;
        }
        case 48: {
          SelfScore = input.ReadInt32();
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
