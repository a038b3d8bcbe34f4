/*
 * Holds command-line arguments as string key/value pairs for DataContract and XML serialization.
 */
namespace Dto
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    using Dto;

    [DataContract]
    public class CDtoCommandLineArgs : IDtoCommandLineArgs
    {
        public CDtoCommandLineArgs()
        {
            // Starts non-null and empty, so callers can add entries directly.
            this.CommandLineArgs = new SerializableDictionary<string, string>();
        }

        [DataMember]
        [XmlElement("CommandLineArgs")]
        public SerializableDictionary<string, string> CommandLineArgs { get; set; }
    }
}
