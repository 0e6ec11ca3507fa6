/*
 * Deep-copies a protobuf message by serializing it to bytes and parsing them back with the parser
 * its type exposes as a static Parser property, found by reflection once per type and then cached.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.Collections;
using System.Collections.Generic;
using System.Reflection;

using UnityEngine;
public static class MessageExtension
{
    public static IMessage Clone(this IMessage message)
    {
        Type type = message.GetType();
        byte[] outputs = message.ToByteArray();

        MessageParser parser = null;
        if (!cacheParsers.TryGetValue(type, out parser))
        {
            PropertyInfo pro = type.GetProperty("Parser");
            // Passing null as the target reads the static property.
            parser = (MessageParser)pro.GetValue(null, null);
            cacheParsers.Add(type, parser);
        }

        return parser.ParseFrom(outputs);
    }
    static Dictionary<Type, MessageParser> cacheParsers = new Dictionary<Type, MessageParser>();
}
