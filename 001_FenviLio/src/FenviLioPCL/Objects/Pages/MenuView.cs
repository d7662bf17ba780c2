/*
 * Builds the side-menu list. MenuListData fills a list of plain MenuItem records, each holding a
 * title, an icon file name and the type of the page to open. Two entries appear only when
 * application flags are switched on. MenuListView shows the records through MenuCell templates
 * that bind Title and IconSource. The Logout entry has a null TargetType instead of a page type.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace FenviLio
{
    public class MenuListView : ListView
    {
        public MenuListView()
        {

            // Inside namespace FenviLio, MenuItem resolves to the local record class below rather
            // than the imported Xamarin.Forms.MenuItem. That is why ELLEDORControls spells out the
            // Xamarin type by its full name.
            List<MenuItem> data = new MenuListData();

            ItemsSource = data;
            VerticalOptions = LayoutOptions.FillAndExpand;
            BackgroundColor = Color.Transparent;
            SeparatorVisibility = SeparatorVisibility.None;

            // Binding TextCell.TextProperty on an ImageCell template works because ImageCell
            // derives from TextCell. Each row gets a new MenuCell, so it picks up that class's
            // grey text colour.
            var cell = new DataTemplate(typeof(MenuCell));
            cell.SetBinding(TextCell.TextProperty, new Binding("Title"));
            cell.SetBinding(ImageCell.ImageSourceProperty, new Binding("IconSource"));

            ItemTemplate = cell;

        }
    }

    public class MenuListData : List<MenuItem>
    {
        public MenuListData()
        {
            this.Add(new MenuItem()
            {
                Title = "Store Performance",
                IconSource = "line_chart.png",
                TargetType = typeof(StorePerformancePage)
            });

            this.Add(new MenuItem()
            {
                Title = "Notifications",
                IconSource = "ic_notification_green.png",
                TargetType = typeof(NotificationDetailPage)
            });

            this.Add(new MenuItem()
            {
                Title = "Store Messages",
                IconSource = "green_message.png",
                TargetType = typeof(MobileAppMessagesPage)
            });

            // Both feature flags are read once, when the list is constructed. A list built earlier
            // keeps its entries even if the flags change afterwards.
            if (ELLEDORApplication.Current.EnableManagerMonitorScreens)
            {
                this.Add(new MenuItem()
                {
                    Title = "Manager Monitor",
                    IconSource = "mgrmonitor_bg.png",
                    TargetType = typeof(ManagerMonitorMessagingPage)
                });
            }

            if (ELLEDORApplication.Current.EnableMobileLaborMessaging)
            {
                this.Add(new MenuItem()
                {
                    Title = "User Messages",
                    IconSource = "email_user.png",
                    TargetType = typeof(EmployeeMessagingPage)
                });
            }

            this.Add(new MenuItem()
            {
                Title = "CommLynX",
                IconSource = "message.png",
                TargetType = typeof(TicketsPage)
            });

            this.Add(new MenuItem()
            {
                Title = "Device Settings",
                IconSource = "services.png",
                TargetType = typeof(SettingsPage)
            });

            this.Add(new MenuItem()
            {
                Title = "User Settings",
                IconSource = "edit_user.png",
                TargetType = typeof(UserSettingsPage)
            });

            this.Add(new MenuItem()
            {
                Title = "About",
                IconSource = "about.png",
                TargetType = typeof(AboutPage)
            });

            this.Add(new MenuItem()
            {
                Title = "Check Server Status",
                IconSource = "server_status.png",
                TargetType = typeof(ServerNotAvailablePage)
            });

            // A null TargetType marks this entry as an action rather than a page to navigate to.
            this.Add(new MenuItem()
            {
                Title = "Logout",
                IconSource = "logout.png",
                TargetType = null
            });
        }
    }

    public class MenuItem
    {
        public string Title { get; set; }

        public string IconSource { get; set; }

        public Type TargetType { get; set; }
    }

    public class MenuCell : ImageCell
    {
        public MenuCell()
        {
            // Sets a light grey text colour on every menu row created from the template.
            TextColor = Color.FromHex("AAAAAA");

        }
    }	
}
