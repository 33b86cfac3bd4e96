// Stand-in for the phone's screen: prints the page on top as text, numbering what can be
// tapped, and turns typed commands into the taps, menu, back key and dialog answers of a phone.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Acr.UserDialogs;
using Core.Ui.Controls;
using DLToolkit.Forms.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace QuasaBex.Stubs.AndroidHost
{
    public sealed class Screen
    {
        private static readonly ConcurrentQueue<string> Notes = new ConcurrentQueue<string>();
        private readonly List<object> _dialogs = new List<object>();
        private readonly List<(string Text, Action Tap)> _tappables = new List<(string, Action)>();
        private StringBuilder _text;

        static Screen()
        {
            UserDialogs.ToastShown += (_, message) => Note("toast: " + message);
        }

        public Screen()
        {
            // Xamarin.Forms sends these messages from DisplayAlert and DisplayActionSheet so that
            // the platform shows a native dialog and sets its result. Here no dialog is drawn: the
            // arguments wait in _dialogs, and the awaiting call finishes only when Tap or Back
            // passes an answer to Answer. Until then, Render shows the dialog's buttons and gives
            // the page's own items no number.
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (_, args) => _dialogs.Add(args));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName, (_, args) => _dialogs.Add(args));
        }

        /// <summary>
        /// A line shown once on the next screen (what the phone would show or do outside the app).
        /// </summary>
        public static void Note(string text) => Notes.Enqueue(text);

        public object Dialog => _dialogs.FirstOrDefault();

        /// <summary>
        /// The pages on the screen: the top modal page or the main page, and the pages it shows.
        /// </summary>
        public static List<Page> ShownPages(Application app)
        {
            var pages = new List<Page>();
            void Add(Page page)
            {
                if (page == null)
                {
                    return;
                }
                pages.Add(page);
                if (page is FlyoutPage shell)
                {
                    Add(shell.Flyout);
                    Add(shell.Detail);
                }
                else if (page is NavigationPage nav)
                {
                    Add(nav.CurrentPage);
                }
                else if (page is TabbedPage tabs)
                {
                    Add(tabs.CurrentPage);
                }
            }
            Add(app.MainPage.Navigation.ModalStack.LastOrDefault() ?? app.MainPage);
            return pages;
        }

        /// <summary>
        /// The element and all under it, list cells included.
        /// </summary>
        public static IEnumerable<Element> Elements(Element root)
        {
            yield return root;
            foreach (var child in Children(root).ToList())
            {
                foreach (var element in Elements(child))
                {
                    yield return element;
                }
            }
        }

        private static IEnumerable<Element> Children(Element element)
        {
            switch (element)
            {
                case ViewCell cell:
                    return cell.View == null ? Enumerable.Empty<Element>() : new Element[] { cell.View };
                case FlowListView flow:
                    return Header(flow).Concat(flow.FlowGroups.SelectMany((group, g) => group.Select((row, r) => flow.GetRowCell(g, r))));
                case ListView list:
                    var cells = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
                    return Header(list).Concat(Enumerable.Range(0, cells.Count).Select(i => cells[i]));
                default:
                    return element.LogicalChildren;
            }
        }

        private static IEnumerable<Element> Header(ListView list) => new[] { list.HeaderElement }.Where(h => h != null);

        /// <summary>
        /// The screen as text; each thing that can be tapped has a number. The notes are shown once,
        /// unless takeNotes is false.
        /// </summary>
        public string Render(Application app, bool takeNotes = true)
        {
            _text = new StringBuilder();
            _tappables.Clear();
            var page = app.MainPage.Navigation.ModalStack.LastOrDefault() ?? app.MainPage;
            var toolbar = new List<ToolbarItem>();
            while (true)
            {
                toolbar.AddRange(page.ToolbarItems);
                if (page is FlyoutPage shell)
                {
                    page = shell.IsPresented ? shell.Flyout : shell.Detail;
                }
                else if (page is NavigationPage nav)
                {
                    page = nav.CurrentPage;
                }
                else
                {
                    break;
                }
            }
            var modal = Dialog != null;
            Line($"== {page.Title} ==");
            if (page is TabbedPage tabs)
            {
                toolbar.AddRange(tabs.CurrentPage?.ToolbarItems ?? Enumerable.Empty<ToolbarItem>());
                Line("tabs: " + string.Join("  ", tabs.Children.Select(t => Tappable(t.Title + (t == tabs.CurrentPage ? "*" : ""), () => tabs.CurrentPage = t, !modal))));
            }
            if (toolbar.Count > 0)
            {
                Line("toolbar: " + string.Join("  ", toolbar.Select(t => Tappable(t.Text ?? (t.IconImageSource as FileImageSource)?.File, ((IMenuItemController)t).Activate, !modal))));
            }
            var content = (page as TabbedPage)?.CurrentPage ?? page;
            Walk(content, !modal);

            if (UserDialogs.LoadingText != null)
            {
                Line($"(loading: {UserDialogs.LoadingText})");
            }
            while (takeNotes && Notes.TryDequeue(out var note))
            {
                Line("> " + note);
            }
            switch (Dialog)
            {
                case AlertArguments alert:
                    Line("dialog: " + string.Join(" ", new[] { alert.Title, alert.Message }.Where(t => !string.IsNullOrEmpty(t))));
                    Line("  " + string.Join("  ", new[] { (alert.Accept, true), (alert.Cancel, false) }.Where(b => b.Item1 != null).Select(b => Tappable(b.Item1, () => Answer(alert, b.Item2)))));
                    break;
                case ActionSheetArguments sheet:
                    Line($"dialog: {sheet.Title}");
                    Line("  " + string.Join("  ", sheet.Buttons.Concat(new[] { sheet.Destruction, sheet.Cancel }).Where(b => b != null).Select(b => Tappable(b, () => Answer(sheet, b)))));
                    break;
            }
            return _text.ToString();
        }

        /// <summary>
        /// Taps thing N, or the first named so, else the first whose text holds the words given;
        /// false when there is none.
        /// </summary>
        public bool Tap(string what)
        {
            bool Named(string text) => text != null && text.Split('|').Any(part => string.Equals(part.Trim(), what, StringComparison.OrdinalIgnoreCase));
            var index = int.TryParse(what, out var n) ? n - 1 : _tappables.FindIndex(t => Named(t.Text));
            if (index < 0)
            {
                index = _tappables.FindIndex(t => t.Text != null && t.Text.IndexOf(what, StringComparison.OrdinalIgnoreCase) >= 0);
            }
            if (index < 0 || index >= _tappables.Count)
            {
                return false;
            }
            _tappables[index].Tap();
            return true;
        }

        /// <summary>
        /// The phone's back key: closes the dialog, the modal page, the menu, or goes back a page.
        /// </summary>
        public void Back(Application app)
        {
            var shell = app.MainPage as FlyoutPage;
            var modal = app.MainPage.Navigation.ModalStack.LastOrDefault();
            if (Dialog is AlertArguments alert)
            {
                Answer(alert, false);
            }
            else if (Dialog is ActionSheetArguments sheet)
            {
                Answer(sheet, sheet.Cancel);
            }
            else if (modal != null)
            {
                if (!modal.SendBackButtonPressed())
                {
                    app.MainPage.Navigation.PopModalAsync();
                }
            }
            else if (shell != null && shell.IsPresented)
            {
                shell.IsPresented = false;
            }
            else
            {
                app.MainPage.SendBackButtonPressed();
            }
        }

        private void Answer(AlertArguments alert, bool accept)
        {
            _dialogs.Remove(alert);
            alert.SetResult(accept);
        }

        private void Answer(ActionSheetArguments sheet, string button)
        {
            _dialogs.Remove(sheet);
            sheet.SetResult(button);
        }

        private void Walk(Element element, bool tappable)
        {
            if (element is VisualElement visual && !visual.IsVisible)
            {
                return;
            }
            switch (element)
            {
                case Label label:
                    Line(label.Text);
                    return;
                case Button button:
                    Line(Tappable(button.Text ?? (button.ImageSource as FileImageSource)?.File, button.SendClicked, tappable));
                    return;
                case ActivityIndicator busy:
                    Line(busy.IsRunning ? "(working)" : null);
                    return;
                case PlayerControl player:
                    var host = HostPlayer.Of(player);
                    Line($"player: {host?.State} {(host?.State == "idle" ? player.MediaUrl : host?.PlayingUrl)}");
                    Line("  " + string.Join("  ", host?.Buttons().Select(b => Tappable(b.Text, b.Tap, tappable)) ?? Enumerable.Empty<string>()));
                    return;
                case HybridWebView web:
                    Line("web player: " + web.MediaSource);
                    return;
                case BannerAdControl banner:
                    Line($"(ad {banner.AdSource} {banner.AdSize}: {(banner.HasAdLoaded ? "shown" : "no fill")})");
                    return;
                case NativeAdControl native:
                    Line($"(ad {native.AdSource} native: {(native.HasAdLoaded ? "shown" : "no fill")})");
                    return;
                case MR.Gestures.Grid grid when grid.TappingCommand != null:
                    Line(Tappable(Text(grid), grid.Tap, tappable));
                    return;
                case MR.Gestures.StackLayout stack when stack.TappingCommand != null:
                    Line(Tappable(Text(stack), stack.Tap, tappable));
                    return;
                case ListView list when !(list is FlowListView):
                    var cells = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
                    for (var i = 0; i < cells.Count; i++)
                    {
                        var index = i;
                        Line(Tappable(Text(cells[i]), () => list.NotifyRowTapped(index, cells[index]), tappable));
                    }
                    return;
            }
            foreach (var child in Children(element))
            {
                Walk(child, tappable);
            }
        }

        /// <summary>
        /// The shown label texts under an element, joined.
        /// </summary>
        private static string Text(Element element) => string.Join(" | ", Elements(element)
            .OfType<Label>()
            .Where(l => l.IsVisible && !string.IsNullOrEmpty(l.Text))
            .Select(l => l.Text));

        private string Tappable(string text, Action tap, bool enabled = true)
        {
            if (!enabled)
            {
                return text;
            }
            _tappables.Add((text, tap));
            return $"[{_tappables.Count}] {text}";
        }

        private void Line(string text)
        {
            if (!string.IsNullOrWhiteSpace(text))
            {
                _text.AppendLine(text);
            }
        }
    }
}
