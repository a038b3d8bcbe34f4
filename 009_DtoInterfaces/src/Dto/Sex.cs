/*
 * Sex code stored as short, written in XML as 0, 1 or 2.
 */
using System.Xml.Serialization;

public enum ESex : short
{
  [XmlEnum("0")]
  Unknown,

  [XmlEnum("1")]
  Male,

  [XmlEnum("2")]
  Female,
}
