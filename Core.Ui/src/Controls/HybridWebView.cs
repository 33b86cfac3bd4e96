/*
 * Declares a view that holds media playback inputs as bindable properties: a page uri, media
 * source and type, an ad tag, a poster image and a casting flag. It also has one string callback
 * slot. A caller installs the callback with RegisterAction, whatever calls InvokeAction then
 * forwards a string to it, and Cleanup empties the slot. The view holds no rendering logic itself.
 */
using Xamarin.Forms;
using System;
using Core.Domain.Models;

namespace Core.Ui.Controls
{
    public class HybridWebView : View
    {
        /// <summary>
        /// This is a single callback slot: each RegisterAction call replaces the previous callback
        /// rather than adding to it.
        /// </summary>
        Action<string> _action;

        /// <summary>
        /// The names are given as strings, so they must stay equal to the wrapper property names
        /// below for bindings and change notifications to match up.
        /// </summary>
        public static readonly BindableProperty UriProperty = BindableProperty.Create(
            propertyName: "Uri",
            returnType: typeof(string),
            declaringType: typeof(HybridWebView),
            defaultValue: default(string));

        public static readonly BindableProperty MediaSourceProperty = BindableProperty.Create(
            propertyName: "MediaSource",
            returnType: typeof(string),
            declaringType: typeof(HybridWebView),
            defaultValue: default(string));

        public static readonly BindableProperty MediaTypeProperty = BindableProperty.Create(
            propertyName: "MediaType",
            returnType: typeof(string),
            declaringType: typeof(HybridWebView),
            defaultValue: default(string));

        public static readonly BindableProperty VastTagProperty = BindableProperty.Create(
            propertyName: "VastTag",
            returnType: typeof(string),
            declaringType: typeof(HybridWebView),
            defaultValue: default(string));

        public static readonly BindableProperty PosterProperty = BindableProperty.Create(
            propertyName: "Poster",
            returnType: typeof(string),
            declaringType: typeof(HybridWebView),
            defaultValue: default(string));

        /// <summary>
        /// Defaults to false; the string properties above default to null.
        /// </summary>
        public static readonly BindableProperty IsCastingProperty = BindableProperty.Create(
            propertyName: "IsCasting",
            returnType: typeof(bool),
            declaringType: typeof(HybridWebView),
            defaultValue: false);

        public string Uri
        {
            get { return (string)GetValue(UriProperty); }
            set { SetValue(UriProperty, value); }
        }
        public string MediaSource
        {
            get { return (string)GetValue(MediaSourceProperty); }
            set { SetValue(MediaSourceProperty, value); }
        }
        public string MediaType
        {
            get { return (string)GetValue(MediaTypeProperty); }
            set { SetValue(MediaTypeProperty, value); }
        }
        public string VastTag
        {
            get { return (string)GetValue(VastTagProperty); }
            set { SetValue(VastTagProperty, value); }
        }
        public string Poster
        {
            get { return (string)GetValue(PosterProperty); }
            set { SetValue(PosterProperty, value); }
        }
        public bool IsCasting
        {
            get { return (bool)GetValue(IsCastingProperty); }
            set { SetValue(IsCastingProperty, value); }
        }


        public void RegisterAction(Action<string> callback)
        {
            _action = callback;
        }

        /// <summary>
        /// Drops the reference to the callback that this view holds.
        /// </summary>
        public void Cleanup()
        {
            _action = null;
        }

        /// <summary>
        /// The call is dropped silently when no callback is registered or the data is null, so
        /// calling it before RegisterAction or after Cleanup does nothing.
        /// </summary>
        public void InvokeAction(string data)
        {
            if (_action == null || data == null)
            {
                return;
            }
            _action(data);
        }
    }
}
