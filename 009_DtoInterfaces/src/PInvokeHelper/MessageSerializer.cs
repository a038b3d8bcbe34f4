/*
 * Converts Dtos to XML text and back with XmlSerializer, building one serializer per type on first
 * use and reusing it from a static cache. The output has no XML declaration and no xsi or xsd
 * namespace attributes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace PInvoke
{
  public static class MessageSerializer
  {
    private static readonly Dictionary<Type, XmlSerializer> Serializers = new Dictionary<Type, XmlSerializer>();

    public static XmlSerializer GetSerializer(Type type)
    {
      // Lookup and Add happen under one lock, so two first calls for the same type cannot both Add
      // it and throw.
      lock (Serializers)
      {
        XmlSerializer serializer;
        if (!Serializers.TryGetValue(type, out serializer))
        {
          serializer = new XmlSerializer(type);
          Serializers.Add(type, serializer);
        }
        return serializer;
      }
    }

    public static string Serialize(object value)
    {
      var namespaces = new XmlSerializerNamespaces();
      namespaces.Add(string.Empty, string.Empty);

      var text = new StringWriter();
      using (var writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
      {
        // Picks the serializer by the runtime type; a null value throws here.
        GetSerializer(value.GetType()).Serialize(writer, value, namespaces);
      }
      return text.ToString();
    }

    public static object Deserialize(Type type, string xml)
    {
      using (var reader = new StringReader(xml))
      {
        return GetSerializer(type).Deserialize(reader);
      }
    }
  }
}
