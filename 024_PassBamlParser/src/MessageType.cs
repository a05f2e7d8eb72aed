/*
 * Severity of a MessageAllocator message; chooses the host log type.
 */
namespace Pass.BamlParser
{
    public enum MessageType
    {
        Information,
        Warning,
        Error
    }
}
