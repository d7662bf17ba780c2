/*
 * Builds a page base whose content is a one-cell Grid holding a busy overlay and a hint overlay,
 * and lets subclasses put their own view beneath them. The overlays bind to the page itself.
 * ShowBusyMessage, HideBusyMessage and the "HideBusyMessage" message drive the busy overlay
 * through IsLoadingData. ShowHint and the two hint buttons drive ShowingHint and store the user's
 * choice in the application properties under HintProperty. Subclasses override HintText,
 * HintProperty and Refresh, then call InsertContent or ReplaceContent once the base constructor
 * has built the grid.
 */
using System;
using Xamarin.Forms;
using ELLEDOR.Mobile.Objects;
using ELLEDOR.Mobile.Data;

namespace FenviLio
{
	public class BaseIsBusyContentPage : ContentPage, IIsBusy
	{
		/// <summary>
		/// Single-cell grid built in the constructor; the overlays and the subclass content share
		/// its one cell, and later children are drawn over earlier ones.
		/// </summary>
		Grid _Grid;

		/// <summary>
		/// Reads or sets the grid's binding context, falling back to the page's when there is no
		/// grid; the overlays keep their own BindingContext of this page either way.
		/// </summary>
		public object GridBindingContext
		{
			get
			{
				return _Grid != null ? _Grid.BindingContext : BindingContext;
			}
			set
			{
				if (_Grid != null)
				{
					_Grid.BindingContext = value;
				}
				else
				{
					BindingContext = value;
				}
			}
		}

		/// <summary>
		/// Text shown beside the spinner; it is declared with type object, and the CLR property
		/// casts it back to String.
		/// </summary>
		public static readonly BindableProperty MessageProperty =
			BindableProperty.Create("Message", typeof(object), typeof(BaseIsBusyContentPage), default(object));

		public String Message
		{
			get { return (String)GetValue(MessageProperty); }
			set { SetValue(MessageProperty, value); }
		}

		public static readonly BindableProperty IsLoadingDataProperty =
			BindableProperty.Create("IsLoadingData", typeof(object), typeof(BaseIsBusyContentPage), false);

		/// <summary>
		/// Controls whether the spinner, the busy label and both busy stacks are visible; a
		/// subclass may also bind it, as StorePerformancePage does with its view model's IsBusy.
		/// </summary>
		public bool IsLoadingData
		{
			get { return (bool)GetValue(IsLoadingDataProperty); }
			set { SetValue(IsLoadingDataProperty, value); }
		}

		public static readonly BindableProperty ShowingHintProperty =
			BindableProperty.Create("ShowingHint", typeof(object), typeof(BaseIsBusyContentPage), false);

		/// <summary>
		/// Bound to the hint layout's IsVisible, so true shows the hint overlay over the content.
		/// </summary>
		public bool ShowingHint
		{
			get { return (bool)GetValue(ShowingHintProperty); }
			set { SetValue(ShowingHintProperty, value); }
		}

		/// <summary>
		/// Does nothing here; subclasses override it to reload their data.
		/// </summary>
		public virtual void Refresh()
		{
		}

        /// <summary>
        /// Both properties are null unless overridden. HintText is read while the base constructor
        /// builds the hint layout, so overrides must not depend on fields that the subclass
        /// constructor sets. A null HintProperty means ShowHint always shows the hint and the
        /// choice is never stored.
        /// </summary>
        public virtual string HintText { get; }

        public virtual string HintProperty { get; }

        /// <summary>
        /// Builds the hint overlay: the text in a scroll view above a row holding Don't Show Again
        /// and Close, with the whole layout's visibility bound to this page's ShowingHint.
        /// </summary>
        StackLayout HintLayout()
        {
            StackLayout hintLayout = new StackLayout() { Orientation = StackOrientation.Vertical, VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.FillAndExpand, BackgroundColor = Color.Transparent,Spacing = 0 };

            ScrollView hintScrollLayout = new ScrollView() { VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.FillAndExpand, BackgroundColor = Color.Transparent };
            Label hintLabel = new Label() { Opacity = .75, FontSize = LabelUtils.LargeLabel, TextColor = Color.White, BackgroundColor = Color.Black, HorizontalOptions = LayoutOptions.FillAndExpand, HorizontalTextAlignment = TextAlignment.Center, VerticalTextAlignment = TextAlignment.Center, VerticalOptions = LayoutOptions.FillAndExpand};
            hintLabel.Text = HintText;
            hintLabel.FontAttributes = FontAttributes.Bold;
            hintScrollLayout.Content = hintLabel;
            hintLayout.Children.Add(hintScrollLayout);
             
            Button closeButton = new Button();
            closeButton.TextColor = Color.White;
            closeButton.HorizontalOptions = LayoutOptions.FillAndExpand;
            closeButton.BackgroundColor = Color.Black;
            closeButton.Text = "Close";
            closeButton.BorderWidth = 2;
            closeButton.BorderColor = Color.White;
            closeButton.Clicked += (sender, e) =>
            {
                HideHint(true);
            };

            Button noShowingButton = new Button();
            noShowingButton.TextColor = Color.White;
            noShowingButton.HorizontalOptions = LayoutOptions.FillAndExpand;
            noShowingButton.BackgroundColor = Color.Black;
            noShowingButton.Text = "Don't Show Again";
            noShowingButton.BorderWidth = 2;
            noShowingButton.BorderColor = Color.White;
            noShowingButton.Clicked += (sender, e) =>
            {
                HideHint(false);
            };

            hintLayout.Children.Add(new StackLayout() { Orientation = StackOrientation.Horizontal, HorizontalOptions = LayoutOptions.FillAndExpand, Children = { noShowingButton,closeButton }, Opacity = .8, BackgroundColor = Color.Black});
            hintLayout.BindingContext = this;
            hintLayout.SetBinding(IsVisibleProperty, "ShowingHint");

            return hintLayout;
        }

        /// <summary>
        /// Hides the hint and stores showAgain under HintProperty. Close stores true, so ShowHint
        /// shows the hint next time; Don't Show Again stores false, so it stays hidden.
        /// </summary>
        void HideHint(bool showAgain)
        {
            ShowingHint = false;

            if(HintProperty != null)
                ELLEDORApplication.Current.Properties[HintProperty] = showAgain;
        }

        /// <summary>
        /// Shows the hint unless a value is stored under HintProperty and Types.GetBool of that
        /// value is false; when no key is stored yet, the hint is shown.
        /// </summary>
        public void ShowHint()
        {
            if (HintProperty != null && ELLEDORApplication.Current.Properties.ContainsKey(HintProperty))
            {
                if (Types.GetBool(ELLEDORApplication.Current.Properties[HintProperty])) ShowingHint = true;
            }
            else
            {
                ShowingHint = true;
            }
        }

		public BaseIsBusyContentPage()
		{
			// The busy overlay is added first and the hint overlay second, so the hint covers the
			// busy indicator; ReplaceContent relies on these two children being present.
			_Grid = new Grid () {
				BackgroundColor = Color.White,
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
			};

			_Grid.RowDefinitions.Add (new RowDefinition () {
				Height = new GridLength (1, GridUnitType.Star)
			});

			_Grid.ColumnDefinitions.Add (new ColumnDefinition () {
				Width = new GridLength (1, GridUnitType.Star)
			});
		
			ActivityIndicator spinner = new ActivityIndicator () { 
				IsVisible = true,
				IsRunning = true,
				VerticalOptions = LayoutOptions.StartAndExpand, 
				HorizontalOptions = LayoutOptions.StartAndExpand
			};
			// Each busy view binds to this page explicitly, so a subclass can set BindingContext
			// to a view model without breaking the IsLoadingData and Message bindings.
			spinner.BindingContext = this;
			spinner.SetBinding(ActivityIndicator.IsVisibleProperty, "IsLoadingData");

			Label busyLabel = new Label () {TextColor = Color.White, 
				HorizontalOptions = LayoutOptions.EndAndExpand, 
				FontSize = LabelUtils.LargeLabel,
				VerticalTextAlignment = TextAlignment.Center
			};
			busyLabel.BindingContext = this;
			busyLabel.SetBinding (Label.TextProperty, "Message");
			busyLabel.SetBinding(Label.IsVisibleProperty, "IsLoadingData");


			StackLayout busyLayout = new StackLayout() { BackgroundColor = Color.FromRgba(0,0,0,.4), Orientation = StackOrientation.Horizontal, Spacing = 10, Padding = 10, VerticalOptions = LayoutOptions.CenterAndExpand, HorizontalOptions = LayoutOptions.CenterAndExpand,
				Children = { spinner, busyLabel }
			};
			busyLayout.BindingContext = this;
			busyLayout.SetBinding (StackLayout.IsVisibleProperty, "IsLoadingData");

			StackLayout busyStack = new StackLayout () {
				Orientation = StackOrientation.Vertical,
				VerticalOptions = LayoutOptions.CenterAndExpand,
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				Children = { busyLayout }
			};
			busyStack.BindingContext = this;
			busyStack.SetBinding (StackLayout.IsVisibleProperty, "IsLoadingData");

            _Grid.Children.Add (busyStack);

            _Grid.Children.Add(HintLayout());

            Content = _Grid;

            // Any Send with an object sender and the message "HideBusyMessage" hides the busy
            // overlay on every page of this type that has subscribed.
            MessagingCenter.Subscribe<Object>(this, "HideBusyMessage", (sender) =>
            {
                HideBusyMessage();
            });

			// On iOS this runs every time such a page is constructed.
			if (Xamarin.Forms.Device.RuntimePlatform == "iOS")
			{
				PlatformObjects.CheckRemoteNotifications();
			}
		}

		/// <summary>
		/// Inserting at index 0 puts the view beneath both overlays.
		/// </summary>
		public void InsertContent(View v)
		{
			if (_Grid != null) 
			{
				_Grid.Children.Insert(0,v);
			}
		}

		public void ReplaceContent(View v)
		{
			if (_Grid != null) 
			{
				// The constructor leaves two children, so a count above two means content already
				// sits at index 0. For example, after one InsertContent the count is 3, and a
				// replace removes index 0 and inserts the new view, keeping the count at 3.
				if (_Grid.Children.Count > 2)
				{
					_Grid.Children.RemoveAt(0);
					_Grid.Children.Insert(0,v);
				}
				else
				{
					InsertContent(v);
				}
			}
		}

		/// <summary>
		/// Sets the message before turning IsLoadingData on, and does so on the calling thread.
		/// </summary>
		public void ShowBusyMessage(string message)
		{
			Message = message;
			IsLoadingData = true;
		}

		public void HideBusyMessage()
		{
			// Clearing IsLoadingData is posted to the main thread, so this can be called from any
			// thread; the change applies after the current main-thread work finishes.
			Device.BeginInvokeOnMainThread(() => { IsLoadingData = false; });
		}
	}
}
