/*
 * Holds a frame's list of InputEvent entries as repeated protobuf field 1, with each entry written
 * as its own length-prefixed record under tag 10. Parsing appends every entry it reads to the
 * list. Merging another InputData appends that message's entries after the existing ones, so
 * neither operation replaces the list.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
#pragma warning disable 0612, 1591, 3021
#region Designer generated code
namespace EngineMessages {

  /// <summary>
  /// The players' inputs of a frame (FrameDetail.FrameInput).
  /// </summary>
  public sealed partial class InputData : pb::IMessage<InputData>
  {
    private static readonly pb::MessageParser<InputData> _parser = new pb::MessageParser<InputData>(() => new InputData());
    public static pb::MessageParser<InputData> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return InputDataReflection.Descriptor.MessageTypes[1]; }
    }
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public InputData Clone() {
      InputData clone = new InputData();
      // The new list is filled from a cloned list; RepeatedField.Clone clones each message
      // element, and InputEvent.Clone copies both fields, so the copy shares no InputEvent with
      // the source.
      clone.eventList_.Add(eventList_.Clone());
      return clone;
    }

    public const int EventListFieldNumber = 1;
    private static readonly pb::FieldCodec<InputEvent> _repeated_eventList_codec = pb::FieldCodec.ForMessage(10, InputEvent.Parser);
    private readonly pbc::RepeatedField<InputEvent> eventList_ = new pbc::RepeatedField<InputEvent>();
    public pbc::RepeatedField<InputEvent> EventList {
      get { return eventList_; }
    }

    public override bool Equals(object other) {
      return Equals(other as InputData);
    }

    public bool Equals(InputData other) {
      // The lists compare element by element in order, so the same events in a different order are
      // unequal.
      return !ReferenceEquals(other, null) && eventList_.Equals(other.eventList_);
    }

    public override int GetHashCode() {
      return eventList_.GetHashCode();
    }

    public void WriteTo(pb::CodedOutputStream output) {
      eventList_.WriteTo(output, _repeated_eventList_codec);
    }

    public int CalculateSize() {
      return eventList_.CalculateSize(_repeated_eventList_codec);
    }

    public void MergeFrom(InputData other) {
      if (other == null) {
        return;
      }
      // Appends without copying: after the merge, both messages hold the same InputEvent objects.
      eventList_.Add(other.eventList_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10:
            // Each tag 10 (field 1, wire type 2) yields one event, appended in stream order.
            eventList_.AddEntriesFrom(input, _repeated_eventList_codec);
            break;
        }
      }
    }
  }
}
#endregion Designer generated code
