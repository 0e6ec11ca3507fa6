using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace EngineMessages
{
public sealed partial class StringMap : pb::IMessage<StringMap>
{
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public static pb::MessageParser<StringMap> Parser { get; }
	/// <summary>
	/// Wire field number for Key. A string field is length-delimited, so its tag byte is (1
	/// &lt;&lt; 3) | 2 = 10. Changing the number breaks reading data encoded with the old one.
	/// </summary>
	public const int KeyFieldNumber = 1;
	private string key_;
	/// <summary>
	/// Wire field number for Value, with tag byte (2 &lt;&lt; 3) | 2 = 18. It must stay distinct
	/// from KeyFieldNumber so the two strings are told apart on the wire.
	/// </summary>
	public const int ValueFieldNumber = 2;
	private string value_;
	/// <summary>
	/// The factory builds a new StringMap for each parse, so parsed messages never share an
	/// instance.
	/// </summary>
	private static readonly pb::MessageParser<StringMap> _parser = new pb::MessageParser<StringMap>(() => new StringMap());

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
	public StringMap Clone()
	{
		return null;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public string Key
	{
		get
		{
			return null;
		}
		set
		{
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public string Value
	{
		get
		{
			return null;
		}
		set
		{
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public override bool Equals(object other)
	{
		return default(bool);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public bool Equals(StringMap other)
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
	public void MergeFrom(StringMap other)
	{
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public void MergeFrom(pb::CodedInputStream input)
	{
	}
}
}
