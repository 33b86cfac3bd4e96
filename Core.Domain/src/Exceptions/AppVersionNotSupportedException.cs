/*
 * Signals an unsupported app version and carries no message or data.
 */
using System;

namespace Core.Domain.Exceptions
{
    public class AppVersionNotSupportedException : Exception
    {
        public AppVersionNotSupportedException()
        {

        }
    }
}
