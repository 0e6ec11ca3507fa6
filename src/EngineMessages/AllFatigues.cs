/*
 * Defines a protobuf message whose only field is a repeated list of PushFatigue messages under
 * field number 1. Parsing reads tags until the stream ends, appending each field-1 entry and
 * skipping any other tag. WriteTo and CalculateSize encode that same list with one shared codec,
 * so the computed size matches the written bytes. Equality and hashing depend only on the list's
 * contents.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace EngineMessages {
	#region Messages
	public sealed class AllFatigues : pb::IMessage<AllFatigues>, pb::IMessage,
	  global::System.IEquatable<AllFatigues>, pb::IDeepCloneable<AllFatigues> {
		private static readonly pb::MessageParser<AllFatigues> _parser = new pb::MessageParser<AllFatigues>(() => new AllFatigues());

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static pb::MessageParser<AllFatigues> Parser { get { return _parser; } }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static pbr::MessageDescriptor Descriptor {
			// Resolves to the first message type declared in the reflection descriptor, at index
			// 0.
			get { return global::EngineMessages.AllFatiguesReflection.Descriptor.MessageTypes[0]; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		pbr::MessageDescriptor pb::IMessage.Descriptor {
			get { return Descriptor; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public AllFatigues Clone() {
			AllFatigues clone = new AllFatigues();
			clone.fatigues_.Add(fatigues_.Clone());
			return clone;
		}

		/// <summary>Field number for the "fatigues" field.</summary>
		public const int FatiguesFieldNumber = 1;
		/// <summary>
		/// Tag 10 is the field number shifted left three bits plus wire type 2 for length-delimited
		/// data: 1 &lt;&lt; 3 | 2 = 10. It must match the case label in MergeFrom.
		/// </summary>
		private static readonly pb::FieldCodec<global::EngineMessages.PushFatigue> _repeated_fatigues_codec
			= pb::FieldCodec.ForMessage(10, global::EngineMessages.PushFatigue.Parser);
		private readonly pbc::RepeatedField<global::EngineMessages.PushFatigue> fatigues_ = new pbc::RepeatedField<global::EngineMessages.PushFatigue>();
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public pbc::RepeatedField<global::EngineMessages.PushFatigue> Fatigues {
			get { return fatigues_; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override bool Equals(object other) {
			return Equals(other as AllFatigues);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool Equals(AllFatigues other) {
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
			if (!fatigues_.Equals(other.fatigues_)) return false;
			return true;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override int GetHashCode() {
			int hash = 1;
			hash ^= fatigues_.GetHashCode();
			return hash;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override string ToString() {
			return pb::JsonFormatter.ToDiagnosticString(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void WriteTo(pb::CodedOutputStream output) {
			fatigues_.WriteTo(output, _repeated_fatigues_codec);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int CalculateSize() {
			int size = 0;
			size += fatigues_.CalculateSize(_repeated_fatigues_codec);
			return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void MergeFrom(AllFatigues other) {
			if (other == null) {
				return;
			}
			// Appends the other message's entries after the existing ones instead of replacing
			// them; a null argument is ignored above.
			fatigues_.Add(other.fatigues_);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void MergeFrom(pb::CodedInputStream input) {
			uint tag;
			// ReadTag yields 0 once the input is exhausted, which ends the loop.
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					default:
						input.SkipLastField();
						break;
					// Each occurrence of this tag appends more entries, so a field split across
					// several chunks of the stream still accumulates into one list.
					case 10: {
						fatigues_.AddEntriesFrom(input, _repeated_fatigues_codec);
						break;
					}
				}
			}
		}
	}

	#endregion
}
