/*
 * Signals that a device code has expired and carries no message or data.
 */
using System;

namespace Core.Domain.Exceptions
{
    public class DeviceCodeExpiredException : Exception
    {
        public DeviceCodeExpiredException()
        {

        }
    }
}
