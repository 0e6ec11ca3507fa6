/*
 * Defines three protobuf message types for chat data: AllChatMsgs holds two repeated sub-message
 * lists, one of ChatRequestEnergy records and one of ChatText records, while ChatRequestEnergy and
 * ChatSysMsg carry flat scalar fields, plus a packed int list in ChatRequestEnergy. Every type
 * follows the same cycle. Parser creates an empty instance, and MergeFrom(CodedInputStream) fills
 * it by dispatching on wire tags. CalculateSize and WriteTo walk the fields in the same order and
 * skip zero or empty scalars, so the reported size matches the bytes written. Descriptors are
 * looked up by position in SvQueryRankReflection's message list.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Srv {
	
	/// <summary>
	/// Container message whose only state is two readonly lists; an absent field parses to an empty
	/// list, never to null.
	/// </summary>
	public sealed class AllChatMsgs : pb::IMessage<AllChatMsgs> {
		public const int AllRequestEnergysFieldNumber = 1;
		/// <summary>
		/// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2), the length-delimited form every
		/// embedded message uses, and it must match case 10 in MergeFrom.
		/// </summary>
		private static readonly pb::FieldCodec<global::Srv.ChatRequestEnergy> _repeated_allRequestEnergys_codec
		  = pb::FieldCodec.ForMessage(10, global::Srv.ChatRequestEnergy.Parser);
		/// <summary>
		/// Created once and never replaced, so callers edit entries through AllRequestEnergys
		/// instead of assigning a new list.
		/// </summary>
		private readonly pbc::RepeatedField<global::Srv.ChatRequestEnergy> allRequestEnergys_ = new pbc::RepeatedField<global::Srv.ChatRequestEnergy>();
		
		public const int AllTextFieldNumber = 2;
		/// <summary>
		/// Tag 18 is field 2 with wire type 2 (2 &lt;&lt; 3 | 2), matching case 18 in MergeFrom.
		/// </summary>
		private static readonly pb::FieldCodec<global::Srv.ChatText> _repeated_allText_codec
		  = pb::FieldCodec.ForMessage(18, global::Srv.ChatText.Parser);
		private readonly pbc::RepeatedField<global::Srv.ChatText> allText_ = new pbc::RepeatedField<global::Srv.ChatText>();
		
		/// <summary>
		/// The factory hands each parse a fresh empty instance, which MergeFrom then fills from the
		/// stream.
		/// </summary>
		private static readonly pb::MessageParser<AllChatMsgs> _parser = new pb::MessageParser<AllChatMsgs>(() => new AllChatMsgs());
		[global::System.Diagnostics.DebuggerNonUserCode] public static pb::MessageParser<AllChatMsgs> Parser { get { return _parser; } }
		[global::System.Diagnostics.DebuggerNonUserCode] public static pbr::MessageDescriptor Descriptor {
		  // The index selects this message by its position in the reflection descriptor's message
		  // list, so it must match where AllChatMsgs sits in that list.
		  get { return global::Srv.SvQueryRankReflection.Descriptor.MessageTypes[14]; }
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		pbr::MessageDescriptor pb::IMessage.Descriptor {
		  get { return Descriptor; }
		}
		[global::System.Diagnostics.DebuggerNonUserCode]
		public AllChatMsgs Clone() {
		  AllChatMsgs clone = new AllChatMsgs();
		  clone.allRequestEnergys_.Add(allRequestEnergys_.Clone());
		  clone.allText_.Add(allText_.Clone());
		  return clone;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public pbc::RepeatedField<global::Srv.ChatRequestEnergy> AllRequestEnergys {
		  get { return allRequestEnergys_; }
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public pbc::RepeatedField<global::Srv.ChatText> AllText {
		  get { return allText_; }
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public override bool Equals(object other) {
		  return Equals(other as AllChatMsgs);
		}
		[global::System.Diagnostics.DebuggerNonUserCode]
		public bool Equals(AllChatMsgs other) {
		  if (ReferenceEquals(other, null)) {
		    return false;
		  }
		  if (ReferenceEquals(other, this)) {
		    return true;
		  }
		  if(!allRequestEnergys_.Equals(other.allRequestEnergys_)) return false;
		  if(!allText_.Equals(other.allText_)) return false;
		  return true;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public override int GetHashCode() {
		  // XOR of the list hashes keeps the hash in line with Equals, since equal lists give
		  // equal hashes.
		  int hash = 1;
		  hash ^= allRequestEnergys_.GetHashCode();
		  hash ^= allText_.GetHashCode();
		  return hash;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public override string ToString() {
		  return pb::JsonFormatter.ToDiagnosticString(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public void WriteTo(pb::CodedOutputStream output) {
		  allRequestEnergys_.WriteTo(output, _repeated_allRequestEnergys_codec);
		  allText_.WriteTo(output, _repeated_allText_codec);
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public int CalculateSize() {
		  // This must count exactly what WriteTo emits, because the result is used to size buffers
		  // and length prefixes.
		  int size = 0;
		  size += allRequestEnergys_.CalculateSize(_repeated_allRequestEnergys_codec);
		  size += allText_.CalculateSize(_repeated_allText_codec);
		  return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public void MergeFrom(AllChatMsgs other) {
		  // A null source is ignored instead of throwing.
		  if (other == null) {
		    return;
		  }
		  // Entries are appended, not replaced: merging a message with two ChatText entries into
		  // one with three leaves five.
		  allRequestEnergys_.Add(other.allRequestEnergys_);
		  allText_.Add(other.allText_);
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public void MergeFrom(pb::CodedInputStream input) {
		  uint tag;
		  // ReadTag returns 0 at the end of the input or of the current length limit, which ends
		  // the loop.
		  while ((tag = input.ReadTag()) != 0) {
		    switch(tag) {
		      default:
		        // Unrecognized tags are skipped and not stored, so writing the message again drops
		        // any fields this class does not declare.
		        input.SkipLastField();
		        break;
		      case 10: {
		        // Each occurrence of tag 10 adds one entry, so field 1 entries may arrive
		        // interleaved with field 2 entries and still land in order.
		        allRequestEnergys_.AddEntriesFrom(input, _repeated_allRequestEnergys_codec);
		        break;
		      }
		      case 18: {
		        allText_.AddEntriesFrom(input, _repeated_allText_codec);
		        break;
		      }
		    }
		  }
		}
		static AllChatMsgs() {
		}
	}
	/// <summary>
	/// Flat record of five int32 scalars and one int list; all scalars default to 0, and 0 also
	/// means "not set" on the wire and during merges.
	/// </summary>
	public sealed class ChatRequestEnergy : pb::IMessage<ChatRequestEnergy> {
		public const int UserIdFieldNumber = 1;
		private int userId_;
		[global::System.Diagnostics.DebuggerNonUserCode]
		public int UserId { get { return userId_; } set { userId_ = value; } }
		public const int NowCountFieldNumber = 2;
		private int nowCount_;
		[global::System.Diagnostics.DebuggerNonUserCode]
		public int NowCount { get { return nowCount_; } set { nowCount_ = value; } }
		public const int UtcTimeFieldNumber = 3;
		private int utcTime_;
		[global::System.Diagnostics.DebuggerNonUserCode]
		public int UtcTime { get { return utcTime_; } set { utcTime_ = value; } }
		public const int MaxCountFieldNumber = 4;
		private int maxCount_;
		[global::System.Diagnostics.DebuggerNonUserCode]
		public int MaxCount { get { return maxCount_; } set { maxCount_ = value; } }
		public const int HelpListFieldNumber = 5;
		private static readonly pb::FieldCodec<int> _repeated_helpList_codec
		  = pb::FieldCodec.ForInt32(42);
		private readonly pbc::RepeatedField<int> helpList_ = new pbc::RepeatedField<int>();
		[global::System.Diagnostics.DebuggerNonUserCode]
		public pbc::RepeatedField<int> HelpList {
		  get { return helpList_; }
		}

		public const int PerHelpAddEnergyCountFieldNumber = 6;
		private int perHelpAddEnergyCount_;
		[global::System.Diagnostics.DebuggerNonUserCode]
		public int PerHelpAddEnergyCount { get { return perHelpAddEnergyCount_; } set { perHelpAddEnergyCount_ = value; } }
		
		private static readonly pb::MessageParser<ChatRequestEnergy> _parser = new pb::MessageParser<ChatRequestEnergy>(() => new ChatRequestEnergy());
		[global::System.Diagnostics.DebuggerNonUserCode] public static pb::MessageParser<ChatRequestEnergy> Parser { get { return _parser; } }
		[global::System.Diagnostics.DebuggerNonUserCode] public static pbr::MessageDescriptor Descriptor {
		  get { return global::Srv.SvQueryRankReflection.Descriptor.MessageTypes[15]; }
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		pbr::MessageDescriptor pb::IMessage.Descriptor {
		  get { return Descriptor; }
		}
		[global::System.Diagnostics.DebuggerNonUserCode]
		public ChatRequestEnergy Clone() {
		  ChatRequestEnergy clone = new ChatRequestEnergy();
		  clone.UserId = UserId;
		  clone.NowCount = NowCount;
		  clone.UtcTime = UtcTime;
		  clone.MaxCount = MaxCount;
		  // Adding the source list copies the ints, so the clone's HelpList is independent of the
		  // original's.
		  clone.helpList_.Add(helpList_);
		  clone.PerHelpAddEnergyCount = PerHelpAddEnergyCount;
		  return clone;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public override bool Equals(object other) {
		  return Equals(other as ChatRequestEnergy);
		}
		[global::System.Diagnostics.DebuggerNonUserCode]
		public bool Equals(ChatRequestEnergy other) {
		  if (ReferenceEquals(other, null)) {
		    return false;
		  }
		  if (ReferenceEquals(other, this)) {
		    return true;
		  }
		  // Scalars compare by value; HelpList compares element by element in order.
		  if (UserId != other.UserId) return false;
		  if (NowCount != other.NowCount) return false;
		  if (UtcTime != other.UtcTime) return false;
		  if (MaxCount != other.MaxCount) return false;
		  if(!helpList_.Equals(other.helpList_)) return false;
		  if (PerHelpAddEnergyCount != other.PerHelpAddEnergyCount) return false;
		  return true;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public override int GetHashCode() {
		  int hash = 1;
		  if (UserId != 0) hash ^= UserId.GetHashCode();
		  if (NowCount != 0) hash ^= NowCount.GetHashCode();
		  if (UtcTime != 0) hash ^= UtcTime.GetHashCode();
		  if (MaxCount != 0) hash ^= MaxCount.GetHashCode();
		  hash ^= helpList_.GetHashCode();
		  if (PerHelpAddEnergyCount != 0) hash ^= PerHelpAddEnergyCount.GetHashCode();
		  return hash;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public override string ToString() {
		  return pb::JsonFormatter.ToDiagnosticString(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public void WriteTo(pb::CodedOutputStream output) {
		  // Following the proto3 rule, a zero scalar is not written and a reader sees 0 again; tag
		  // 8 is field 1 with wire type 0 (varint).
		  if (UserId != 0) {
		    output.WriteRawTag(8);
		    output.WriteInt32(UserId);
		  }
		  if (NowCount != 0) {
		    output.WriteRawTag(16);
		    output.WriteInt32(NowCount);
		  }
		  if (UtcTime != 0) {
		    output.WriteRawTag(24);
		    output.WriteInt32(UtcTime);
		  }
		  if (MaxCount != 0) {
		    output.WriteRawTag(32);
		    output.WriteInt32(MaxCount);
		  }
		  // HelpList is written between fields 4 and 6 so fields go out in field-number order; an
		  // empty list writes nothing.
		  helpList_.WriteTo(output, _repeated_helpList_codec);
		  if (PerHelpAddEnergyCount != 0) {
		    output.WriteRawTag(48);
		    output.WriteInt32(PerHelpAddEnergyCount);
		  }
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public int CalculateSize() {
		  int size = 0;
		  if (UserId != 0) {
		    // The 1 is the tag byte, since field numbers below 16 fit in one byte. UserId 300
		    // takes 2 varint bytes, 3 in total; a negative value is sign-extended to 10 varint
		    // bytes, 11 in total.
		    size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserId);
		  }
		  if (NowCount != 0) {
		    size += 1 + pb::CodedOutputStream.ComputeInt32Size(NowCount);
		  }
		  if (UtcTime != 0) {
		    size += 1 + pb::CodedOutputStream.ComputeInt32Size(UtcTime);
		  }
		  if (MaxCount != 0) {
		    size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxCount);
		  }
		  size += helpList_.CalculateSize(_repeated_helpList_codec);
		  if (PerHelpAddEnergyCount != 0) {
		    size += 1 + pb::CodedOutputStream.ComputeInt32Size(PerHelpAddEnergyCount);
		  }
		  return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public void MergeFrom(ChatRequestEnergy other) {
		  if (other == null) {
		    return;
		  }
		  // A zero in other cannot be told apart from unset, so a merge never resets a field to 0:
		  // merging NowCount 0 into NowCount 7 leaves 7.
		  if (other.UserId != 0) {
		    UserId = other.UserId;
		  }
		  if (other.NowCount != 0) {
		    NowCount = other.NowCount;
		  }
		  if (other.UtcTime != 0) {
		    UtcTime = other.UtcTime;
		  }
		  if (other.MaxCount != 0) {
		    MaxCount = other.MaxCount;
		  }
		  // HelpList is appended, so [1, 2] merged with [3] gives [1, 2, 3].
		  helpList_.Add(other.helpList_);
		  if (other.PerHelpAddEnergyCount != 0) {
		    PerHelpAddEnergyCount = other.PerHelpAddEnergyCount;
		  }
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public void MergeFrom(pb::CodedInputStream input) {
		  uint tag;
		  while ((tag = input.ReadTag()) != 0) {
		    switch(tag) {
		      default:
		        input.SkipLastField();
		        break;
		      case 8: {
		        // If a scalar tag appears more than once, the last value read wins.
		        UserId = input.ReadInt32();
		        break;
		      }
		      case 16: {
		        NowCount = input.ReadInt32();
		        break;
		      }
		      case 24: {
		        UtcTime = input.ReadInt32();
		        break;
		      }
		      case 32: {
		        MaxCount = input.ReadInt32();
		        break;
		      }
		      // Tag 40 is the unpacked varint form of field 5 and tag 42 the packed form; both go
		      // to AddEntriesFrom, which reads either encoding.
		      case 42:
		      case 40: {
		        helpList_.AddEntriesFrom(input, _repeated_helpList_codec);
		        break;
		      }
		      case 48: {
		        PerHelpAddEnergyCount = input.ReadInt32();
		        break;
		      }
		    }
		  }
		}
		static ChatRequestEnergy() {
		}
	}
	/// <summary>
	/// Holds one string and one int32; Content starts as the empty string and cannot become null
	/// through its setter.
	/// </summary>
	public sealed class ChatSysMsg : pb::IMessage<ChatSysMsg> {
		public const int ContentFieldNumber = 1;
		private string content_ = "";
		[global::System.Diagnostics.DebuggerNonUserCode]
		public string Content {
		  get { return content_; }
		  // CheckNotNull throws ArgumentNullException on null, which keeps the Content.Length
		  // checks in the other methods from meeting null.
		  set { content_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
		}
		public const int UtcTimeFieldNumber = 2;
		private int utcTime_;
		[global::System.Diagnostics.DebuggerNonUserCode]
		public int UtcTime { get { return utcTime_; } set { utcTime_ = value; } }
		
		private static readonly pb::MessageParser<ChatSysMsg> _parser = new pb::MessageParser<ChatSysMsg>(() => new ChatSysMsg());
		[global::System.Diagnostics.DebuggerNonUserCode] public static pb::MessageParser<ChatSysMsg> Parser { get { return _parser; } }
		[global::System.Diagnostics.DebuggerNonUserCode] public static pbr::MessageDescriptor Descriptor {
		  get { return global::Srv.SvQueryRankReflection.Descriptor.MessageTypes[16]; }
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		pbr::MessageDescriptor pb::IMessage.Descriptor {
		  get { return Descriptor; }
		}
		[global::System.Diagnostics.DebuggerNonUserCode]
		public ChatSysMsg Clone() {
		  ChatSysMsg clone = new ChatSysMsg();
		  clone.Content = Content;
		  clone.UtcTime = UtcTime;
		  return clone;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public override bool Equals(object other) {
		  return Equals(other as ChatSysMsg);
		}
		[global::System.Diagnostics.DebuggerNonUserCode]
		public bool Equals(ChatSysMsg other) {
		  if (ReferenceEquals(other, null)) {
		    return false;
		  }
		  if (ReferenceEquals(other, this)) {
		    return true;
		  }
		  // String inequality is ordinal, so texts differing only in case or Unicode normalization
		  // count as different.
		  if (Content != other.Content) return false;
		  if (UtcTime != other.UtcTime) return false;
		  return true;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public override int GetHashCode() {
		  int hash = 1;
		  if (Content.Length != 0) hash ^= Content.GetHashCode();
		  if (UtcTime != 0) hash ^= UtcTime.GetHashCode();
		  return hash;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public override string ToString() {
		  return pb::JsonFormatter.ToDiagnosticString(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public void WriteTo(pb::CodedOutputStream output) {
		  // An empty string is treated like an unset field and is not written; tag 10 is field 1
		  // with wire type 2.
		  if (Content.Length != 0) {
		    output.WriteRawTag(10);
		    output.WriteString(Content);
		  }
		  if (UtcTime != 0) {
		    output.WriteRawTag(16);
		    output.WriteInt32(UtcTime);
		  }
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public int CalculateSize() {
		  int size = 0;
		  if (Content.Length != 0) {
		    // ComputeStringSize counts the UTF-8 byte length plus its varint length prefix, so
		    // "hi" adds 1 tag byte + 1 + 2 = 4 bytes.
		    size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
		  }
		  if (UtcTime != 0) {
		    size += 1 + pb::CodedOutputStream.ComputeInt32Size(UtcTime);
		  }
		  return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public void MergeFrom(ChatSysMsg other) {
		  if (other == null) {
		    return;
		  }
		  // An empty Content in other never clears a non-empty Content here, just as a zero
		  // UtcTime never clears a set one.
		  if (other.Content.Length != 0) {
		    Content = other.Content;
		  }
		  if (other.UtcTime != 0) {
		    UtcTime = other.UtcTime;
		  }
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public void MergeFrom(pb::CodedInputStream input) {
		  uint tag;
		  while ((tag = input.ReadTag()) != 0) {
		    switch(tag) {
		      default:
		        input.SkipLastField();
		        break;
		      case 10: {
		        // ReadString decodes the UTF-8 payload, and a later tag 10 overwrites an earlier
		        // one.
		        Content = input.ReadString();
		        break;
		      }
		      case 16: {
		        UtcTime = input.ReadInt32();
		        break;
		      }
		    }
		  }
		}
		static ChatSysMsg() {
		}
	}
}
