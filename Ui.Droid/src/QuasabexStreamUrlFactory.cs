/*
 * Gives Java's URL class a handler for the icy scheme, backed by the AAC decoder library's
 * IcyURLStreamHandler. Returning null for any other protocol leaves Java's built-in handlers in
 * charge.
 */
using System;
using Android.Runtime;
using Com.Spoledge.Aacdecoder;
using Java.Net;

namespace Ui.Droid
{
    public class QuasabexStreamUrlFactory : Java.Lang.Object, IURLStreamHandlerFactory
    {
        public QuasabexStreamUrlFactory(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        public QuasabexStreamUrlFactory()
        {
        }

        public URLStreamHandler CreateURLStreamHandler(string protocol)
        {
            if (protocol == "icy")
            {
                return new IcyURLStreamHandler();
            }
            return null;
        }
    }
}
