/*
 * Builds the settings hub as four framed sections, General, Store Performance, Store Summary
 * Performance and Notifications, each holding a heading, a faint divider, a description and a
 * button. Each button pushes its own settings page through ELLEDORApplication.PushSynch, so
 * navigation is handled by the application object rather than by this page. The sections are
 * stacked inside a scroll view so every button stays reachable whatever the screen height.
 */
using System;
using Xamarin.Forms;
using ELLEDOR.Mobile.Objects;

namespace FenviLio
{
    public class UserSettingsPage : ContentPage
    {
        /// <summary>
        /// The page keeps no fields; every control is local to this constructor and reachable only
        /// through the layout tree. Changing a section therefore means editing its block here.
        /// </summary>
        public UserSettingsPage()
        {
            // general settings
            var generalSettingLab = new StackLayout
            {
                BackgroundColor = Xamarin.Forms.Color.White,
                Orientation = StackOrientation.Vertical,
                Spacing = 10,
                Padding = 2,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            // All four sections follow the same pattern: a vertical stack with spacing 10 and
            // padding 2 holding the heading, a divider, the description and the button, in that
            // order. Headings use LabelUtils.LargeLabel in ColorUtils.DarkNordaRoGreen.
            var generalSetting = new Label
            {
                Text = "General",
                FontSize = LabelUtils.LargeLabel,
                TextColor = ColorUtils.DarkNordaRoGreen
            };
            var generalSettingDetail = new Label
            {
                Text = "Set values for tolerances and other items used to display data. Items like how to see your store/store number, or what labor and drive thru values are good choices.",
                TextColor = Color.Black
            };
            var generalSettingButton = new ELLEDORButton
            {
                Text = "Set General Settings",
                BackgroundColor = ColorUtils.LightNordaRoGreen
            };
            // A new settings page is created on every click, so it opens fresh each time instead
            // of reusing an earlier instance.
            generalSettingButton.Clicked += async (object sender, EventArgs e) =>
            {
                ELLEDORApplication.PushSynch(new UserSettingsGeneralPage());
            };

            generalSettingLab.Children.Add(generalSetting);
            // A BoxView one unit high at 25% opacity serves as the divider between heading and
            // description. The same divider is repeated in every section.
            generalSettingLab.Children.Add(new BoxView { Color = ColorUtils.DarkNordaRoGreen, HeightRequest = 1, Opacity = .25 });

            generalSettingLab.Children.Add(generalSettingDetail);
            generalSettingLab.Children.Add(generalSettingButton);

            // store performance items
            var perfItemsLab = new StackLayout
            {
                BackgroundColor = Xamarin.Forms.Color.Transparent,
                Orientation = StackOrientation.Vertical,
                Spacing = 10,
                Padding = 2,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            // This section's stack is transparent rather than white like the other three, so the
            // white of its enclosing Frame shows through instead.
            var perfItems = new Label
            {
                Text = "Store Performance",
                FontSize = LabelUtils.LargeLabel,
                TextColor = ColorUtils.DarkNordaRoGreen
            };
            // Adjacent string literals are joined with +, so the space at the end of the first
            // piece is what separates the two sentences.
            var perfItemsDetail = new Label
            {
                Text = "Users can select up to three Store Performance items. Items selected should reflect, at a glance, the overall performance of your store. " +
                            "You will be able to choose the detail behind the value and a graph to visually represent the data.",
                TextColor = Color.Black
            };
            var perfItemsButton = new ELLEDORButton
            {
                Text = "Set Store Performance",
                BackgroundColor = ColorUtils.LightNordaRoGreen
            };
            perfItemsButton.Clicked += async (object sender, EventArgs e) =>
            {
                // Opens the page where the store performance items described above are chosen.
                ELLEDORApplication.PushSynch(new UserSettingsStorePerformancePage());
            };

            perfItemsLab.Children.Add(perfItems);
            perfItemsLab.Children.Add(new BoxView { Color = ColorUtils.DarkNordaRoGreen, HeightRequest = 1, Opacity = .25 });

            perfItemsLab.Children.Add(perfItemsDetail);
            perfItemsLab.Children.Add(perfItemsButton);

            // store performance summary/graphs configuration
            var storePerfLab = new StackLayout
            {
                BackgroundColor = Xamarin.Forms.Color.White,
                Orientation = StackOrientation.Vertical,
                Spacing = 10,
                Padding = 2,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            // The summary section follows the same layout, with its own heading, divider,
            // description and button.
            var storePerf = new Label
            {
                Text = "Store Summary Performance",
                FontSize = LabelUtils.LargeLabel,
                TextColor = ColorUtils.DarkNordaRoGreen
            };
            var storePerfDetail = new Label
            {
                Text = "Store Summary Performance will be a set of ten selectable items. " +
                            "Each item will have specific detail behind the summary value. Pick items that are actionable and will help you make an instant difference to your store's operations.",
                TextColor = Color.Black
            };
            var storePerfButton = new ELLEDORButton
            {
                Text = "Set Summary Items",
                BackgroundColor = ColorUtils.LightNordaRoGreen
            };
            storePerfButton.Clicked += async (object sender, EventArgs e) =>
            {
                // Opens the page that configures the store summary items.
                ELLEDORApplication.PushSynch(new UserSettingsStoreSummaryDetailPage());
            };

            storePerfLab.Children.Add(storePerf);
            storePerfLab.Children.Add(new BoxView { Color = ColorUtils.DarkNordaRoGreen, HeightRequest = 1, Opacity = .25 });

            storePerfLab.Children.Add(storePerfDetail);
            storePerfLab.Children.Add(storePerfButton);

            // notifications
            var notificationLab = new StackLayout
            {
                BackgroundColor = Xamarin.Forms.Color.White,
                Orientation = StackOrientation.Vertical,
                Spacing = 10,
                Padding = 2,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            // The Notifications section is built last and appears last in the page.
            var notification = new Label
            {
                Text = "Notifications",
                FontSize = LabelUtils.LargeLabel,
                TextColor = ColorUtils.DarkNordaRoGreen
            };
            var notificationDetail = new Label
            {
                Text = "Select the types of notificaions that are actionable and will immediately assist you in running your store(s). ",
                TextColor = Color.Black
            };
            var notificationButton = new ELLEDORButton
            {
                Text = "Select Notifications",
                BackgroundColor = ColorUtils.LightNordaRoGreen
            };
            notificationButton.Clicked += async (object sender, EventArgs e) =>
            {
                // Opens the page for choosing which notifications to receive.
                ELLEDORApplication.PushSynch(new UserSettingsNotificationSelectionPage());
            };

            notificationLab.Children.Add(notification);
            notificationLab.Children.Add(new BoxView { Color = ColorUtils.DarkNordaRoGreen, HeightRequest = 1, Opacity = .25 });

            notificationLab.Children.Add(notificationDetail);
            notificationLab.Children.Add(notificationButton);

            // Each section stack is wrapped in a shadowed white Frame, giving a card look against
            // the page's background colour.
            var perfItemsBox = new Frame
            {
                BackgroundColor = Color.White,
                Content = perfItemsLab,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HasShadow = true
            };
            var storeSummBox = new Frame
            {
                BackgroundColor = Color.White,
                Content = storePerfLab,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HasShadow = true
            };
            var notificationBox = new Frame
            {
                BackgroundColor = Color.White,
                Content = notificationLab,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HasShadow = true
            };
            var genSettBox = new Frame
            {
                BackgroundColor = Color.White,
                Content = generalSettingLab,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HasShadow = true
            };

            // The ScrollView becomes the page content, so all four cards remain reachable when
            // together they exceed the screen height.
            var scroll = new ScrollView();
            // The cards appear top to bottom in the order listed in Children here, not in the
            // order their blocks are declared above.
            StackLayout content = new StackLayout
            {
                BackgroundColor = ColorUtils.LightNordaRoGreen,
                Orientation = StackOrientation.Vertical,
                Spacing = 10,
                Padding = 10,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Children = { 
                    genSettBox,
                    perfItemsBox,
                    storeSummBox,
                    notificationBox
                }
            };

            // StartAndExpand keeps the scroll region anchored at the top while it takes the
            // remaining height.
            scroll.VerticalOptions = LayoutOptions.StartAndExpand;
            scroll.HorizontalOptions = LayoutOptions.FillAndExpand;
            scroll.Content = content;
            
            // Setting Content last means the page receives the fully assembled tree in one
            // assignment.
            Content = scroll;
        }
    }
}
