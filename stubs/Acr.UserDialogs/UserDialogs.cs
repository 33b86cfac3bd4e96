// Stands in for Acr.UserDialogs' UserDialogs: alerts, confirms and action sheets go to
// Xamarin.Forms' own page dialogs; loading indicators and toasts are kept for the host to show.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Acr.UserDialogs
{
    public static class UserDialogs
    {
        static readonly FormsUserDialogs instance = new FormsUserDialogs();

        public static IUserDialogs Instance => instance;

        /// <summary>
        /// Text of the newest loading indicator still showing ("" when it has none), null when
        /// none shows.
        /// </summary>
        public static string LoadingText => instance.LoadingText;

        /// <summary>
        /// Raised on the caller's thread with each toast's text.
        /// </summary>
        public static event EventHandler<string> ToastShown
        {
            add { instance.ToastShown += value; }
            remove { instance.ToastShown -= value; }
        }
    }

    sealed class FormsUserDialogs : IUserDialogs
    {
        readonly object gate = new object();
        readonly List<ProgressDialog> loading = new List<ProgressDialog>();
        ProgressDialog shared;

        public event EventHandler<string> ToastShown;

        public string LoadingText
        {
            get
            {
                lock (gate)
                {
                    return loading.Count == 0 ? null : loading[loading.Count - 1].Title ?? string.Empty;
                }
            }
        }

        public IDisposable Alert(AlertConfig config)
        {
            var handle = new AlertHandle();
            Device.BeginInvokeOnMainThread(async () =>
            {
                // An alert disposed before its turn on the UI thread is never shown.
                var page = handle.IsDisposed ? null : CurrentPage();
                if (page == null)
                {
                    return;
                }

                await page.DisplayAlert(config.Title, config.Message, config.OkText ?? AlertConfig.DefaultOkText);

                // Xamarin.Forms cannot take a shown alert back, so a disposed one only loses its action.
                if (!handle.IsDisposed)
                {
                    config.OnAction?.Invoke();
                }
            });
            return handle;
        }

        public IDisposable Alert(string message, string title = null, string okText = null)
        {
            return Alert(new AlertConfig { Message = message, Title = title, OkText = okText });
        }

        public Task AlertAsync(string message, string title = null, string okText = null)
        {
            return OnCurrentPage(async page =>
            {
                await page.DisplayAlert(title, message, okText ?? AlertConfig.DefaultOkText);
                return true;
            });
        }

        public Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null)
        {
            return OnCurrentPage(page => page.DisplayAlert(title, message, okText ?? AlertConfig.DefaultOkText, cancelText ?? "Cancel"));
        }

        public async Task<string> ActionSheetAsync(string title, string cancel, string destructive, CancellationToken? cancelToken = null, params string[] buttons)
        {
            var sheet = OnCurrentPage(page => page.DisplayActionSheet(title, cancel, destructive, buttons ?? new string[0]));
            if (cancelToken == null || !cancelToken.Value.CanBeCanceled)
            {
                return await sheet;
            }

            // A cancelled sheet answers as if its cancel button had been tapped.
            var cancelled = new TaskCompletionSource<string>();
            using (cancelToken.Value.Register(() => cancelled.TrySetResult(cancel)))
            {
                return await await Task.WhenAny(sheet, cancelled.Task);
            }
        }

        public IProgressDialog Loading(string title = null)
        {
            var dialog = new ProgressDialog(this, title);
            lock (gate)
            {
                loading.Add(dialog);
            }
            return dialog;
        }

        /// <summary>
        /// Shows the one shared indicator, replacing the one shown before.
        /// </summary>
        public void ShowLoading(string title = null)
        {
            var dialog = new ProgressDialog(this, title);
            lock (gate)
            {
                loading.Remove(shared);
                shared = dialog;
                loading.Add(dialog);
            }
        }

        public void HideLoading()
        {
            lock (gate)
            {
                loading.Remove(shared);
                shared = null;
            }
        }

        public void Toast(string message)
        {
            ToastShown?.Invoke(this, message);
        }

        internal void Hide(ProgressDialog dialog)
        {
            lock (gate)
            {
                loading.Remove(dialog);
            }
        }

        /// <summary>
        /// Runs show on the UI thread with the page the user sees; the task ends with its answer,
        /// or faults when no page is showing.
        /// </summary>
        static Task<T> OnCurrentPage<T>(Func<Page, Task<T>> show)
        {
            var answer = new TaskCompletionSource<T>();
            Device.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    var page = CurrentPage();
                    if (page == null)
                    {
                        throw new InvalidOperationException("No page is showing to hold the dialog.");
                    }
                    answer.TrySetResult(await show(page));
                }
                catch (Exception e)
                {
                    answer.TrySetException(e);
                }
            });
            return answer.Task;
        }

        /// <summary>
        /// The page the user sees: the top modal page, else the main page, followed down through
        /// flyout (master-detail) details, navigation stacks and selected tabs.
        /// </summary>
        static Page CurrentPage()
        {
            var page = Application.Current?.MainPage;
            if (page == null)
            {
                return null;
            }

            var modals = page.Navigation.ModalStack;
            if (modals.Count > 0)
            {
                page = modals[modals.Count - 1];
            }

            while (true)
            {
                Page inner = null;
                if (page is FlyoutPage flyout)
                {
                    inner = flyout.Detail;
                }
                else if (page is NavigationPage navigation)
                {
                    inner = navigation.CurrentPage;
                }
                else if (page is TabbedPage tabs)
                {
                    inner = tabs.CurrentPage;
                }

                if (inner == null)
                {
                    return page;
                }
                page = inner;
            }
        }

        sealed class AlertHandle : IDisposable
        {
            volatile bool disposed;

            public bool IsDisposed => disposed;

            public void Dispose()
            {
                disposed = true;
            }
        }
    }

    sealed class ProgressDialog : IProgressDialog
    {
        readonly FormsUserDialogs owner;

        public ProgressDialog(FormsUserDialogs owner, string title)
        {
            this.owner = owner;
            Title = title;
        }

        public string Title { get; }

        public void Dispose()
        {
            owner.Hide(this);
        }
    }
}
