/*
 * Exception for API failures that carries an AppErrorCode with its message, so callers can branch
 * on the code.
 */
using System;

namespace Core.Domain.Exceptions
{
    public class ApiException : Exception
    {
        public AppErrorCode ErrorCode { get; private set; }

        public ApiException(string message, AppErrorCode errorCode) : base(message)
        {
            ErrorCode = errorCode;
        }
    }
}
