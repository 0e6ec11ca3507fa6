/*
 * Holds three 32-bit integer values as a protocol buffers message and converts them to and from
 * the binary wire format. WriteTo and CalculateSize visit the same fields in the same order and
 * both skip zero values, so the count from CalculateSize matches the bytes WriteTo emits.
 * MergeFrom(CodedInputStream) reverses WriteTo by dispatching on each tag. Equality, hashing and
 * merging all treat zero as the unset value.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 0612, 1591, 3021
#region Designer generated code
namespace Srv {

  #region Messages
  public sealed partial class BuffData : pb::IMessage<BuffData>
      , pb::IDeepCloneable<BuffData>
  {
    #region Properties
    /// <summary>
    /// The shared parser creates an empty instance for each parse and fills it through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<BuffData> _parser = new pb::MessageParser<BuffData>(() => new BuffData());
    public static pb::MessageParser<BuffData> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message type described by BuffDataReflection, so it
      // must stay in step with that descriptor's message order.
      get { return BuffDataReflection.Descriptor.MessageTypes[0]; }
    }
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    #endregion

    #region Methods
    public BuffData Clone() {
      return new BuffData(this);
    }
    #endregion

    #region Fields
    /// <summary>Field number for the "win_combo" field.</summary>
    public const int WinComboFieldNumber = 1;
    private int winCombo_;
    public int WinCombo {
      get { return winCombo_; }
      set {
        winCombo_ = value;
      }
    }

    /// <summary>Field number for the "buff_config_id" field.</summary>
    public const int BuffConfigIdFieldNumber = 2;
    private int buffConfigId_;
    public int BuffConfigId {
      get { return buffConfigId_; }
      set {
        buffConfigId_ = value;
      }
    }

    /// <summary>Field number for the "max_prompted_id" field.</summary>
    public const int MaxPromptedIdFieldNumber = 3;
    private int maxPromptedId_;
    public int MaxPromptedId {
      get { return maxPromptedId_; }
      set {
        maxPromptedId_ = value;
      }
    }
    #endregion

    #region Equality
    public override bool Equals(object other) {
      return Equals(other as BuffData);
    }

    public bool Equals(BuffData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (WinCombo != other.WinCombo) return false;
      if (BuffConfigId != other.BuffConfigId) return false;
      if (MaxPromptedId != other.MaxPromptedId) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Starts at 1 and XORs in only nonzero fields, so an all-zero message hashes to 1,
      // consistent with Equals, where unset and zero are the same.
      if (WinCombo != 0) hash ^= WinCombo.GetHashCode();
      if (BuffConfigId != 0) hash ^= BuffConfigId.GetHashCode();
      if (MaxPromptedId != 0) hash ^= MaxPromptedId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (WinCombo != 0) {
        // The tag is the field number shifted left three bits plus wire type 0 (varint), so field
        // 1 gives 8, field 2 gives 16 and field 3 gives 24; a field left at 0 is not written at
        // all.
        output.WriteRawTag(8);
        output.WriteInt32(WinCombo);
      }
      if (BuffConfigId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(BuffConfigId);
      }
      if (MaxPromptedId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(MaxPromptedId);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (WinCombo != 0) {
        // This is one byte for the tag plus the varint length: WinCombo = 300 costs 1 + 2 = 3
        // bytes, while any negative value needs a 10-byte varint.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WinCombo);
      }
      if (BuffConfigId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuffConfigId);
      }
      if (MaxPromptedId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxPromptedId);
      }
      return size;
    }

    public void MergeFrom(BuffData other) {
      if (other == null) {
        return;
      }
      // Only nonzero values overwrite, so merging can never reset a field to 0; assign the
      // property directly to clear it.
      if (other.WinCombo != 0) {
        WinCombo = other.WinCombo;
      }
      if (other.BuffConfigId != 0) {
        BuffConfigId = other.BuffConfigId;
      }
      if (other.MaxPromptedId != 0) {
        MaxPromptedId = other.MaxPromptedId;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; a field that appears more
      // than once keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped rather than rejected, so input that carries extra fields
            // still parses.
            input.SkipLastField();
            break;
          case 8: {
            WinCombo = input.ReadInt32();
            break;
          }
          case 16: {
            BuffConfigId = input.ReadInt32();
            break;
          }
          case 24: {
            MaxPromptedId = input.ReadInt32();
            break;
          }
        }
      }
    }
    #endregion
  }
  #endregion
}
#endregion Designer generated code
