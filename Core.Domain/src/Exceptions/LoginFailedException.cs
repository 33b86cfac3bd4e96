/*
 * Login failure that holds a Reason string, which is not passed on as the base Message.
 */
using System;

namespace Core.Domain.Exceptions
{
    public class LoginFailedException : Exception
    {
        public string Reason { get; }

        public LoginFailedException(string reason)
        {
            Reason = reason;
        }
    }
}
