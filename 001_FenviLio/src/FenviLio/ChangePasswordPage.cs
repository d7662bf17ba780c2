/*
 * Lets a user change their password through three masked entries and a button whose handler checks
 * strength, confirmation and difference from the current password before sending the request
 * through WSMethods with a completion callback. The callback hides the busy message and reports
 * any error or cancellation. On a parsed, successful response it marks the user logged in, saves
 * properties and asks the login manager to show the main page. When the page is opened during
 * login, a banner Cancel button logs out. When it is opened from settings, a toolbar Cancel pops
 * the page instead.
 */
using System;
using Xamarin.Forms;
using ELLEDOR.Mobile.Objects;
using Syncfusion.SfAutoComplete.XForms;

namespace FenviLio
{
    public class ChangePasswordPage : BaseIsBusyContentPage
    {
        /// <summary>
        /// The completion callback runs after the constructor has returned, and it needs this
        /// manager to switch to the main page.
        /// </summary>
        ILoginManager _Mgr;

        public ChangePasswordPage(ILoginManager mgr, bool fromSettings)
        {
            // adjust for the status bar drawn over the app on iOS
            int resize = 0;
            if (Device.RuntimePlatform == Device.iOS)
            {
                resize = 20;
            }
            else
            {
                resize = 0;
            }
            this.Padding = new Thickness(0, resize, 0, 0);

            _Mgr = mgr;

            var currentPassword = new Entry()
            {
                Text = "",
                IsPassword = true
            };

            var newPassword = new Entry()
            {
                Text = "",
                IsPassword = true
            };
            var newPasswordConfirm = new Entry()
            {
                Text = "",
                IsPassword = true
            };


            var label = new Label
            {
                Text = "Manage Password",
                FontSize = LabelUtils.LargeLabel,
                TextColor = Color.White,
                BackgroundColor = ColorUtils.DarkNordaRoGreen,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalTextAlignment = TextAlignment.Center
            };

            var btnChangePasswd = new Button
            {
                Text = "Set Password"
            };
            // Reads the entry texts at click time, so the values typed last are the ones
            // validated.
            btnChangePasswd.Clicked += (sender, e) =>
            {
                ChangePassword(currentPassword.Text, newPassword.Text, newPasswordConfirm.Text);
            };

            var btnCancel = new Button
            {
                Text = "Cancel",
                BackgroundColor = ColorUtils.DarkNordaRoGreen,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                TextColor = Color.White,
            };
            // This button is added only outside the settings flow, and cancelling here ends the
            // session through the manager.
            btnCancel.Clicked += (sender, e) =>
            {
                mgr.Logout();
            };

            var banner = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(0),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Start,
                BackgroundColor = ColorUtils.DarkNordaRoGreen
            };

            banner.Children.Add(label);
            if (!fromSettings)
                banner.Children.Add(btnCancel);

            var p = new StackLayout
            {
                Padding = new Thickness(10, 10, 10, 10),
                Children = {
            banner,
            new Label { Text = "Current Password"},
            currentPassword,
            new Label { Text = "New Password"},
            newPassword,
            new Label { Text = "Confirm New Password"},
            newPasswordConfirm,
            btnChangePasswd
                }
            };

            if (fromSettings)
            {
                // From settings, cancelling pops this page and leaves the login state untouched.
                var ToolbarItemCancel = new ToolbarItem("tlbrCancel", "", () =>
                {
                    ELLEDORApplication.PopSynch();
                }, 0, 0);
                ToolbarItemCancel.Text = "Cancel";
                ToolbarItemCancel.Order = ToolbarItemOrder.Primary;

                this.ToolbarItems.Add(ToolbarItemCancel);

            }

            // InsertContent, ShowBusyMessage and HideBusyMessage are inherited from the base page.
            InsertContent(p);
        }

        /// <summary>
        /// This same text is returned for every failed strength check, whichever rule was broken.
        /// </summary>
        public string PasswordStrengthText
        {
            get
            {
                return "Password must be at least 6 characters with no spaces.\r\n" +
                       "It must contain at least 1 capital letter and 1 number\r\n";
            }
        }

        /// <summary>
        /// Returns null when the password passes, otherwise PasswordStrengthText. A null password,
        /// fewer than 6 characters or any whitespace fails, and a password that passes those needs
        /// at least one letter, one number and one uppercase character. For example, "Abc123"
        /// passes, "abc123" fails for lack of an uppercase letter, and "Abc 123" fails on the
        /// space.
        /// </summary>
        public string ValidatePasswordStrength(string password)
        {

            string specialChars = @"~!@#$%^&*()-=+_{}|\""'[];:/?>.<,`";
            var error = PasswordStrengthText;

            if (password != null)
            {
                // Length > 5 means at least 6 characters, matching the message text.
                if (password.Length > 5)
                {
                    bool hasUpper = false, hasNumber = false, hasSpecialChar = false, hasLetter = false;
                    char[] ca = password.ToCharArray();

                    foreach (char c in ca)
                    {
                        // Whitespace rejects at once, before the remaining characters are
                        // examined.
                        if (char.IsWhiteSpace(c))
                        {
                            return error;
                        }

                        if (specialChars.IndexOf(c) != -1 && !hasSpecialChar)
                        {
                            hasSpecialChar = true;
                        }

                        if (char.IsUpper(c) && !hasUpper)
                        {
                            hasUpper = true;
                        }

                        // char.IsNumber accepts any Unicode numeric character, such as '½', not
                        // only 0 to 9.
                        if (char.IsNumber(c) && !hasNumber)
                        {
                            hasNumber = true;
                        }

                        if (char.IsLetter(c) && !hasLetter)
                        {
                            hasLetter = true;
                        }
                    }

                    if (hasLetter && hasNumber && hasUpper)
                    {
                        error = null;
                    }


                }
            }

            return error;
        }

        /// <summary>
        /// Checks run in a fixed order: strength, then whether the confirmation matches, then
        /// whether the new password differs from the current one. Only the first failure is shown.
        /// When all three pass, a busy message appears and an asynchronous web call starts, and its
        /// result arrives in ChangePasswordComplete.
        /// </summary>
        void ChangePassword(string currentPassword, string newPassword, string newPasswordConfirm)
        {
            string pwError = ValidatePasswordStrength(newPassword);

            if (pwError != null)
            {
                this.DisplayAlert("Password", pwError, "OK");

                return;
            }

            // Uses ordinal string equality, so the match is case-sensitive.
            if (newPassword == newPasswordConfirm)
            {
                if (currentPassword != newPassword)
                {
                    ShowBusyMessage("Submitting Password Change");
                    // The user name comes from the application's current user, not from anything
                    // entered on this page.
                    WSMethods.ChangePassword(ELLEDORApplication.Current.CurrentUserName, currentPassword, newPassword, ChangePasswordComplete);
                }
                else
                {
                    this.DisplayAlert("Password", "The new password cannot be the same as the old password", "OK");
                }
            }
            else
            {
                this.DisplayAlert("Password", "The passwords do not match", "OK");
            }
        }

        void ChangePasswordComplete(object sender, ChangePasswordCompletedEventArgs e)
        {
            // Hidden first, so the busy indicator clears on every outcome, including errors.
            HideBusyMessage();

            string exError = null;

            // Error takes precedence over Cancelled, and either one skips the processing of
            // Result.
            if (e.Error != null)
            {
                exError = e.Error.Message;
            }
            else if (e.Cancelled)
            {
                exError = "Cancelled";
            }

            if (!string.IsNullOrEmpty(exError))
            {
                // Alerts are marshalled to the main thread because they touch the UI from inside
                // the completion callback.
                Device.BeginInvokeOnMainThread(() =>
                {
                    this.DisplayAlert("Password", exError, "OK");
                });
            }

            if (string.IsNullOrEmpty(exError))
            {
                // The response is parsed while holding WSMethods.WebClientLock, so this does not
                // overlap any other code that holds the same lock.
                lock (WSMethods.WebClientLock)
                {
                    var r = PlatformObjects.GetWSResponse(e.Result);

                    // An unparsed response produces no alert and leaves the page as it is.
                    if (r.Parsed)
                    {
                        if (r.Result == true)
                        {
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                // With no manager, a successful change shows nothing further.
                                if (_Mgr != null)
                                {
                                    // Login state is set and saved before the main page is shown.
                                    ELLEDORApplication.Current.IsLoggedIn = true;
                                    ELLEDORApplication.Current.SaveAllProperties();
                                    _Mgr.ShowMainPage();
                                }
                            });
                        }
                        else
                        {
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                this.DisplayAlert("Password", "Change Password Failed", "Cancel");
                            });
                        }
                    }
                }
            }
        }
    }
}
