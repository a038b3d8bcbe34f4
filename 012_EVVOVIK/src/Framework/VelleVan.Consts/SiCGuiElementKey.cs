/*
 * Lets XmlSerializer write a key as element text and read it back. WriteXml emits the
 * separator-joined form, and ReadXml parses the element content using the same converter
 * separator.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace VelleVan.Consts
{
    // the XML of a key is its text form "Target,Kind,ID" (SiCGuiElementKeyConverter)
    public partial class SiCGuiElementKey<TTarget, TTargetKind> : IXmlSerializable
    {
        public SiCGuiElementKey()
        {
            this.Init(0, 0, "");
        }

        public SiCGuiElementKey(TTarget eTarget, TTargetKind eTargetKind, uint uiTargetID)
        {
            // Unboxing through object works only for int or int-based enum arguments; any other
            // type throws InvalidCastException. The ID is stored as text.
            this.Init((int)(object)eTarget, (int)(object)eTargetKind, uiTargetID.ToString());
        }

        XmlSchema IXmlSerializable.GetSchema() => null;

        void IXmlSerializable.ReadXml(XmlReader reader) => Parse(reader.ReadElementContentAsString(), SiCGuiElementKeyConverter.ListSeparator);

        void IXmlSerializable.WriteXml(XmlWriter writer) => writer.WriteString(ToStringWithSeparator(SiCGuiElementKeyConverter.ListSeparator.ToString()));
    }
}
