/*
 * Contract for DTOs that carry command-line arguments as a string-to-string dictionary.
 */
namespace Dto
{
    public interface IDtoCommandLineArgs : IDto
    {
        SerializableDictionary<string, string> CommandLineArgs { get; set; }
    }
}
