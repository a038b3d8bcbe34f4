/*
 * Gives a generic list XML support by writing each item as an elt element holding its text value,
 * then reading elt elements back with ReadContentAs. Read errors are logged as fatal and
 * swallowed.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using NLog;

namespace Dto
{
  public class SerializableList<TDataType> : List<TDataType>, IXmlSerializable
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
        var isEmpty = reader.IsEmptyElement;
        reader.Read();

        while (reader.Name == "elt")
        {
          reader.ReadStartElement("elt");
          // The conversion works only for types XmlReader can parse from text, such as numbers and
          // strings.
          var item = (TDataType)reader.ReadContentAs(typeof(TDataType), null);
          reader.ReadEndElement();
          Add(item);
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
      foreach (var item in this)
      {
        writer.WriteStartElement("elt");
        writer.WriteValue(item);
        writer.WriteEndElement();
      }
    }
  }
}
