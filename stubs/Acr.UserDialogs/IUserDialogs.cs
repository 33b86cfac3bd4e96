// Stands in for Acr.UserDialogs' dialog contracts: the dialogs the view models call and the
// configuration and handles they pass around.
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Acr.UserDialogs
{
    public interface IUserDialogs
    {
        IDisposable Alert(AlertConfig config);

        IDisposable Alert(string message, string title = null, string okText = null);

        Task AlertAsync(string message, string title = null, string okText = null);

        Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null);

        Task<string> ActionSheetAsync(string title, string cancel, string destructive, CancellationToken? cancelToken = null, params string[] buttons);

        IProgressDialog Loading(string title = null);

        void ShowLoading(string title = null);

        void HideLoading();

        void Toast(string message);
    }

    public class AlertConfig
    {
        public const string DefaultOkText = "Ok";

        public string Title { get; set; }

        public string Message { get; set; }

        public string OkText { get; set; } = DefaultOkText;

        /// <summary>
        /// Runs once the user has answered the alert.
        /// </summary>
        public Action OnAction { get; set; }
    }

    /// <summary>
    /// A loading indicator; disposing it hides it.
    /// </summary>
    public interface IProgressDialog : IDisposable
    {
        string Title { get; }
    }
}
