// Stand-in for Xamvvm.Forms' navigation extensions: pages from the current factory's cache or
// made anew, pushed and popped through the Xamarin.Forms Navigation of the calling model's page.
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Xamvvm
{
    public static class XamvvmExtensions
    {
        public static IBasePage<TPageModel> GetPageFromCache<TPageModel>(this IBasePageModel currentPageModel)
            where TPageModel : class, IBasePageModel
        {
            return (IBasePage<TPageModel>)XamvvmCore.Factory.GetPageFromCache(typeof(TPageModel));
        }

        public static IBasePage<TPageModel> GetPageFromCache<TPageModel>(this Application app)
            where TPageModel : class, IBasePageModel
        {
            return (IBasePage<TPageModel>)XamvvmCore.Factory.GetPageFromCache(typeof(TPageModel));
        }

        public static IBasePage<TPageModel> GetPageFromCache<TPageModel>(this Page currentPage)
            where TPageModel : class, IBasePageModel
        {
            return (IBasePage<TPageModel>)XamvvmCore.Factory.GetPageFromCache(typeof(TPageModel));
        }

        public static TPageModel GetPageModel<TPageModel>(this IBasePage<TPageModel> page)
            where TPageModel : class, IBasePageModel
        {
            return (page as BindableObject)?.BindingContext as TPageModel;
        }

        /// <summary>
        /// Makes a new page and page model, runs the action on the page model, then pushes the page.
        /// </summary>
        public static Task PushPageAsNewInstanceAsync<TPageModel>(this IBasePageModel currentPageModel,
            Action<TPageModel> executeOnPageModel = null, bool animated = true)
            where TPageModel : class, IBasePageModel
        {
            var page = NewInstance(currentPageModel, executeOnPageModel, out var navigation);
            return navigation.PushAsync(page, animated);
        }

        /// <summary>
        /// Makes a new page and page model, runs the action on the page model, then pushes the
        /// page modally.
        /// </summary>
        public static Task PushModalPageAsNewInstanceAsync<TPageModel>(this IBasePageModel currentPageModel,
            Action<TPageModel> executeOnPageModel = null, bool animated = true)
            where TPageModel : class, IBasePageModel
        {
            var page = NewInstance(currentPageModel, executeOnPageModel, out var navigation);
            return navigation.PushModalAsync(page, animated);
        }

        private static Page NewInstance<TPageModel>(IBasePageModel currentPageModel, Action<TPageModel> executeOnPageModel, out INavigation navigation)
            where TPageModel : class, IBasePageModel
        {
            var factory = XamvvmCore.Factory;
            navigation = factory.GetNavigation(currentPageModel);
            var page = factory.CreatePage(typeof(TPageModel));
            executeOnPageModel?.Invoke((TPageModel)page.BindingContext);
            return page;
        }

        /// <summary>
        /// Takes the page from the cache, runs the action on its page model, then pushes it; a page
        /// already on top stays there, one lower in the stack is moved to the top.
        /// </summary>
        public static async Task PushPageFromCacheAsync<TPageModel>(this IBasePageModel currentPageModel,
            Action<TPageModel> executeOnPageModel = null, string cacheKey = null, bool animated = true)
            where TPageModel : class, IBasePageModel
        {
            var factory = XamvvmCore.Factory;
            var navigation = factory.GetNavigation(currentPageModel);
            var page = factory.GetPageFromCache(typeof(TPageModel), cacheKey);
            executeOnPageModel?.Invoke((TPageModel)page.BindingContext);

            if (navigation.NavigationStack.LastOrDefault() == page)
            {
                return;
            }

            if (navigation.NavigationStack.Contains(page))
            {
                navigation.RemovePage(page);
            }

            await navigation.PushAsync(page, animated);
        }

        public static Task PopPageAsync(this IBasePageModel currentPageModel, bool animated = true)
        {
            return XamvvmCore.Factory.GetNavigation(currentPageModel).PopAsync(animated);
        }

        public static Task PopPagesToRootAsync(this IBasePageModel currentPageModel, bool animated = true)
        {
            return XamvvmCore.Factory.GetNavigation(currentPageModel).PopToRootAsync(animated);
        }

        public static Task PopModalPageAsync(this IBasePageModel currentPageModel, bool animated = true)
        {
            return XamvvmCore.Factory.GetNavigation(currentPageModel).PopModalAsync(animated);
        }
    }
}
