/*
 * Carries one kick as a protobuf message with seven singular proto3 fields, numbered 1 to 7.
 * WriteTo and CalculateSize cover only the fields that differ from their default (0 or false),
 * each as a one-byte tag followed by a varint or a four-byte float. MergeFrom(CodedInputStream)
 * reads that form back, field by field, until the input ends. Equality, hashing, copying and
 * merging all go by the same seven fields, and the descriptor comes from SlInputReflection, which
 * describes this one message.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
#pragma warning disable 0612, 1591, 3021
#region Designer generated code
namespace EngineMessages {

  /// <summary>
  /// A kick: in ScSlWaitInput the engine names the player who holds the ball; in CsSlInput the game
  /// sends where that player kicks it on the pitch (x across, z along), as a feint (the kicker runs
  /// the ball to that point and keeps it) or as a pass to the mate MateId (0 for none).
  /// </summary>
  public sealed partial class SlInput : pb::IMessage<SlInput>, pb::IDeepCloneable<SlInput>
  {
    /// <summary>
    /// One shared parser; its factory gives it an empty SlInput to fill from the wire.
    /// </summary>
    private static readonly pb::MessageParser<SlInput> _parser = new pb::MessageParser<SlInput>(() => new SlInput());
    public static pb::MessageParser<SlInput> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 0 because SlInputReflection builds its file from this single message type.
      get { return SlInputReflection.Descriptor.MessageTypes[0]; }
    }
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public SlInput() {
    }

    public SlInput(SlInput other) : this() {
      // Copies by merging into a fresh instance. A field that MergeFrom skips for being 0 or false
      // already holds that default here, so the copy matches the source.
      MergeFrom(other);
    }

    public SlInput Clone() {
      return new SlInput(this);
    }

    /// <summary>Field number for the "inputId" field.</summary>
    public const int InputIdFieldNumber = 1;
    private int inputId_;
    public int InputId {
      get { return inputId_; }
      set { inputId_ = value; }
    }

    /// <summary>Field number for the "playerId" field.</summary>
    public const int PlayerIdFieldNumber = 2;
    private int playerId_;
    public int PlayerId {
      get { return playerId_; }
      set { playerId_ = value; }
    }

    /// <summary>Field number for the "destX" field.</summary>
    public const int DestXFieldNumber = 3;
    private float destX_;
    public float DestX {
      get { return destX_; }
      set { destX_ = value; }
    }

    /// <summary>Field number for the "destZ" field.</summary>
    public const int DestZFieldNumber = 4;
    private float destZ_;
    public float DestZ {
      get { return destZ_; }
      set { destZ_ = value; }
    }

    /// <summary>Field number for the "feint" field.</summary>
    public const int FeintFieldNumber = 5;
    private bool feint_;
    public bool Feint {
      get { return feint_; }
      set { feint_ = value; }
    }

    /// <summary>Field number for the "forceShoot" field.</summary>
    public const int ForceShootFieldNumber = 6;
    private bool forceShoot_;
    public bool ForceShoot {
      get { return forceShoot_; }
      set { forceShoot_ = value; }
    }

    /// <summary>Field number for the "mateId" field.</summary>
    public const int MateIdFieldNumber = 7;
    private int mateId_;
    public int MateId {
      get { return mateId_; }
      set { mateId_ = value; }
    }

    public override bool Equals(object other) {
      return Equals(other as SlInput);
    }

    public bool Equals(SlInput other) {
      // A null argument is never equal, including through the object overload, where a non-SlInput
      // becomes null.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (InputId != other.InputId) return false;
      if (PlayerId != other.PlayerId) return false;
      // The floats are compared by their bit patterns, so a NaN equals the same NaN, which ==
      // would reject.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(DestX, other.DestX)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(DestZ, other.DestZ)) return false;
      if (Feint != other.Feint) return false;
      if (ForceShoot != other.ForceShoot) return false;
      if (MateId != other.MateId) return false;
      return true;
    }

    public override int GetHashCode() {
      // Starts at 1 and XORs in only the fields that are not at their default, so an unset field
      // leaves the hash as an empty message has it.
      int hash = 1;
      if (InputId != 0) hash ^= InputId.GetHashCode();
      if (PlayerId != 0) hash ^= PlayerId.GetHashCode();
      if (DestX != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(DestX);
      if (DestZ != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(DestZ);
      if (Feint != false) hash ^= Feint.GetHashCode();
      if (ForceShoot != false) hash ^= ForceShoot.GetHashCode();
      if (MateId != 0) hash ^= MateId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      // Returns the fields as JSON text for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Proto3 rule: a field at its default is left out, and a reader then sees the default.
      if (InputId != 0) {
        // A tag is (field number << 3) | wire type: field 1 as a varint (type 0) gives 8.
        output.WriteRawTag(8);
        output.WriteInt32(InputId);
      }
      if (PlayerId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(PlayerId);
      }
      if (DestX != 0F) {
        // 29 = 3 << 3 | 5: field 3 as a fixed 32-bit value, so the float always takes four bytes.
        output.WriteRawTag(29);
        output.WriteFloat(DestX);
      }
      if (DestZ != 0F) {
        output.WriteRawTag(37);
        output.WriteFloat(DestZ);
      }
      if (Feint != false) {
        // 40 = 5 << 3 | 0; a bool goes as a one-byte varint.
        output.WriteRawTag(40);
        output.WriteBool(Feint);
      }
      if (ForceShoot != false) {
        output.WriteRawTag(48);
        output.WriteBool(ForceShoot);
      }
      if (MateId != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(MateId);
      }
    }

    public int CalculateSize() {
      // Must match WriteTo byte for byte. Each tag takes one byte because field numbers up to 15
      // fit in one, floats add 4 and bools 1, and ints add their varint length; a negative int32
      // takes 10.
      int size = 0;
      if (InputId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(InputId);
      }
      if (PlayerId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerId);
      }
      if (DestX != 0F) {
        size += 1 + 4;
      }
      if (DestZ != 0F) {
        size += 1 + 4;
      }
      if (Feint != false) {
        size += 1 + 1;
      }
      if (ForceShoot != false) {
        size += 1 + 1;
      }
      if (MateId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MateId);
      }
      return size;
    }

    public void MergeFrom(SlInput other) {
      if (other == null) {
        return;
      }
      // Copies only the fields of other that are not at their default, so a merge can never set a
      // field back to 0 or false.
      if (other.InputId != 0) {
        InputId = other.InputId;
      }
      if (other.PlayerId != 0) {
        PlayerId = other.PlayerId;
      }
      if (other.DestX != 0F) {
        DestX = other.DestX;
      }
      if (other.DestZ != 0F) {
        DestZ = other.DestZ;
      }
      if (other.Feint != false) {
        Feint = other.Feint;
      }
      if (other.ForceShoot != false) {
        ForceShoot = other.ForceShoot;
      }
      if (other.MateId != 0) {
        MateId = other.MateId;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A field met twice keeps
      // its last value, and an unknown tag is skipped with its payload, so a message with other
      // fields still parses.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            InputId = input.ReadInt32();
            break;
          }
          case 16: {
            PlayerId = input.ReadInt32();
            break;
          }
          case 29: {
            // Accepted only as fixed32 (tag 29); field 3 sent with another wire type falls to the
            // default branch and is skipped.
            DestX = input.ReadFloat();
            break;
          }
          case 37: {
            DestZ = input.ReadFloat();
            break;
          }
          case 40: {
            Feint = input.ReadBool();
            break;
          }
          case 48: {
            ForceShoot = input.ReadBool();
            break;
          }
          case 56: {
            MateId = input.ReadInt32();
            break;
          }
        }
      }
    }
  }
}
#endregion Designer generated code
