/*
 * Refresh-token failure whose text becomes the standard exception Message.
 */
using System;

namespace Core.Domain.Exceptions
{
    public class RefreshTokenException : Exception
    {
        public RefreshTokenException(string msg) : base(msg) { }
    }
}
