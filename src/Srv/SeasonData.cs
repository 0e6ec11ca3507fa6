/*
 * Holds one season's numbers for a player as a protobuf message: six int32 fields numbered 1 to 6
 * and an optional nested AvatarData as field 7. WriteTo and CalculateSize skip any int left at 0
 * and a null avatar, so a blank record encodes to zero bytes. MergeFrom(CodedInputStream) reads
 * the same tags back. MergeFrom(SeasonData) copies only non-zero values and merges the avatar into
 * one of its own, and Clone relies on this to give a copy that does not hold the source's avatar
 * reference.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
namespace Srv {

  /// <summary>
  /// One season's record in SeasonPlayerData (PlayerSeasonDataSave): stars, club choice, seasons
  /// stayed, nation and club number, and the season's avatar (null when none).
  /// </summary>
  public sealed class SeasonData : pb::IMessage<SeasonData> {
    private static readonly pb::MessageParser<SeasonData> _parser = new pb::MessageParser<SeasonData>(() => new SeasonData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<SeasonData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 follows SeasonData's place in the type list SyncDataReflection builds from, after
      // SyncData and SeasonPlayerData.
      get { return global::Srv.SyncDataReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SeasonData Clone() {
      SeasonData clone = new SeasonData();
      // Cloning goes through MergeFrom, so the clone gets a fresh AvatarData rather than this
      // one's reference. Zero fields need no copying, because the new instance already holds 0.
      clone.MergeFrom(this);
      return clone;
    }

    /// <summary>Field number for the "season" field.</summary>
    public const int SeasonFieldNumber = 1;
    private int season_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Season {
      get { return season_; }
      set {
        season_ = value;
      }
    }

    /// <summary>Field number for the "starCount" field.</summary>
    public const int StarCountFieldNumber = 2;
    private int starCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int StarCount {
      get { return starCount_; }
      set {
        starCount_ = value;
      }
    }

    /// <summary>Field number for the "clubChoice" field.</summary>
    public const int ClubChoiceFieldNumber = 3;
    private int clubChoice_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int ClubChoice {
      get { return clubChoice_; }
      set {
        clubChoice_ = value;
      }
    }

    /// <summary>Field number for the "numActiveSeason" field.</summary>
    public const int NumActiveSeasonFieldNumber = 4;
    private int numActiveSeason_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int NumActiveSeason {
      get { return numActiveSeason_; }
      set {
        numActiveSeason_ = value;
      }
    }

    /// <summary>Field number for the "nationNumber" field.</summary>
    public const int NationNumberFieldNumber = 5;
    private int nationNumber_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int NationNumber {
      get { return nationNumber_; }
      set {
        nationNumber_ = value;
      }
    }

    /// <summary>Field number for the "clubNumber" field.</summary>
    public const int ClubNumberFieldNumber = 6;
    private int clubNumber_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int ClubNumber {
      get { return clubNumber_; }
      set {
        clubNumber_ = value;
      }
    }

    /// <summary>Field number for the "avatar" field.</summary>
    public const int AvatarFieldNumber = 7;
    /// <summary>
    /// Null means no avatar was set or read, and the methods below treat null as absent.
    /// </summary>
    private global::Srv.AvatarData avatar_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Srv.AvatarData Avatar {
      get { return avatar_; }
      set {
        avatar_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as SeasonData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(SeasonData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Season != other.Season) return false;
      if (StarCount != other.StarCount) return false;
      if (ClubChoice != other.ClubChoice) return false;
      if (NumActiveSeason != other.NumActiveSeason) return false;
      if (NationNumber != other.NationNumber) return false;
      if (ClubNumber != other.ClubNumber) return false;
      // object.Equals treats two null avatars as equal and a single null as unequal; otherwise it
      // defers to AvatarData's own Equals.
      if (!object.Equals(Avatar, other.Avatar)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // The hash is the XOR of the set fields' hashes, and an int hashes to its own value. For
      // example, Season 2 and StarCount 5 with the rest unset give 1 ^ 2 ^ 5 = 6. Skipping zeros
      // changes nothing, as XOR with 0 leaves the hash as it was.
      if (Season != 0) hash ^= Season.GetHashCode();
      if (StarCount != 0) hash ^= StarCount.GetHashCode();
      if (ClubChoice != 0) hash ^= ClubChoice.GetHashCode();
      if (NumActiveSeason != 0) hash ^= NumActiveSeason.GetHashCode();
      if (NationNumber != 0) hash ^= NationNumber.GetHashCode();
      if (ClubNumber != 0) hash ^= ClubNumber.GetHashCode();
      if (avatar_ != null) hash ^= Avatar.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // A zero value is not written, and a reader sees it as 0 anyway. Each raw tag is the field
      // number times 8 plus the wire type, so tag 8 is field 1 as a varint.
      if (Season != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Season);
      }
      if (StarCount != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(StarCount);
      }
      if (ClubChoice != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ClubChoice);
      }
      if (NumActiveSeason != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(NumActiveSeason);
      }
      if (NationNumber != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(NationNumber);
      }
      if (ClubNumber != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(ClubNumber);
      }
      if (avatar_ != null) {
        // Tag 58 is field 7 with wire type 2 (length-delimited). WriteMessage puts the avatar's
        // size before its bytes.
        output.WriteRawTag(58);
        output.WriteMessage(Avatar);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Season != 0) {
        // Each present int costs one tag byte, since every field number is below 16, plus its
        // varint. Season 5 adds 1 + 1 = 2 bytes, StarCount 300 adds 1 + 2 = 3, and a negative
        // value takes 10 bytes for its varint.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Season);
      }
      if (StarCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(StarCount);
      }
      if (ClubChoice != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ClubChoice);
      }
      if (NumActiveSeason != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NumActiveSeason);
      }
      if (NationNumber != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NationNumber);
      }
      if (ClubNumber != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ClubNumber);
      }
      if (avatar_ != null) {
        // ComputeMessageSize counts the avatar's length prefix as well as its body, matching what
        // WriteMessage emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Avatar);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(SeasonData other) {
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so merging can never reset a field to 0. To clear a field,
      // set the property directly.
      if (other.Season != 0) {
        Season = other.Season;
      }
      if (other.StarCount != 0) {
        StarCount = other.StarCount;
      }
      if (other.ClubChoice != 0) {
        ClubChoice = other.ClubChoice;
      }
      if (other.NumActiveSeason != 0) {
        NumActiveSeason = other.NumActiveSeason;
      }
      if (other.NationNumber != 0) {
        NationNumber = other.NationNumber;
      }
      if (other.ClubNumber != 0) {
        ClubNumber = other.ClubNumber;
      }
      if (other.avatar_ != null) {
        // Merges into this message's own AvatarData, creating it first when absent, so the
        // reference held by other is never taken over.
        if (avatar_ == null) {
          avatar_ = new global::Srv.AvatarData();
        }
        Avatar.MergeFrom(other.Avatar);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input. Tags this type does not know are skipped, so data
      // carrying extra fields still parses.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // Unlike MergeFrom(SeasonData), a value read here is assigned even when it is 0. A
            // later occurrence of the same tag replaces an earlier one.
            Season = input.ReadInt32();
            break;
          }
          case 16: {
            StarCount = input.ReadInt32();
            break;
          }
          case 24: {
            ClubChoice = input.ReadInt32();
            break;
          }
          case 32: {
            NumActiveSeason = input.ReadInt32();
            break;
          }
          case 40: {
            NationNumber = input.ReadInt32();
            break;
          }
          case 48: {
            ClubNumber = input.ReadInt32();
            break;
          }
          case 58: {
            // When field 7 appears more than once on the wire, each occurrence is merged into the
            // same AvatarData rather than replacing it with a new one.
            if (avatar_ == null) {
              avatar_ = new global::Srv.AvatarData();
            }
            input.ReadMessage(avatar_);
            break;
          }
        }
      }
    }
  }

}
#endregion Designer generated code
