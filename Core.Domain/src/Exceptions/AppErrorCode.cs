/*
 * API error categories numbered from one, so zero matches no named member.
 */
namespace Core.Domain.Exceptions
{
    public enum AppErrorCode
    {
        StreamNotFound = 1,
        StreamOffline = 2,
        ContentNotSupported = 3,
        InternalError = 4
    }
}
