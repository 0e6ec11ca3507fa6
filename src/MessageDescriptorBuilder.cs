/*
 * For each message type, the builder fills a DescriptorProto and a GeneratedClrTypeInfo side by
 * side, so that fields, nested map entries and nested enums line up by position with the property
 * names and types. Enums nobody defined yet are collected on the message or on the file as fields
 * refer to them. The finished FileDescriptorProto is serialized and handed, with the type infos
 * and dependencies, to FileDescriptor.FromGeneratedCode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;

/// <summary>
/// Builds the descriptor of one .proto file for the *Reflection classes of the message folders.
/// Instead of protoc's embedded descriptor bytes, each field is read from its message class: the
/// number from the XxxFieldNumber constant, the type from the matching Xxx property (RepeatedField
/// is a repeated field, MapField a map). Enums are defined in the first file that uses them, and
/// inside a message when they are nested in its Types class.
/// </summary>
public static class MessageDescriptorBuilder
{
    public static FileDescriptor Build(string name, FileDescriptor[] dependencies, params Type[] messages)
    {
        // The package comes from the first message's namespace, so an empty messages array throws
        // here. Enum type names use this package, while message type names use each type's own
        // namespace.
        var file = new FileDescriptorProto { Name = name, Package = messages[0].Namespace, Syntax = "proto3" };
        // Dependencies are listed by file name; their enums are checked below so that an enum is
        // not defined twice.
        file.Dependency.AddRange(dependencies.Select(d => d.Name));
        var enums = new List<Type>();
        var types = new List<GeneratedClrTypeInfo>();
        foreach (Type message in messages)
        {
            var proto = new DescriptorProto { Name = message.Name };
            var nestedEnums = new List<Type>();
            var nestedTypes = new List<GeneratedClrTypeInfo>();
            var properties = new List<string>();

            // A singular field of the given CLR type. An enum that no dependency defines is added
            // here: to the message when it is nested in its Types class, else to the file.
            FieldDescriptorProto Field(string fieldName, int number, Type type)
            {
                // Every field starts as singular; the caller relabels collection fields as
                // repeated.
                var field = new FieldDescriptorProto { Name = fieldName, Number = number, Label = FieldDescriptorProto.Types.Label.Optional };
                if (typeof(IMessage).IsAssignableFrom(type))
                {
                    field.Type = FieldDescriptorProto.Types.Type.Message;
                    // Fully qualified with a leading dot: SlInput in EngineMessages gives
                    // .EngineMessages.SlInput.
                    field.TypeName = "." + type.Namespace + "." + type.Name;
                }
                else if (type.IsEnum)
                {
                    // Nested means the enum sits in a class inside the message, as in
                    // Xxx.Types.Kind, so its declaring type's declaring type is the message.
                    bool nested = type.DeclaringType != null && type.DeclaringType.DeclaringType == message;
                    field.Type = FieldDescriptorProto.Types.Type.Enum;
                    field.TypeName = "." + file.Package + "." + (nested ? message.Name + "." : "") + type.Name;
                    List<Type> owner = nested ? nestedEnums : enums;
                    // Each enum is described once per owner list, and not at all when a dependency
                    // already has a descriptor bound to the same CLR type.
                    if (!owner.Contains(type) && !dependencies.Any(d => d.EnumTypes.Any(e => e.ClrType == type)))
                    {
                        owner.Add(type);
                        var values = new EnumDescriptorProto { Name = type.Name };
                        foreach (FieldInfo value in type.GetFields(BindingFlags.Public | BindingFlags.Static))
                        {
                            // The value takes its OriginalName when the attribute is present, else
                            // the C# member name.
                            var original = value.GetCustomAttribute<OriginalNameAttribute>();
                            values.Value.Add(new EnumValueDescriptorProto { Name = original != null ? original.Name : value.Name, Number = (int)value.GetValue(null) });
                        }
                        (nested ? proto.EnumType : file.EnumType).Add(values);
                    }
                }
                else
                {
                    // Any other type must be listed in Scalars; one that is not throws
                    // KeyNotFoundException.
                    field.Type = Scalars[type];
                }
                return field;
            }

            // Only compile-time constants ending in FieldNumber count, sorted by value so fields
            // are added in number order.
            var numbers = message.GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(f => f.IsLiteral && f.Name.EndsWith("FieldNumber")).OrderBy(f => (int)f.GetValue(null));
            foreach (FieldInfo number in numbers)
            {
                // InputIdFieldNumber gives the property InputId and the field name inputId.
                string property = number.Name.Substring(0, number.Name.Length - "FieldNumber".Length);
                string fieldName = char.ToLowerInvariant(property[0]) + property.Substring(1);
                // A constant with no matching public property makes GetProperty return null, and
                // this line throws.
                Type type = message.GetProperty(property).PropertyType;
                Type generic = type.IsGenericType ? type.GetGenericTypeDefinition() : null;
                FieldDescriptorProto field;
                if (generic == typeof(MapField<,>))
                {
                    // A map becomes a nested entry message, named after the property plus Entry
                    // and marked MapEntry, with the key as field 1 and the value as field 2.
                    var entry = new DescriptorProto { Name = property + "Entry", Options = new MessageOptions { MapEntry = true } };
                    entry.Field.Add(Field("key", 1, type.GetGenericArguments()[0]));
                    entry.Field.Add(Field("value", 2, type.GetGenericArguments()[1]));
                    proto.NestedType.Add(entry);
                    // The null keeps nestedTypes the same length and order as proto.NestedType,
                    // since the entry has no CLR class of its own.
                    nestedTypes.Add(null);
                    // Passing IMessage makes Field pick the message type; the type name it sets is
                    // then replaced with the entry's own.
                    field = Field(fieldName, (int)number.GetValue(null), typeof(IMessage));
                    field.TypeName = "." + file.Package + "." + message.Name + "." + entry.Name;
                }
                else
                {
                    field = Field(fieldName, (int)number.GetValue(null), generic == typeof(RepeatedField<>) ? type.GetGenericArguments()[0] : type);
                }
                // Any generic property type is labelled repeated, which covers both RepeatedField
                // and MapField; a map is a repeated entry message on the wire.
                if (generic != null)
                    field.Label = FieldDescriptorProto.Types.Label.Repeated;
                proto.Field.Add(field);
                // The property names stay in the same order as proto.Field because the type info
                // pairs them by position.
                properties.Add(property);
            }
            file.MessageType.Add(proto);
            // Each message class must expose a static Parser property holding a MessageParser.
            var parser = (MessageParser)message.GetProperty("Parser").GetValue(null);
            types.Add(new GeneratedClrTypeInfo(message, parser, properties.ToArray(), null, nestedEnums.ToArray(), null, nestedTypes.ToArray()));
        }
        // File-level enums and the message type infos go in the outer type info; FromGeneratedCode
        // parses the bytes and links the types across the dependencies.
        return FileDescriptor.FromGeneratedCode(file.ToByteArray(), dependencies, new GeneratedClrTypeInfo(enums.ToArray(), null, types.ToArray()));
    }

    /// <summary>
    /// Each listed CLR type has exactly one proto type, for example int is always Int32 and float
    /// Float, so no field is described as sint, fixed or sfixed.
    /// </summary>
    private static readonly Dictionary<Type, FieldDescriptorProto.Types.Type> Scalars = new Dictionary<Type, FieldDescriptorProto.Types.Type>
    {
        { typeof(int), FieldDescriptorProto.Types.Type.Int32 },
        { typeof(uint), FieldDescriptorProto.Types.Type.Uint32 },
        { typeof(long), FieldDescriptorProto.Types.Type.Int64 },
        { typeof(ulong), FieldDescriptorProto.Types.Type.Uint64 },
        { typeof(float), FieldDescriptorProto.Types.Type.Float },
        { typeof(double), FieldDescriptorProto.Types.Type.Double },
        { typeof(bool), FieldDescriptorProto.Types.Type.Bool },
        { typeof(string), FieldDescriptorProto.Types.Type.String },
        { typeof(ByteString), FieldDescriptorProto.Types.Type.Bytes },
    };
}
