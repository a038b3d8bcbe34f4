/*
 * Lets XmlSerializer handle a generic dictionary by writing each entry as a pair element with key
 * and value children, using a serializer for the nested Pair type. Reading steps into the wrapper
 * element and adds pairs until it meets an element not named pair. Any exception is logged as
 * fatal and swallowed, and entries added before it are kept.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using NLog;
using PInvoke;

namespace Dto
{
  public class SerializableDictionary<TKeyType, TValueType> : Dictionary<TKeyType, TValueType>, IXmlSerializable
  {
    private readonly Logger _logger = LogManager.GetCurrentClassLogger();

    public XmlSchema GetSchema()
    {
      return null;
    }

    public void ReadXml(XmlReader reader)
    {
      try
      {
        var serializer = MessageSerializer.GetSerializer(typeof(Pair));

        var isEmpty = reader.IsEmptyElement;
        reader.Read();

        while (reader.Name == "pair")
        {
          var pair = (Pair)serializer.Deserialize(reader);
          // A repeated key makes Add throw, which ends the read in the catch block.
          Add(pair.Key, pair.Value);
        }

        if (!isEmpty) reader.ReadEndElement();
      }
      catch (Exception exc)
      {
        _logger.Fatal(exc);
      }
    }

    public void WriteXml(XmlWriter writer)
    {
      var serializer = MessageSerializer.GetSerializer(typeof(Pair));

      var pair = new Pair();
      foreach (var key in Keys)
      {
        pair.Key = key;
        pair.Value = this[key];
        serializer.Serialize(writer, pair);
      }
    }

    [XmlRoot("pair")]
    public class Pair
    {
      #region member variables

      [XmlElement(ElementName = "key")]
      public TKeyType Key;

      [XmlElement(ElementName = "value")]
      public TValueType Value;

      #endregion
    }
  }
}
