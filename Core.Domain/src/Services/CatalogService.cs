/*
 * Fetches catalogs and playable media descriptions from the content API and maps them into domain
 * objects. Each public call first refreshes the app config through IAppService to get base URLs.
 * Requests then go through one HttpApiService instance held by the service. Catalogs are cached by
 * API path and revalidated with their ETag, so a 304 returns the cached copy. Media objects are
 * cached by content id and returned without any request while present. For protocol media, the
 * service follows instructions in the media response to fetch a third-party page, tries regular
 * expressions to extract a stream link, and otherwise posts the page to /media/thirdparty.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Net;
using Newtonsoft.Json;
using System.Net.Http.Headers;
using System.Text;
using System.Collections.Generic;

using Core.Domain.MediaPlugin;
using Core.Domain.Models;
using Core.Domain.Models.Dto;
using Core.Domain.Exceptions;
using System.Linq;
using System.Text.RegularExpressions;

namespace Core.Domain.Services
{
    /// <inheritdoc />
    public class CatalogService : ICatalogService
    {
        private readonly ICacheManager<Catalog> _cacheCatalog;
        private readonly IAppService _svcApp;
        private readonly ICacheManager<MediaObject> _cacheMedia;
        /// <summary>
        /// One helper instance serves every request from this service; headers and request
        /// parameters are applied to it through RequestParam and AddHeader before each call.
        /// </summary>
        private readonly HttpApiService _svcApi = new HttpApiService();
        private readonly UStream _ustream = new UStream();
        /// <summary>
        /// Path used for CatalogType.Other. FetchRelatedContents and FetchBundleContents overwrite
        /// it before calling FetchCatalog, which reads it synchronously on entry, so the value
        /// passes between those calls through instance state.
        /// </summary>
        private string _otherCatalogApiPath = "/catalog/related/{0}";

        /// <summary>
        /// Initializes a new instance of the <see cref="T:Core.Domain.Services.CatalogService"/> class.
        /// </summary>
        /// <param name="svcApp">Svc app.</param>
        public CatalogService(IAppService svcApp, ICacheManager<Catalog> cacheCatalog, ICacheManager<MediaObject> mediaCache)
        {
            _svcApp = svcApp;
            _cacheMedia = mediaCache;
            _cacheCatalog = cacheCatalog;
        }

        /// <inheritdoc />
        public async Task<Catalog> FetchCatalog(CatalogType type, ApiRequestParameters reqParams)
        {
            // Any type other than LiveTv, Radio and Ondemand uses whatever path
            // _otherCatalogApiPath last held.
            var apiPath = _otherCatalogApiPath;
            if (type == CatalogType.LiveTv)
            {
                apiPath = "/catalog/live";
            }
            else if (type == CatalogType.Radio)
            {
                apiPath = "/catalog/radio";
            }
            else if (type == CatalogType.Ondemand)
            {
                apiPath = "/catalog/ondemand";
            }
            // The key embeds the full path, so each related or bundle content id gets its own
            // entry, for example catalog_/catalog/bundle/42.
            var catalogCacheKey = "catalog_" + apiPath;

            var appConfig = await _svcApp.RefreshAppConfig(reqParams);
            
            // A config that demands an upgrade blocks all catalog fetches with
            // AppVersionNotSupportedException, before any catalog request is made.
            if (appConfig.ForceUpgrade)
            {
                throw new AppVersionNotSupportedException();
            }
            var url = appConfig.GetAbsoluteApiUrl(apiPath);
            // Device request parameters are applied to the helper first, so the conditional header
            // below is added on top of them.
            _svcApi.RequestParam(reqParams);

            var catalogCache = _cacheCatalog.Get(catalogCacheKey);
            if (catalogCache != null)
            {
                // Sending the cached ETag lets the server reply 304 with no body when the catalog
                // has not changed.
                _svcApi.AddHeader("If-None-Match", catalogCache.ETag);
            }

            var result = await _svcApi.Get(url, true);

            if (result.IsSuccessStatusCode)
            {
                var response = await result.Content.ReadAsStringAsync();
                // The ETag from this response is kept on the catalog and cached, and the next
                // fetch for the same path sends it back.
                var catalog = MapApiCatalogResponse(response, result.Headers.ETag?.ToString(), type);
                    
                _cacheCatalog.Set(catalogCacheKey , catalog);
                return catalog;
            }

            if (result.StatusCode == HttpStatusCode.NotModified)
            {
                // The 304 is answered with the cached catalog whose ETag was sent above.
                return catalogCache;
            }

            // A 404 and every other failure status both raise InternalError, differing only in the
            // message.
            if(result.StatusCode == HttpStatusCode.NotFound)
            {
                throw new ApiException("No catalog found", AppErrorCode.InternalError);
            }
            throw new ApiException("Error retrieving catalog response", AppErrorCode.InternalError);
        }

        /// <inheritdoc />
        public Task<Catalog> FetchRelatedContents(string contentId, ApiRequestParameters reqParams)
        {
            // The contentId is placed directly into the path, which also makes the catalog cache
            // key distinct per content.
            _otherCatalogApiPath = $"/catalog/related/{contentId}";
            return FetchCatalog(CatalogType.Other, reqParams);
        }

        /// <inheritdoc />
        public Task<Catalog> FetchBundleContents(string contentId, ApiRequestParameters reqParams)
        {
            _otherCatalogApiPath = $"/catalog/bundle/{contentId}";
            return FetchCatalog(CatalogType.Other, reqParams);
        }

        /// <inheritdoc />
        public async Task<MediaObject> GetMediaObject(string contentId, ApiRequestParameters requestParams)
        {
            // Starting values: MediaUrl holds the content id and MimeType is Other, and they
            // remain only where no branch below replaces them.
            MediaObject mediaObj = new MediaObject
            {
                MediaUrl = contentId,
                MimeType = MimeType.Other
            };

            // The config refresh runs before the cache lookup, so even a cache hit may trigger a
            // config request once the config has expired.
            var appConfig = await _svcApp.RefreshAppConfig(requestParams);

            var urlPath = appConfig.GetAbsoluteApiUrl($"/media/{contentId}");
            var urlThirdparty = appConfig.GetAbsoluteApiUrl("/media/thirdparty");

            var mediaCacheKey = "media_" + contentId;
            // A cached entry is returned as is, with no request and no version check;
            // DeleteCachedMedia removes it.
            var mediaCache = _cacheMedia.Get(mediaCacheKey);
            if (mediaCache != null)
            {
                return mediaCache;
            }
            try
            {

                var httpResult = await _svcApi.RequestParam(requestParams).Get(urlPath, true);
                if (httpResult.IsSuccessStatusCode)
                {
                    var response = await httpResult.Content.ReadAsStringAsync();
                    var serializerSettings = new JsonSerializerSettings
                    {
                        ContractResolver = new Newtonsoft.Json.Serialization.CamelCasePropertyNamesContractResolver()
                    };
                    // The media endpoint uses camelCase names, hence the same resolver as for the
                    // config.
                    var res = JsonConvert.DeserializeObject<MediaDto>(response, serializerSettings);
                    mediaObj.CastSupported = res.CastSupported;
                    mediaObj.CastMediaUrl = res.CastMediaUrl;
                    mediaObj.PlayerUserAgent = res.PlayerUserAgent;
                    mediaObj.PlayerHttpRequestHeaders = res.RequestHeaders;

                    int appVersion;
                    // An unparseable version code skips the MinVersion check. For example, code 12
                    // with MinVersion 15 throws ContentNotSupported, while a code of abc is let
                    // through.
                    var isVersionIntParseable = int.TryParse(requestParams.AppVersioncode, out appVersion);

                    if(isVersionIntParseable && appVersion < res.MinVersion)
                    {
                        throw new ApiException("content not supported on this app version", AppErrorCode.ContentNotSupported);
                    }
                    else
                    {
                        var mimeType = res.MimeType;
                        // Protocol media: the same response body also describes a third-party
                        // request (URL, method, headers, form fields) and a regex transform, and
                        // it is read again below in that shape.
                        if (res.MediaUrlType == "protocol")
                        {
                            var anonObj = new
                            {
                                mediaUrl = "",
                                method = "GET",
                                req = new[] { new { k = "", v = "" } },
                                transform = new {
                                    patternMatch = "",
                                    patternReplace = "",
                                    replaceWith = ""
                                },
                                form = new[] { new { k = "", v = "" } }
                            };
                            var httpReq = JsonConvert.DeserializeAnonymousType(response, anonObj);
                            var postJson = new ThirdPartyResponseDto
                            {
                                contentId = contentId,
                                url = httpReq.mediaUrl
                            };

                            // Each listed header is added to the shared helper before the
                            // third-party request is sent.
                            foreach (var headerValue in httpReq.req)
                            {
                                _svcApi.AddHeader(headerValue.k, headerValue.v);
                            }
                            // POST is used only when the method is POST and form fields are
                            // present; otherwise the URL is fetched with GET after any /AU/0/
                            // segment is rewritten to /AU/2/.
                            if (httpReq.method == "POST" && httpReq.form != null)
                            {
                                var kvpForm = httpReq.form.Select(x => new KeyValuePair<string, string>(x.k, x.v));

                                postJson.response = await (await _svcApi.Post(httpReq.mediaUrl, new FormUrlEncodedContent(kvpForm))).Content.ReadAsStringAsync();
                            }
                            else{
                                postJson.response = await (await _svcApi.Get(httpReq.mediaUrl.Replace("/AU/0/", "/AU/2/"))).Content.ReadAsStringAsync();
                                    
                            }

                            string mediaUrl = null;
                            if (httpReq.transform != null)
                            {
                                // patternMatch is meant to define named groups link and filter; a
                                // group that is undefined or unmatched reports Success as false,
                                // so each one is optional.
                                var regExpr = new Regex(httpReq.transform.patternMatch);
                                var regExprPat = new Regex(httpReq.transform.patternReplace);
                                // Both lookups run the same pattern on the same text, so they read
                                // the groups of one and the same first match.
                                var linkGroup = regExpr.Match(postJson.response).Groups["link"];
                                var filterGroup = regExpr.Match(postJson.response).Groups["filter"];
                                if (linkGroup.Success)
                                {
                                    // An absolute link is used directly. A relative or malformed
                                    // link is rewritten with patternReplace and replaceWith, and
                                    // it is kept only if the result is absolute; otherwise
                                    // mediaUrl stays null and the server fallback runs.
                                    if (Uri.IsWellFormedUriString(linkGroup.Value, UriKind.Absolute))
                                    {
                                        mediaUrl = linkGroup.Value;
                                    }
                                    else
                                    {
                                        var finalUrl = regExprPat.Replace(linkGroup.Value, httpReq.transform.replaceWith);
                                        if (Uri.IsWellFormedUriString(finalUrl, UriKind.Absolute))
                                        {
                                            mediaUrl = finalUrl;
                                        }
                                    }
                                }

                                if (filterGroup.Success)
                                {
                                    // A matched filter group narrows the page text sent to the
                                    // fallback down to that group, after the replacement has been
                                    // applied.
                                    postJson.response = regExprPat.Replace(filterGroup.Value, httpReq.transform.replaceWith);
                                }

                                //Fall back replace
                                postJson.response = regExprPat.Replace(postJson.response, httpReq.transform.replaceWith);

                            }

                            //when url not given fallback
                            if(mediaUrl == null)
                            {
                                //FallBack
                                StringContent content = new StringContent(JsonConvert.SerializeObject(postJson), Encoding.UTF8, "application/json");
                                // Fallback: the page text is posted to /media/thirdparty with the
                                // content id and source URL, and the server returns the media URL
                                // and MIME type. A failure status raises StreamNotFound carrying
                                // the response body.
                                var httpResult2 = await _svcApi.RequestParam(requestParams).Post(urlThirdparty, content, true);
                                if (httpResult2.IsSuccessStatusCode)
                                {
                                    var response2 = await httpResult2.Content.ReadAsStringAsync();
  
                                    var res2 = JsonConvert.DeserializeObject<MediaDto>(response2);

                                    // The third-party answer replaces the cast URL only when it
                                    // supplies a non-empty one.
                                    if (!String.IsNullOrEmpty(res2.CastMediaUrl))
                                    {
                                        mediaObj.CastMediaUrl = res2.CastMediaUrl;
                                    }
                                    mediaUrl = res2.MediaUrl;
                                    mimeType = res2.MimeType;
                                }
                                else
                                {
                                    throw new ApiException(await httpResult2.Content.ReadAsStringAsync(), AppErrorCode.StreamNotFound);
                                }
                            }

                            // If neither extraction nor fallback produced a URL, MediaUrl keeps
                            // the content id set at the start.
                            if (mediaUrl != null)
                            {
                                mediaObj.MediaUrl = mediaUrl;
                            }
                        }
                        else if (res.MediaUrlType == "ustream")
                        {
                            // For ustream media the channel URL is resolved to a stream URL, and
                            // the poll URL that UStream holds after that call is copied.
                            mediaObj.MediaUrl = await _ustream.GetStreamUrlFromChannelUrl(res.MediaUrl);
                            mediaObj.UStreamPollUrl = _ustream.PollUrl;
                        }
                        else
                        {
                            mediaObj.MediaUrl = res.MediaUrl;
                        }

                        // mimeType is the first response's value, or the third-party answer's
                        // value when the fallback ran; unknown types map to MimeType.Other.
                        mediaObj.MimeType = MapMimeTypeFromContentType(mimeType);
                        mediaObj.PlayerUserAgent = res.PlayerUserAgent;
                        // Ad type strings go through MapAdtype, so unknown values become NoAd; the
                        // other ad fields are copied unchanged.
                        mediaObj.Ad = new Advert
                        {
                            Type = MapAdtype(res.Ad.Type),
                            Source = res.Ad.Source,
                            PublisherId = res.Ad.PublisherId,
                            PlacementId = res.Ad.PlacementId,
                            PlacementIndex = res.Ad.PlacementIndex,
                            Probability = res.Ad.Probability
                        };
                        // The server's ExpiryMins is passed as the expiry; how it is applied
                        // depends on the injected cache manager.
                        _cacheMedia.Set(mediaCacheKey, mediaObj, res.ExpiryMins);
                    }
                }
                else
                {
                    // A failed media request becomes StreamNotFound, with the response body as the
                    // message.
                    throw new ApiException(await httpResult.Content.ReadAsStringAsync(), AppErrorCode.StreamNotFound);
                }
                return mediaObj;
            }
            catch (Exception exc)
            {
                // ApiExceptions propagate unchanged. Any other failure, including JSON parsing,
                // regex or network errors, is replaced by a generic InternalError ApiException
                // without the original exception.
                if(exc is ApiException)
                {
                    throw;
                }
                throw new ApiException("Unexpected Error", AppErrorCode.InternalError);
            }
        }

        /// <inheritdoc />
        public void DeleteCachedMedia(string contentId)
        {
            var cacheKey = "media_" + contentId;
            // Setting null is how removal is requested; InMemoryMediaCacheManager deletes the key
            // in that case, so the next GetMediaObject issues a fresh request.
            _cacheMedia.Set(cacheKey, null);
        }

        /// <summary>
        /// The switch compares exact strings, so any other content type, including null or one with
        /// extra parameters, maps to Other.
        /// </summary>
        private MimeType MapMimeTypeFromContentType(string contentType)
        {
            switch (contentType)
            {
                case "application/vnd.apple.mpegurl":
                    return MimeType.Hls;
                case "application/dash":
                    return MimeType.Dash;
                case "application/vnd.ms-sstr+xml":
                    return MimeType.Smooth;
                case "audio/x-mpeg-3":
                    return MimeType.Mp3;
                default:
                    return MimeType.Other;
            }
        }

        /// <summary>
        /// The switch compares exact source codes; unknown or null values map to Smaato.
        /// </summary>
        private AdSource MapAdsource(string adSource){
            switch (adSource)
            {
                case "admob":
                    return AdSource.Admob;
                case "smaato":
                    return AdSource.Smaato;
                case "fb":
                    return AdSource.Facebook;
                case "adf":
                    return AdSource.GarbeLio;
                case "revmob":
                    return AdSource.Revmob;
                case "dfp":
                    return AdSource.Dfp;
                default:
                    return AdSource.Smaato;
            }
        }

        /// <summary>
        /// Unknown or null ad type strings map to NoAd, so an unrecognised type produces no ad.
        /// </summary>
        private AdType MapAdtype(string adType)
        {
            switch (adType)
            {
                case "vast":
                    return AdType.Vast;
                case "banner":
                    return AdType.Banner;
                case "medium":
                    return AdType.Medium;
                case "native":
                    return AdType.Native;
                case "native_banner":
                    return AdType.NativeBanner;
                case "video_fullscreen":
                    return AdType.FullScreenVideo;
                default:
                    return AdType.NoAd;
            }
        }

        /// <summary>
        /// Reads the catalog JSON into a fixed anonymous shape and builds one Content per item,
        /// choosing the subclass from contentType.
        /// </summary>
        private Catalog MapApiCatalogResponse(string response, string responseETag, CatalogType type)
        {
            var anonObj = new
            {
                pages = new[] { new { title = "", ad = new { source = "", publisherId = "", placementId = "", type = "", placementIndex=0 } } },
                contents = new[] { new { page= 1,contentId = "", contentType = "", title = "", subtitle = "", likeUrl = "", shareUrl = "", highlight = "", featured = false, noOfContents = 1, img = new {play = "", feature = "", thumb = "" }, ad = "" } }
            };
            var res = JsonConvert.DeserializeAnonymousType(response, anonObj);
            List<Content> contents = new List<Content>();
            foreach (var c in res.contents)
            {
                Content content;
                // Any contentType not listed here, including a missing one, becomes a
                // LiveStreamChannel.
                if (c.contentType == "ondemand_video")
                {
                    content = new OndemandVideo();
                }
                else if (c.contentType == "live_radio")
                {
                    content = new LiveRadio();
                }
                else if (c.contentType == "ondemand_audio")
                {
                    content = new OndemandAudio();
                }
                else if (c.contentType == "bundle")
                {
                    // Only bundles carry NoOfContents; for every other type the value in the
                    // response is ignored.
                    content = new ContentBundle {
                        NoOfContents = c.noOfContents
                    };
                }
                else if(c.contentType == "web_video"){
                    content = new WebVideo();
                }
                else
                {
                    content = new LiveStreamChannel();
                }


                // These common fields are copied for every content subclass, with image URLs taken
                // from the nested img object.
                content.ContentId = c.contentId;
                content.Page = c.page;
                content.Title = c.title;
                content.SubTitle = c.subtitle;
                content.IsFeatured = c.featured;
                content.TagHighlight = c.highlight;
                content.ThumbUrl = c.img.thumb;
                content.PlayImageUrl = c.img.play;
                content.FeatureImageUrl = c.img.feature;
                content.ShareLinkUrl = c.shareUrl;
                content.LikeLinkUrl = c.likeUrl;
                contents.Add(content);
            }
            // For each page ad, the source is copied as raw text, while the type is mapped through
            // MapAdtype.
            var pages = res.pages.Select(c =>
                                         new CatalogPage { 
                                             Title = c.title,
                                             Ad = new Advert { 
                                                 Source = c.ad.source,
                                                 PublisherId = c.ad.publisherId,
                                                 PlacementId = c.ad.placementId,
                                                 Type = MapAdtype(c.ad.type),
                                                 PlacementIndex = c.ad.placementIndex
                                             }
                                         }).ToArray();
            // The response ETag is stored on the Catalog so that FetchCatalog can send it in a
            // later conditional request.
            return new Catalog(contents, type, responseETag, pages);
        }
    }
}
