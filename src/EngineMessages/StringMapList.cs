/*
 * Wraps an ordered list of StringMap entries as a protobuf message whose only field, number 1,
 * repeats. One shared codec with tag 10 drives writing, sizing and reading, so each entry travels
 * as its own length-delimited submessage. The list is created once and never replaced, and callers
 * change it in place through the Keyvalues getter. Because it is a list and not a map, nothing
 * stops two entries from having the same Key, and both merge paths append rather than replace.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace EngineMessages
{
public sealed partial class StringMapList : pb::IMessage<StringMapList>
{
	public const int KeyvaluesFieldNumber = 1;
	/// <summary>
	/// Tag 10 is (1 &lt;&lt; 3) | 2: field 1, length-delimited, and StringMap.Parser decodes each
	/// entry.
	/// </summary>
	private static readonly pb::FieldCodec<StringMap> _repeated_keyvalues_codec
		= pb::FieldCodec.ForMessage(10, StringMap.Parser);
	private readonly pbc::RepeatedField<StringMap> keyvalues_ = new pbc::RepeatedField<StringMap>();
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public static pb::MessageParser<StringMapList> Parser { get { return _parser; } }
	private static readonly pb::MessageParser<StringMapList> _parser = new pb::MessageParser<StringMapList>(() => new StringMapList());

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public static pbr::MessageDescriptor Descriptor
	{
		get
		{
			return global::EngineMessages.EngineMessagesReflection.Descriptor.FindTypeByName<pbr::MessageDescriptor>("StringMapList");
		}
	}
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	pbr::MessageDescriptor pb::IMessage.Descriptor
	{
		get
		{
			return Descriptor;
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public StringMapList Clone()
	{
		StringMapList clone = new StringMapList();
		// The clone gets its own list, filled from keyvalues_.Clone(), so adding or removing
		// entries in one list leaves the other unchanged.
		clone.keyvalues_.Add(keyvalues_.Clone());
		return clone;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public pbc::RepeatedField<StringMap> Keyvalues
	{
		get { return keyvalues_; }
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public override bool Equals(object other)
	{
		return Equals(other as StringMapList);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public bool Equals(StringMapList other)
	{
		if (ReferenceEquals(other, null))
		{
			return false;
		}
		if (ReferenceEquals(other, this))
		{
			return true;
		}
		if (!keyvalues_.Equals(other.keyvalues_)) return false;
		return true;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public override int GetHashCode()
	{
		int hash = 1;
		// Unlike in StringMap, the list's hash is always mixed in, even when the list is empty.
		hash ^= keyvalues_.GetHashCode();
		return hash;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public override string ToString()
	{
		return pb::JsonFormatter.ToDiagnosticString(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public void WriteTo(pb::CodedOutputStream output)
	{
		keyvalues_.WriteTo(output, _repeated_keyvalues_codec);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public int CalculateSize()
	{
		int size = 0;
		size += keyvalues_.CalculateSize(_repeated_keyvalues_codec);
		return size;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public void MergeFrom(StringMapList other)
	{
		if (other == null)
		{
			return;
		}
		// Appends every entry of other after the current ones; existing entries with the same key
		// remain, so duplicates can build up.
		keyvalues_.Add(other.keyvalues_);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public void MergeFrom(pb::CodedInputStream input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0)
		{
			switch (tag)
			{
				default:
					input.SkipLastField();
					break;
				case 10:
					// Each tag-10 occurrence appends what it reads, so entries spread anywhere in
					// the stream all collect in the order they appear.
					keyvalues_.AddEntriesFrom(input, _repeated_keyvalues_codec);
					break;
			}
		}
	}
}
}
