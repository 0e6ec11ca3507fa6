/*
 * Stores one input as two protobuf fields: the object id (field 1, varint, tag 8) and the message
 * text (field 2, length-prefixed string, tag 18). Writing and sizing leave out a zero id and an
 * empty text, so those values read back as their defaults. Clone and MergeFrom copy the two values
 * directly, since a string is immutable.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
#pragma warning disable 0612, 1591, 3021
#region Designer generated code
namespace EngineMessages {

  /// <summary>
  /// One input of a frame: the object it is for and its message.
  /// </summary>
  public sealed partial class InputEvent : pb::IMessage<InputEvent>
  {
    private static readonly pb::MessageParser<InputEvent> _parser = new pb::MessageParser<InputEvent>(() => new InputEvent());
    public static pb::MessageParser<InputEvent> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return InputDataReflection.Descriptor.MessageTypes[0]; }
    }
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public InputEvent Clone() {
      return new InputEvent { ObjectId = ObjectId, Message = Message };
    }

    public const int ObjectIdFieldNumber = 1;
    public int ObjectId { get; set; }

    public const int MessageFieldNumber = 2;
    /// <summary>
    /// Starts as an empty string; writing, sizing, merging and hashing all read it, so it is
    /// expected to hold a string.
    /// </summary>
    public string Message { get; set; } = "";

    public override bool Equals(object other) {
      return Equals(other as InputEvent);
    }

    public bool Equals(InputEvent other) {
      return !ReferenceEquals(other, null) && ObjectId == other.ObjectId && Message == other.Message;
    }

    public override int GetHashCode() {
      // XOR of both hashes; equal events always give equal hashes, because Equals compares exactly
      // these two values.
      return ObjectId.GetHashCode() ^ Message.GetHashCode();
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (ObjectId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ObjectId);
      }
      if (Message.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Message);
      }
    }

    public int CalculateSize() {
      int size = 0;
      // Worked example: ObjectId 300 takes a two-byte varint, so this adds 1 + 2 = 3; a negative
      // id takes ten bytes.
      if (ObjectId != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(ObjectId);
      if (Message.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Message);
      return size;
    }

    public void MergeFrom(InputEvent other) {
      if (other == null) {
        return;
      }
      // A zero id or an empty text in other cannot clear this event's value; only non-default
      // values overwrite.
      if (other.ObjectId != 0) ObjectId = other.ObjectId;
      if (other.Message.Length != 0) Message = other.Message;
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8:
            ObjectId = input.ReadInt32();
            break;
          case 18:
            Message = input.ReadString();
            break;
        }
      }
    }
  }
}
#endregion Designer generated code
