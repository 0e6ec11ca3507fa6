/*
 * A protobuf message with no fields. It writes nothing and sizes to 0. When parsed, it skips every
 * field it meets until the input ends. Every instance is therefore interchangeable, and Clone,
 * Equals and GetHashCode reflect that.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace EngineMessages {
	#region Messages
	/// <summary>
	/// One entry of AllFatigues (field 1). No field of it is read or written anywhere, so it declares
	/// none; fields on the wire are skipped when parsed.
	/// </summary>
	public sealed class PushFatigue : pb::IMessage<PushFatigue>, pb::IMessage,
	  global::System.IEquatable<PushFatigue>, pb::IDeepCloneable<PushFatigue> {
		private static readonly pb::MessageParser<PushFatigue> _parser = new pb::MessageParser<PushFatigue>(() => new PushFatigue());

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static pb::MessageParser<PushFatigue> Parser { get { return _parser; } }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static pbr::MessageDescriptor Descriptor {
			get { return global::EngineMessages.AllFatiguesReflection.Descriptor.MessageTypes[1]; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		pbr::MessageDescriptor pb::IMessage.Descriptor {
			get { return Descriptor; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public PushFatigue Clone() {
			// There is nothing to copy, so a new empty instance is a full clone.
			return new PushFatigue();
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override bool Equals(object other) {
			return Equals(other as PushFatigue);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool Equals(PushFatigue other) {
			// Any non-null PushFatigue is equal to any other, since there is no state to compare.
			return !ReferenceEquals(other, null);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override int GetHashCode() {
			// A constant hash stays consistent with Equals, under which all instances are equal.
			return 1;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override string ToString() {
			return pb::JsonFormatter.ToDiagnosticString(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void WriteTo(pb::CodedOutputStream output) {
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int CalculateSize() {
			// Zero bytes; when nested in another message, an entry still costs its own tag and a
			// zero length byte there.
			return 0;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void MergeFrom(PushFatigue other) {
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void MergeFrom(pb::CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					default:
						// Reading stops only when ReadTag returns 0, at the end of the input or of
						// the nested length limit, so the whole input is consumed.
						input.SkipLastField();
						break;
				}
			}
		}
	}

	#endregion
}
