// Stand-in for Xamvvm.Forms' page factory: finds the page of a page model by the IBasePage<T>
// it implements, binds the two, keeps a page cache, and finds the Navigation a page model pushes on.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Xamarin.Forms;

namespace Xamvvm
{
    public static class XamvvmCore
    {
        /// <summary>
        /// The factory the extension methods work with.
        /// </summary>
        public static XamvvmFormsFactory CurrentFactory { get; private set; }

        public static void SetCurrentFactory(XamvvmFormsFactory factory)
        {
            CurrentFactory = factory ?? throw new ArgumentNullException(nameof(factory));
        }

        internal static XamvvmFormsFactory Factory =>
            CurrentFactory ?? throw new InvalidOperationException("Call XamvvmCore.SetCurrentFactory first.");
    }

    public class XamvvmFormsFactory
    {
        readonly Application _app;
        readonly int _pageCacheSize;
        readonly bool _searchAllAssemblies;
        readonly Dictionary<Type, Type> _pageTypes = new Dictionary<Type, Type>();
        readonly Dictionary<Type, MasterDetailRegistration> _masterDetails = new Dictionary<Type, MasterDetailRegistration>();
        readonly HashSet<Type> _navigationPageModels = new HashSet<Type>();
        readonly ConditionalWeakTable<object, Page> _pageOfModel = new ConditionalWeakTable<object, Page>();
        // Least recently used first.
        readonly List<KeyValuePair<string, Page>> _cache = new List<KeyValuePair<string, Page>>();

        /// <summary>
        /// searchAllAssemblies: look for page types in every loaded assembly (true) or only in the
        /// app's assembly (false).
        /// </summary>
        public XamvvmFormsFactory(Application app, int pageCacheSize, bool searchAllAssemblies)
        {
            _app = app ?? throw new ArgumentNullException(nameof(app));
            _pageCacheSize = pageCacheSize;
            _searchAllAssemblies = searchAllAssemblies;
        }

        /// <summary>
        /// A new TShell page gets the TMaster and TDetail pages (from the cache) as Master and
        /// Detail when its constructor left them unset, each in a NavigationPage if asked.
        /// </summary>
        public void RegisterMasterDetail<TShellPageModel, TMasterPageModel, TDetailPageModel>(bool masterInNavigationPage, bool detailInNavigationPage)
            where TShellPageModel : class, IBasePageModel
            where TMasterPageModel : class, IBasePageModel
            where TDetailPageModel : class, IBasePageModel
        {
            _masterDetails[typeof(TShellPageModel)] = new MasterDetailRegistration
            {
                Master = typeof(TMasterPageModel),
                Detail = typeof(TDetailPageModel),
                MasterInNavigationPage = masterInNavigationPage,
                DetailInNavigationPage = detailInNavigationPage,
            };
        }

        /// <summary>
        /// The page of T hosts the navigation: pushes and pops from T's page model run on the
        /// NavigationPage it holds (itself, or its Detail), and the page itself is not wrapped.
        /// </summary>
        public void RegisterNavigationPage<TPageModel>() where TPageModel : class, IBasePageModel
        {
            _navigationPageModels.Add(typeof(TPageModel));
        }

        /// <summary>
        /// The cached page for the page model type (and key), made and cached when missing; the
        /// least recently used page is dropped beyond the cache size.
        /// </summary>
        public Page GetPageFromCache(Type pageModelType, string cacheKey = null)
        {
            var key = pageModelType.FullName + "|" + cacheKey;
            var index = _cache.FindIndex(e => e.Key == key);
            if (index >= 0)
            {
                var hit = _cache[index];
                _cache.RemoveAt(index);
                _cache.Add(hit);
                return hit.Value;
            }

            var page = CreatePage(pageModelType);
            _cache.Add(new KeyValuePair<string, Page>(key, page));
            while (_cache.Count > Math.Max(_pageCacheSize, 0))
            {
                _cache.RemoveAt(0);
            }

            return page;
        }

        /// <summary>
        /// A new page for the page model type, with its page model as BindingContext.
        /// </summary>
        public Page CreatePage(Type pageModelType)
        {
            var page = (Page)CreateInstance(FindPageType(pageModelType));

            // Keep a page model the page's XAML made, if it is of exactly this type.
            if (page.BindingContext == null || page.BindingContext.GetType() != pageModelType)
            {
                page.BindingContext = CreateInstance(pageModelType);
            }

            _pageOfModel.Remove(page.BindingContext);
            _pageOfModel.Add(page.BindingContext, page);

            page.Appearing += (s, e) => ((s as Page)?.BindingContext as BasePageModel)?.OnAppearing();
            page.Disappearing += (s, e) => ((s as Page)?.BindingContext as BasePageModel)?.OnDisappearing();

            // MasterDetailPage is a FlyoutPage in Xamarin.Forms 5; Flyout is its Master.
            if (page is FlyoutPage shell && _masterDetails.TryGetValue(pageModelType, out var md))
            {
                if (shell.Flyout == null)
                {
                    shell.Flyout = Wrap(GetPageFromCache(md.Master), md.MasterInNavigationPage);
                }

                if (shell.Detail == null)
                {
                    shell.Detail = Wrap(GetPageFromCache(md.Detail), md.DetailInNavigationPage);
                }
            }

            return page;
        }

        /// <summary>
        /// The page of a page model: the page this factory made for it, else the page in the
        /// app's page tree whose BindingContext it is; null when there is none.
        /// </summary>
        public Page GetPageOf(object pageModel)
        {
            if (_pageOfModel.TryGetValue(pageModel, out var page))
            {
                return page;
            }

            return AllPages(_app.MainPage).FirstOrDefault(p => ReferenceEquals(p.BindingContext, pageModel));
        }

        /// <summary>
        /// The Navigation that pushes and pops for a page model.
        /// </summary>
        public INavigation GetNavigation(object pageModel)
        {
            var page = GetPageOf(pageModel)
                ?? throw new InvalidOperationException($"No page shows the {pageModel.GetType().Name}.");

            if (_navigationPageModels.Contains(pageModel.GetType()))
            {
                page = (page as FlyoutPage)?.Detail as NavigationPage ?? page;
            }

            return page.Navigation;
        }

        Type FindPageType(Type pageModelType)
        {
            if (_pageTypes.TryGetValue(pageModelType, out var found))
            {
                return found;
            }

            var pageInterface = typeof(IBasePage<>).MakeGenericType(pageModelType);
            var assemblies = _searchAllAssemblies
                ? AppDomain.CurrentDomain.GetAssemblies()
                : new[] { _app.GetType().GetTypeInfo().Assembly };
            found = assemblies.SelectMany(LoadableTypes).FirstOrDefault(t =>
                !t.IsAbstract && typeof(Page).IsAssignableFrom(t) && pageInterface.IsAssignableFrom(t)
                && t.GetConstructor(Type.EmptyTypes) != null)
                ?? throw new InvalidOperationException($"No page implements IBasePage<{pageModelType.Name}>.");
            _pageTypes[pageModelType] = found;
            return found;
        }

        static IEnumerable<Type> LoadableTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null);
            }
            catch (NotSupportedException)
            {
                return Enumerable.Empty<Type>();
            }
        }

        static object CreateInstance(Type type)
        {
            try
            {
                return Activator.CreateInstance(type);
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        static Page Wrap(Page page, bool inNavigationPage)
        {
            // A Master must have a Title, so the wrapper takes the page's.
            return inNavigationPage ? new NavigationPage(page) { Title = page.Title ?? string.Empty } : page;
        }

        /// <summary>
        /// The page and every page under it: Master (Flyout) and Detail, children of a tabbed (multi)
        /// page, and each navigation and modal stack.
        /// </summary>
        static IEnumerable<Page> AllPages(Page root)
        {
            var seen = new HashSet<Page>();
            var pending = new Stack<Page>();
            if (root != null)
            {
                pending.Push(root);
            }

            while (pending.Count > 0)
            {
                var page = pending.Pop();
                if (page == null || !seen.Add(page))
                {
                    continue;
                }

                yield return page;

                if (page is FlyoutPage md)
                {
                    pending.Push(md.Detail);
                    pending.Push(md.Flyout);
                }

                if (page is MultiPage<Page> multi)
                {
                    foreach (var child in multi.Children)
                    {
                        pending.Push(child);
                    }
                }

                foreach (var stacked in page.Navigation.NavigationStack.Concat(page.Navigation.ModalStack))
                {
                    pending.Push(stacked);
                }
            }
        }

        class MasterDetailRegistration
        {
            public Type Master;
            public Type Detail;
            public bool MasterInNavigationPage;
            public bool DetailInNavigationPage;
        }
    }
}
