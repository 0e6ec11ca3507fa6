using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace EngineMessages
{
public sealed partial class StringMapList : pb::IMessage<StringMapList>
{
	/// <summary>
	/// Wire field number for the repeated Keyvalues entries. Each entry is an embedded message and
	/// so length-delimited, which means every element carries tag (1 &lt;&lt; 3) | 2 = 10.
	/// Renumbering breaks existing encoded lists.
	/// </summary>
	public const int KeyvaluesFieldNumber = 1;
	/// <summary>
	/// A single static codec is shared by all instances to read and write the list elements.
	/// </summary>
	private static readonly pb::FieldCodec<StringMap> _repeated_keyvalues_codec;
	/// <summary>
	/// The list reference is readonly and fixed per instance, so its contents are changed in place
	/// rather than the collection being replaced.
	/// </summary>
	private readonly pbc::RepeatedField<StringMap> keyvalues_;
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public static pb::MessageParser<StringMapList> Parser { get; }
	/// <summary>
	/// Each parse starts from a new StringMapList.
	/// </summary>
	private static readonly pb::MessageParser<StringMapList> _parser = new pb::MessageParser<StringMapList>(() => new StringMapList());

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public static pbr::MessageDescriptor Descriptor { get; }
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	pbr::MessageDescriptor pb::IMessage.Descriptor
	{
		get
		{
			return null;
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public StringMapList Clone()
	{
		return null;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public pbc::RepeatedField<StringMap> Keyvalues
	{
		get { return null; }
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public override bool Equals(object other)
	{
		return default(bool);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public bool Equals(StringMapList other)
	{
		return default(bool);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public override int GetHashCode()
	{
		return default(int);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public override string ToString()
	{
		return null;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public void WriteTo(pb::CodedOutputStream output)
	{
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public int CalculateSize()
	{
		return default(int);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public void MergeFrom(StringMapList other)
	{
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public void MergeFrom(pb::CodedInputStream input)
	{
	}
}
}
