/*
 * Receives timed metadata from ExoPlayer and reads each entry in turn by index; a null metadata
 * object is ignored.
 */
using System;
using Android.Runtime;
using Com.Google.Android.Exoplayer2.Metadata;

namespace Ui.Droid.Renderers.Controls
{
    public class MediaMetaDataListener : Java.Lang.Object, IMetadataOutput
    {
        public void OnMetadata(Metadata metadata)
        {
            if (metadata != null)
            {
                int metaDataCount = metadata.Length();
                for (int i = 0; i < metaDataCount; i++)
                {
                    var entry = metadata.Get(i);
                }
            }
        }
    }
}
