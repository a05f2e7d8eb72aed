/*
 * The contract a logger front end implements: route one message, and stop.
 */
namespace PExceptionLogger
{
    public abstract class PBaseLogger
    {
        public abstract void log(string userId, PLoggerMessage message);
        public abstract void Shutdown();
    }
}
