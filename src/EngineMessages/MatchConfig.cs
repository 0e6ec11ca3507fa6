/*
 * Describes a match start as three protobuf fields: the level id (tag 8), a replay flag (tag 16)
 * and the athletes in start order (repeated field 3, tag 26, one length-prefixed MatchPlayer
 * each). Writing and size computation skip a zero level and a false flag, so these parse back as
 * their defaults. Merging, whether from another config or from bytes, overwrites the scalars only
 * with values that are read or non-default. Merging always appends to the player list, so merging
 * the same source twice doubles the players.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
#pragma warning disable 0612, 1591, 3021
#region Designer generated code
namespace EngineMessages {

  /// <summary>
  /// Starts a match (StartMatch): the level whose LevelData the engine plays.
  /// </summary>
  public sealed partial class MatchConfig : pb::IMessage<MatchConfig>, pb::IDeepCloneable<MatchConfig>
  {
    private static readonly pb::MessageParser<MatchConfig> _parser = new pb::MessageParser<MatchConfig>(() => new MatchConfig());
    public static pb::MessageParser<MatchConfig> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return MatchConfigReflection.Descriptor.MessageTypes[0]; }
    }
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MatchConfig() {
    }

    public MatchConfig(MatchConfig other) : this() {
      MergeFrom(other);
    }

    public MatchConfig Clone() {
      return new MatchConfig(this);
    }

    /// <summary>Field number for the "levelId" field.</summary>
    public const int LevelIdFieldNumber = 1;
    private int levelId_;
    public int LevelId {
      get { return levelId_; }
      set { levelId_ = value; }
    }

    /// <summary>Field number for the "isReplay" field.</summary>
    public const int IsReplayFieldNumber = 2;
    private bool isReplay_;
    public bool IsReplay {
      get { return isReplay_; }
      set { isReplay_ = value; }
    }

    /// <summary>Field number for the "players" field.</summary>
    public const int PlayersFieldNumber = 3;
    private static readonly pb::FieldCodec<global::EngineMessages.MatchPlayer> _repeated_players_codec
        = pb::FieldCodec.ForMessage(26, global::EngineMessages.MatchPlayer.Parser);
    /// <summary>
    /// Readonly: callers change the players through this list, never by replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::EngineMessages.MatchPlayer> players_ = new pbc::RepeatedField<global::EngineMessages.MatchPlayer>();
    /// <summary>The match's athletes in the start order, where they start.</summary>
    public pbc::RepeatedField<global::EngineMessages.MatchPlayer> Players {
      get { return players_; }
    }

    public override bool Equals(object other) {
      return Equals(other as MatchConfig);
    }

    /// <summary>
    /// Equal when the level, the flag and every player match in order; the reference check only
    /// skips the comparison.
    /// </summary>
    public bool Equals(MatchConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (LevelId != other.LevelId) return false;
      if (IsReplay != other.IsReplay) return false;
      if(!players_.Equals(other.players_)) return false;
      return true;
    }

    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default scalars; LevelId 5 with no replay gives 1 ^ 5 = 4
      // before the player list's hash is XORed in.
      int hash = 1;
      if (LevelId != 0) hash ^= LevelId.GetHashCode();
      if (IsReplay != false) hash ^= IsReplay.GetHashCode();
      hash ^= players_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (LevelId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(LevelId);
      }
      if (IsReplay != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsReplay);
      }
      players_.WriteTo(output, _repeated_players_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (LevelId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LevelId);
      }
      if (IsReplay != false) {
        // One tag byte plus one byte, because the flag is written only when true, as the single
        // varint byte 1.
        size += 1 + 1;
      }
      size += players_.CalculateSize(_repeated_players_codec);
      return size;
    }

    public void MergeFrom(MatchConfig other) {
      if (other == null) {
        return;
      }
      if (other.LevelId != 0) {
        LevelId = other.LevelId;
      }
      if (other.IsReplay != false) {
        IsReplay = other.IsReplay;
      }
      // Appends other's players after the existing ones instead of replacing them.
      players_.Add(other.players_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // A later tag 8 in the same input overwrites an earlier level, so the last value wins.
            LevelId = input.ReadInt32();
            break;
          }
          case 16: {
            IsReplay = input.ReadBool();
            break;
          }
          case 26: {
            // Each tag 26 adds one MatchPlayer at the end, keeping the start order found in the
            // stream.
            players_.AddEntriesFrom(input, _repeated_players_codec);
            break;
          }
        }
      }
    }
  }
}
#endregion Designer generated code
