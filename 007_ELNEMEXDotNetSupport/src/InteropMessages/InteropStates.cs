/*
 * Three outcome codes; NoError is first, so it is the default, zero.
 */
namespace ELNEMEX.DotNetSupport.InteropMessages
{
    public enum InteropStates
    {
        NoError,
        ExecuteError,
        CommunicationError
    }
}
