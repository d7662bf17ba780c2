// Stand-in for Xamarin.Forms (not served by any registry here): pages and navigation.
// OnAppearing runs when a page becomes MainPage, Detail or CurrentPage, is pushed, or is shown
// again by a pop. DisplayAlert sends Page.AlertSignalName through MessagingCenter for the host
// to answer, as the platform does; with nobody listening it answers cancel.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace Xamarin.Forms
{
    public class AlertArguments
    {
        readonly TaskCompletionSource<bool> result = new TaskCompletionSource<bool>();

        /// <summary>
        /// The accept text is dropped here, so a host answering the alert cannot read it; the
        /// Xamarin.Forms AlertArguments also carries it as Accept, which is null for the alert with
        /// only a cancel button.
        /// </summary>
        public AlertArguments(string title, string message, string accept, string cancel)
        {
            Title = title;
            Message = message;
            Cancel = cancel;
        }

        public string Title { get; private set; }
        public string Message { get; private set; }
        public string Cancel { get; private set; }
        public TaskCompletionSource<bool> Result { get { return result; } }

        public void SetResult(bool accepted)
        {
            result.TrySetResult(accepted);
        }
    }

    public class Page : VisualElement
    {
        public const string AlertSignalName = "Xamarin.SendAlert";

        public static readonly BindableProperty TitleProperty = BindableProperty.Create("Title", typeof(string), typeof(Page), null);
        public static readonly BindableProperty IconProperty = BindableProperty.Create("Icon", typeof(FileImageSource), typeof(Page), null);

        public Page()
        {
            ToolbarItems = new ElementCollection<ToolbarItem>(this);
            Navigation = new NavigationProxy(this);
        }

        public string Title { get { return (string)GetValue(TitleProperty); } set { SetValue(TitleProperty, value); } }
        public FileImageSource Icon { get { return (FileImageSource)GetValue(IconProperty); } set { SetValue(IconProperty, value); } }
        public Thickness Padding { get; set; }
        public IList<ToolbarItem> ToolbarItems { get; private set; }
        public INavigation Navigation { get; internal set; }

        internal override IEnumerable<Element> LogicalChildren
        {
            get { return ToolbarItems; }
        }

        public Task<bool> DisplayAlert(string title, string message, string accept, string cancel)
        {
            var args = new AlertArguments(title, message, accept, cancel);
            if (!MessagingCenter.HasSubscribers<Page, AlertArguments>(AlertSignalName))
                args.SetResult(false);
            else
                MessagingCenter.Send(this, AlertSignalName, args);
            return args.Result.Task;
        }

        public Task DisplayAlert(string title, string message, string cancel)
        {
            return DisplayAlert(title, message, null, cancel);
        }

        /// <summary>
        /// Nothing happens here; in Xamarin.Forms it makes the page measure and lay out its content
        /// again.
        /// </summary>
        public void ForceLayout() { }

        protected virtual void OnAppearing() { }

        protected virtual void OnDisappearing() { }

        // What the platform does when the page is shown.
        public virtual void SendAppearing()
        {
            OnAppearing();
        }

        public virtual void SendDisappearing()
        {
            OnDisappearing();
        }
    }

    public class ContentPage : Page
    {
        View content;

        public View Content
        {
            get { return content; }
            set { content = value; Adopt(value); }
        }

        internal override IEnumerable<Element> LogicalChildren
        {
            get
            {
                yield return content;
                foreach (var item in ToolbarItems)
                    yield return item;
            }
        }
    }

    public interface INavigation
    {
        IReadOnlyList<Page> NavigationStack { get; }
        IReadOnlyList<Page> ModalStack { get; }
        Task PushAsync(Page page);
        Task<Page> PopAsync(bool animated);
        Task PushModalAsync(Page page);
        Task<Page> PopModalAsync();
        void InsertPageBefore(Page page, Page before);
    }

    // Navigation of a page: the stack of the NavigationPage it stands in, and the modal stack of the app.
    sealed class NavigationProxy : INavigation
    {
        static readonly List<Page> modal = new List<Page>();
        readonly Page owner;

        public NavigationProxy(Page owner)
        {
            this.owner = owner;
        }

        NavigationPage Host
        {
            get
            {
                for (Element e = owner; e != null; e = e.Parent)
                    if (e is NavigationPage)
                        return (NavigationPage)e;
                return null;
            }
        }

        public IReadOnlyList<Page> NavigationStack
        {
            get { return Host != null ? Host.Stack : (IReadOnlyList<Page>)new Page[] { owner }; }
        }

        public IReadOnlyList<Page> ModalStack { get { return modal; } }

        public Task PushAsync(Page page)
        {
            if (Host == null)
                throw new InvalidOperationException("PushAsync is not supported globally on Android, please use a NavigationPage.");
            return Host.PushAsync(page, true);
        }

        public Task<Page> PopAsync(bool animated)
        {
            return Host != null ? Host.PopAsync(animated) : Task.FromResult<Page>(null);
        }

        public Task PushModalAsync(Page page)
        {
            modal.Add(page);
            page.SendAppearing();
            return Task.CompletedTask;
        }

        public Task<Page> PopModalAsync()
        {
            if (modal.Count == 0)
                return Task.FromResult<Page>(null);
            var page = modal[modal.Count - 1];
            modal.RemoveAt(modal.Count - 1);
            page.SendDisappearing();
            if (modal.Count > 0)
                modal[modal.Count - 1].SendAppearing();
            else if (Application.Current != null && Application.Current.MainPage != null)
                Application.Current.MainPage.SendAppearing();
            return Task.FromResult(page);
        }

        /// <summary>
        /// If before is not on the stack, IndexOf gives -1 and List.Insert throws
        /// ArgumentOutOfRangeException, where Xamarin.Forms throws ArgumentException; with no
        /// NavigationPage around the page, Host is null and this throws NullReferenceException.
        /// </summary>
        public void InsertPageBefore(Page page, Page before)
        {
            Host.Insert(page, before);
        }

    }

    public class NavigationPage : Page
    {
        readonly List<Page> stack = new List<Page>();
        bool shown;

        public NavigationPage(Page root)
        {
            stack.Add(root);
            root.Parent = this;
        }

        internal IReadOnlyList<Page> Stack { get { return stack; } }

        public Page CurrentPage
        {
            get { return stack.Count == 0 ? null : stack[stack.Count - 1]; }
        }

        public Color BarTextColor { get; set; }

        internal override IEnumerable<Element> LogicalChildren
        {
            get { return stack; }
        }

        public Task PushAsync(Page page, bool animated)
        {
            var previous = CurrentPage;
            stack.Add(page);
            page.Parent = this;
            if (shown)
            {
                previous?.SendDisappearing();
                page.SendAppearing();
            }
            return Task.CompletedTask;
        }

        public Task<Page> PopAsync(bool animated)
        {
            if (stack.Count <= 1)
                return Task.FromResult<Page>(null);
            var page = CurrentPage;
            stack.RemoveAt(stack.Count - 1);
            if (shown)
            {
                page.SendDisappearing();
                CurrentPage.SendAppearing();
            }
            return Task.FromResult(page);
        }

        internal void Insert(Page page, Page before)
        {
            stack.Insert(stack.IndexOf(before), page);
            page.Parent = this;
        }


        public override void SendAppearing()
        {
            shown = true;
            base.SendAppearing();
            CurrentPage?.SendAppearing();
        }

        public override void SendDisappearing()
        {
            shown = false;
            CurrentPage?.SendDisappearing();
            base.SendDisappearing();
        }
    }

    public class MasterDetailPage : Page
    {
        Page master;
        Page detail;
        bool shown;

        public Page Master
        {
            get { return master; }
            set { master = value; Adopt(value); }
        }

        public Page Detail
        {
            get { return detail; }
            set
            {
                var old = detail;
                detail = value;
                Adopt(value);
                if (shown)
                {
                    old?.SendDisappearing();
                    value?.SendAppearing();
                }
            }
        }

        public bool IsPresented { get; set; }

        internal override IEnumerable<Element> LogicalChildren
        {
            get
            {
                yield return master;
                yield return detail;
            }
        }

        public override void SendAppearing()
        {
            shown = true;
            base.SendAppearing();
            master?.SendAppearing();
            detail?.SendAppearing();
        }

        public override void SendDisappearing()
        {
            shown = false;
            detail?.SendDisappearing();
            base.SendDisappearing();
        }
    }

    public abstract class MultiPage<T> : Page where T : Page
    {
        readonly ObservableCollection<T> children = new ObservableCollection<T>();
        T current;
        bool shown;

        protected MultiPage()
        {
            children.CollectionChanged += (s, e) =>
            {
                if (e.NewItems != null)
                    foreach (T page in e.NewItems)
                        Adopt(page);
                if (current == null && children.Count > 0)
                    CurrentPage = children[0];
            };
        }

        public IList<T> Children { get { return children; } }

        public T CurrentPage
        {
            get { return current; }
            set
            {
                if (ReferenceEquals(current, value))
                    return;
                var old = current;
                current = value;
                OnPropertyChanged("CurrentPage");
                if (shown)
                {
                    old?.SendDisappearing();
                    value?.SendAppearing();
                }
                OnCurrentPageChanged();
            }
        }

        protected virtual void OnCurrentPageChanged() { }

        internal override IEnumerable<Element> LogicalChildren
        {
            get { return children; }
        }

        public override void SendAppearing()
        {
            shown = true;
            base.SendAppearing();
            current?.SendAppearing();
        }

        public override void SendDisappearing()
        {
            shown = false;
            current?.SendDisappearing();
            base.SendDisappearing();
        }
    }

    public class TabbedPage : MultiPage<Page>
    {
    }

    public class CarouselPage : MultiPage<ContentPage> { }
}
