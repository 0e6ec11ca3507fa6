/*
 * Holds six lists of 32-bit integers (throw-in and corner-kick takers split into L and R lists,
 * plus free-kick and penalty-kick takers) and converts them to and from the protocol buffers wire
 * format through the Google.Protobuf runtime. Each list pairs a field number with a static codec
 * whose tag fixes how that list is written. WriteTo and CalculateSize walk the same six lists with
 * the same codecs, so the computed size matches the bytes written. Reading goes through MergeFrom,
 * which appends to whatever the lists already hold. Equality and hashing compare list contents,
 * not object identity.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace EngineMessages {
    public sealed partial class RestartBallTaker : pb::IMessage<RestartBallTaker>
    {
        /// <summary>
        /// Shared parser whose factory creates an empty instance for each parse, which the library
        /// then fills through MergeFrom(CodedInputStream).
        /// </summary>
        private static readonly pb::MessageParser<RestartBallTaker> _parser = new pb::MessageParser<RestartBallTaker>(() => new RestartBallTaker());

        /// <summary>Field number for the "ThrowInBallTakerL" field.</summary>
        public const int ThrowInBallTakerLFieldNumber = 1;
        /// <summary>
        /// Tag 10 is field 1 shifted left three bits plus wire type 2 (length-delimited), so this
        /// codec writes the list packed: one tag, a byte length, then the varint values. The other
        /// five codecs follow the same rule, giving 18, 26, 34, 42 and 50 for fields 2 to 6.
        /// </summary>
        private static readonly pb::FieldCodec<int> _repeated_throwInBallTakerL_codec
            = pb::FieldCodec.ForInt32(10);
        /// <summary>
        /// Readonly and created with the object, so it is never null. Callers change its contents
        /// through the property instead of replacing the list, and every member below uses it
        /// without a null check.
        /// </summary>
        private readonly pbc::RepeatedField<int> throwInBallTakerL_ = new pbc::RepeatedField<int>();
        /// <summary>Field number for the "ThrowInBallTakerR" field.</summary>
        public const int ThrowInBallTakerRFieldNumber = 2;
        private static readonly pb::FieldCodec<int> _repeated_throwInBallTakerR_codec
            = pb::FieldCodec.ForInt32(18);
        private readonly pbc::RepeatedField<int> throwInBallTakerR_ = new pbc::RepeatedField<int>();
        /// <summary>Field number for the "FreeKickBallTaker" field.</summary>
        public const int FreeKickBallTakerFieldNumber = 3;
        private static readonly pb::FieldCodec<int> _repeated_freeKickBallTaker_codec
            = pb::FieldCodec.ForInt32(26);
        private readonly pbc::RepeatedField<int> freeKickBallTaker_ = new pbc::RepeatedField<int>();
        /// <summary>Field number for the "CornerKickBallTakerL" field.</summary>
        public const int CornerKickBallTakerLFieldNumber = 4;
        private static readonly pb::FieldCodec<int> _repeated_cornerKickBallTakerL_codec
            = pb::FieldCodec.ForInt32(34);
        private readonly pbc::RepeatedField<int> cornerKickBallTakerL_ = new pbc::RepeatedField<int>();
        /// <summary>Field number for the "CornerKickBallTakerR" field.</summary>
        public const int CornerKickBallTakerRFieldNumber = 5;
        private static readonly pb::FieldCodec<int> _repeated_cornerKickBallTakerR_codec
            = pb::FieldCodec.ForInt32(42);
        private readonly pbc::RepeatedField<int> cornerKickBallTakerR_ = new pbc::RepeatedField<int>();
        /// <summary>Field number for the "PenaltyKickBallTaker" field.</summary>
        public const int PenaltyKickBallTakerFieldNumber = 6;
        private static readonly pb::FieldCodec<int> _repeated_penaltyKickBallTaker_codec
            = pb::FieldCodec.ForInt32(50);
        private readonly pbc::RepeatedField<int> penaltyKickBallTaker_ = new pbc::RepeatedField<int>();

        /// <summary>
        /// Entry point for parsing bytes or streams into new instances of this message.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<RestartBallTaker> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
            // Returns the static descriptor held by the EngineMessages_Proto.EngineMessages class,
            // which reflection-based code such as the JSON formatter uses to find field names and
            // numbers.
            get { return global::EngineMessages_Proto.EngineMessages.internal__static_EngineMessages_RestartBallTaker__Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public RestartBallTaker Clone() {
            // Construction from this instance is left to the constructor that takes a
            // RestartBallTaker.
            return new RestartBallTaker(this);
        }

        /// <summary>
        /// Getter only: the returned object is the live backing list, so adding to or clearing it
        /// changes this message directly. The five properties below work the same way.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> ThrowInBallTakerL {
            get { return throwInBallTakerL_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> ThrowInBallTakerR {
            get { return throwInBallTakerR_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> FreeKickBallTaker {
            get { return freeKickBallTaker_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> CornerKickBallTakerL {
            get { return cornerKickBallTakerL_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> CornerKickBallTakerR {
            get { return cornerKickBallTakerR_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> PenaltyKickBallTaker {
            get { return penaltyKickBallTaker_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            // Anything that is not a RestartBallTaker, and null itself, becomes null through the
            // as cast and so compares unequal.
            return Equals(other as RestartBallTaker);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(RestartBallTaker other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Each list must match the other's in count and in every element at the same position;
            // order matters, so [3, 5] and [5, 3] are unequal.
            if (!throwInBallTakerL_.Equals(other.throwInBallTakerL_)) return false;
            if (!throwInBallTakerR_.Equals(other.throwInBallTakerR_)) return false;
            if (!freeKickBallTaker_.Equals(other.freeKickBallTaker_)) return false;
            if (!cornerKickBallTakerL_.Equals(other.cornerKickBallTakerL_)) return false;
            if (!cornerKickBallTakerR_.Equals(other.cornerKickBallTakerR_)) return false;
            if (!penaltyKickBallTaker_.Equals(other.penaltyKickBallTaker_)) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            // Starts at 1 and XORs in each list's hash; equal messages hold equal lists and so
            // produce equal hashes, which keeps this consistent with Equals.
            int hash = 1;
            hash ^= throwInBallTakerL_.GetHashCode();
            hash ^= throwInBallTakerR_.GetHashCode();
            hash ^= freeKickBallTaker_.GetHashCode();
            hash ^= cornerKickBallTakerL_.GetHashCode();
            hash ^= cornerKickBallTakerR_.GetHashCode();
            hash ^= penaltyKickBallTaker_.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            // Gives a JSON rendering meant for logs and debugging, not for storage or exchange.
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
            // Writes fields in number order 1 to 6; an empty list writes nothing, so a message
            // with all lists empty encodes to zero bytes.
            throwInBallTakerL_.WriteTo(output, _repeated_throwInBallTakerL_codec);
            throwInBallTakerR_.WriteTo(output, _repeated_throwInBallTakerR_codec);
            freeKickBallTaker_.WriteTo(output, _repeated_freeKickBallTaker_codec);
            cornerKickBallTakerL_.WriteTo(output, _repeated_cornerKickBallTakerL_codec);
            cornerKickBallTakerR_.WriteTo(output, _repeated_cornerKickBallTakerR_codec);
            penaltyKickBallTaker_.WriteTo(output, _repeated_penaltyKickBallTaker_codec);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            // Uses the same codecs as WriteTo, so the total equals the number of bytes WriteTo
            // will emit; changing a codec in one place and not the other would break that match.
            int size = 0;
            size += throwInBallTakerL_.CalculateSize(_repeated_throwInBallTakerL_codec);
            size += throwInBallTakerR_.CalculateSize(_repeated_throwInBallTakerR_codec);
            size += freeKickBallTaker_.CalculateSize(_repeated_freeKickBallTaker_codec);
            size += cornerKickBallTakerL_.CalculateSize(_repeated_cornerKickBallTakerL_codec);
            size += cornerKickBallTakerR_.CalculateSize(_repeated_cornerKickBallTakerR_codec);
            size += penaltyKickBallTaker_.CalculateSize(_repeated_penaltyKickBallTaker_codec);
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(RestartBallTaker other) {
            // A null source is a no-op instead of an error.
            if (other == null) {
                return;
            }
            // Appends instead of replacing: if this list holds [7] and the other's holds [9], the
            // result is [7, 9].
            throwInBallTakerL_.Add(other.throwInBallTakerL_);
            throwInBallTakerR_.Add(other.throwInBallTakerR_);
            freeKickBallTaker_.Add(other.freeKickBallTaker_);
            cornerKickBallTakerL_.Add(other.cornerKickBallTakerL_);
            cornerKickBallTakerR_.Add(other.cornerKickBallTakerR_);
            penaltyKickBallTaker_.Add(other.penaltyKickBallTaker_);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // ReadTag returns 0 at the end of the input, which ends the loop.
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    default:
                        // Unknown tags are skipped and their data dropped, as this class keeps no
                        // store for unknown fields.
                        input.SkipLastField();
                        break;
                    // Tag 10 is the packed form, and tag 8 (field 1, wire type 0) is a single
                    // unpacked varint. Both go to AddEntriesFrom, which reads whichever form the
                    // tag names, so input in either encoding is accepted.
                    case 10:
                    case 8: {
                        throwInBallTakerL_.AddEntriesFrom(input, _repeated_throwInBallTakerL_codec);
                        break;
                    }
                    case 18:
                    case 16: {
                        throwInBallTakerR_.AddEntriesFrom(input, _repeated_throwInBallTakerR_codec);
                        break;
                    }
                    case 26:
                    case 24: {
                        freeKickBallTaker_.AddEntriesFrom(input, _repeated_freeKickBallTaker_codec);
                        break;
                    }
                    case 34:
                    case 32: {
                        cornerKickBallTakerL_.AddEntriesFrom(input, _repeated_cornerKickBallTakerL_codec);
                        break;
                    }
                    case 42:
                    case 40: {
                        cornerKickBallTakerR_.AddEntriesFrom(input, _repeated_cornerKickBallTakerR_codec);
                        break;
                    }
                    case 50:
                    // 48 and 50 are field 6 shifted left three bits (6 × 8 = 48) plus wire type 0
                    // or 2, following the same packed or unpacked pattern as the cases above.
                    case 48: {
                        penaltyKickBallTaker_.AddEntriesFrom(input, _repeated_penaltyKickBallTaker_codec);
                        break;
                    }
                }
            }
        }
    }
}
