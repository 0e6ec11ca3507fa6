/*
 * Holds one key/value pair of strings as a protobuf message, with field 1 for the key and field 2
 * for the value, both starting as empty strings. The setters reject null, so the Length checks in
 * the other methods never meet a null. WriteTo, CalculateSize and the object MergeFrom all treat
 * an empty string as absent, so after a round trip an empty value cannot be told apart from an
 * unset one. Parsing goes through the static Parser, which creates a fresh instance and fills it
 * through MergeFrom(CodedInputStream).
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace EngineMessages
{
public sealed partial class StringMap : pb::IMessage<StringMap>
{
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public static pb::MessageParser<StringMap> Parser { get { return _parser; } }
	public const int KeyFieldNumber = 1;
	private string key_ = "";
	public const int ValueFieldNumber = 2;
	private string value_ = "";
	/// <summary>
	/// Shared parser whose factory gives each parse a new empty instance for the stream MergeFrom
	/// to fill.
	/// </summary>
	private static readonly pb::MessageParser<StringMap> _parser = new pb::MessageParser<StringMap>(() => new StringMap());

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public static pbr::MessageDescriptor Descriptor
	{
		get
		{
			return global::EngineMessages.EngineMessagesReflection.Descriptor.FindTypeByName<pbr::MessageDescriptor>("StringMap");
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
	public StringMap Clone()
	{
		StringMap clone = new StringMap();
		clone.key_ = key_;
		clone.value_ = value_;
		return clone;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public string Key
	{
		get
		{
			return key_;
		}
		set
		{
			key_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public string Value
	{
		get
		{
			return value_;
		}
		set
		{
			value_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public override bool Equals(object other)
	{
		return Equals(other as StringMap);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public bool Equals(StringMap other)
	{
		if (ReferenceEquals(other, null))
		{
			return false;
		}
		if (ReferenceEquals(other, this))
		{
			return true;
		}
		if (Key != other.Key) return false;
		if (Value != other.Value) return false;
		return true;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public override int GetHashCode()
	{
		int hash = 1;
		// Empty strings are left out of the hash, so a default instance hashes to 1, and instances
		// that are equal under Equals get the same hash.
		if (Key.Length != 0) hash ^= Key.GetHashCode();
		if (Value.Length != 0) hash ^= Value.GetHashCode();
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
		if (Key.Length != 0)
		{
			// Tag 10 is (1 << 3) | 2: field 1 with wire type 2, which is length-delimited.
			output.WriteRawTag(10);
			output.WriteString(Key);
		}
		if (Value.Length != 0)
		{
			// Tag 18 is (2 << 3) | 2: field 2, also length-delimited.
			output.WriteRawTag(18);
			output.WriteString(Value);
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public int CalculateSize()
	{
		int size = 0;
		if (Key.Length != 0)
		{
			// One byte for the tag, plus the length prefix and the UTF-8 bytes; for the Key "ab"
			// that is 1 + 1 + 2 = 4.
			size += 1 + pb::CodedOutputStream.ComputeStringSize(Key);
		}
		if (Value.Length != 0)
		{
			size += 1 + pb::CodedOutputStream.ComputeStringSize(Value);
		}
		return size;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public void MergeFrom(StringMap other)
	{
		if (other == null)
		{
			return;
		}
		// Only non-empty fields overwrite, so merging a default instance changes nothing.
		if (other.Key.Length != 0)
		{
			Key = other.Key;
		}
		if (other.Value.Length != 0)
		{
			Value = other.Value;
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public void MergeFrom(pb::CodedInputStream input)
	{
		uint tag;
		// ReadTag returns 0 at the end of input, which ends the loop; if a field appears twice,
		// the later value wins.
		while ((tag = input.ReadTag()) != 0)
		{
			switch (tag)
			{
				default:
					// Unknown fields are skipped and do not appear when WriteTo writes the message
					// again.
					input.SkipLastField();
					break;
				case 10:
					Key = input.ReadString();
					break;
				case 18:
					Value = input.ReadString();
					break;
			}
		}
	}
}
}
