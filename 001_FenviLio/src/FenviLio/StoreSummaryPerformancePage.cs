/*
 * Shows a store's summary dashboard. A header row holds phone, optional message and last-updated
 * tiles, followed by up to ten coloured value tiles, two per row. The constructor binds a
 * StoreSummaryPerformanceViewModel and shows the busy message. OnAppearing or Refresh runs its
 * load command, and GetDataComplete then rebuilds the whole content from DataObject on the main
 * thread. Each tile is a Frame with a transparent ELLEDORButton in the same grid cell. A tap
 * animates the frame and then opens a graph, messaging or detail page, or looks up the store's
 * phone number to dial.
 */
using System;
using System.Collections.ObjectModel;

using Xamarin.Forms;

using ELLEDOR.Mobile.Objects;

namespace FenviLio
{
	public class StoreSummaryPerformancePage : BaseIsBusyContentPage, ICarouselIndexPage
	{
		/// <summary>
		/// The store shown by this page; every tile handler checks it for null before acting.
		/// </summary>
		private StorePerformance _CurrentStorePerformance;

		/// <summary>
		/// Fixed position of this page for ICarouselIndexPage.
		/// </summary>
		public int Index { get { return 0; } }

		public override string HintText
		{
			get
			{
				return Environment.NewLine +
					"Here you will see the summary values for 10 selected data sources." +
					"  You may drill down on all of these to see more detail." +
					" Clicking the phone icon on a service enabled device will call the on hand number for the store." +
					" If enabled, the message icon will allow you to" +
					" send the store software a message." +
					"  Clicking the polled link will take you to the tabbed graph page." +
					Environment.NewLine + Environment.NewLine +
					"The detail pages may be swiped left to show WTD and PTD values when available." +
					Environment.NewLine + Environment.NewLine +
					"NOTE: You may customize the data sources by going to User Settings in the menu and scrolling to Store Summary Performance and clicking Set Summary Items.";
			}
		}

		public override string HintProperty { get { return "StoreSummaryPageHint"; } }

		private StoreSummaryPerformanceViewModel ViewModel { get { return BindingContext as StoreSummaryPerformanceViewModel; } }

		/// <summary>
		/// Header tile button. It plays a short press animation (scale to 0.95 and back, 50 ms each
		/// way) and then pushes the tabbed graph page. Taps are ignored while
		/// ELLEDORApplication.IsPushing is set, so repeated taps do not stack pages.
		/// </summary>
		private ELLEDORButton GetHeaderGridButton(object tag, Frame f)
		{
			ELLEDORButton GetButton = new ELLEDORButton
			{
				Tag = tag,
				BackgroundColor = Color.Transparent,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.FillAndExpand
			};
			GetButton.Clicked += async delegate
			{
				if (_CurrentStorePerformance != null)
				{
					if (!ELLEDORApplication.IsPushing)
					{
						await f.ScaleTo(.95, 50, Easing.CubicOut);
						await f.ScaleTo(1, 50, Easing.CubicIn);

						ELLEDORApplication.PushSynch(new StoreGraphTabbedPage(_CurrentStorePerformance));
					}
				}
			};

			return GetButton;
		}

		/// <summary>
		/// Pushes no page, so it skips the IsPushing check. It starts an asynchronous phone-number
		/// lookup that GetPhoneNumberComplete handles.
		/// </summary>
		private ELLEDORButton GetPhoneGridButton(object tag, Frame f)
		{
			ELLEDORButton GetButton = new ELLEDORButton
			{
				Tag = tag,
				BackgroundColor = Color.Transparent,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.FillAndExpand
			};
			GetButton.Clicked += async delegate
			{
				if (_CurrentStorePerformance != null)
				{
					await f.ScaleTo(.95, 50, Easing.CubicOut);
					await f.ScaleTo(1, 50, Easing.CubicIn);

					WSMethods.GetStorePhoneNumber(_CurrentStorePerformance.StoreId, GetPhoneNumberComplete);
				}
			};

			return GetButton;
		}

		private ELLEDORButton GetMessageStoreGridButton(object tag, Frame f)
		{
			ELLEDORButton GetButton = new ELLEDORButton
			{
				Tag = tag,
				BackgroundColor = Color.Transparent,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.FillAndExpand
			};
			GetButton.Clicked += async delegate
			{
				if (_CurrentStorePerformance != null)
				{
					if (!ELLEDORApplication.IsPushing)
					{
						await f.ScaleTo(.95, 50, Easing.CubicOut);
						await f.ScaleTo(1, 50, Easing.CubicIn);

						ELLEDORApplication.PushSynch(new SendMobileAppMessagePage(_CurrentStorePerformance));
					}
				}
			};

			return GetButton;
		}

		/// <summary>
		/// Data tile button. Items whose DetailCode is "UNDEF" in any letter case have no
		/// drill-down and ignore taps. Other items open the detail carousel for this summary item.
		/// </summary>
		private ELLEDORButton GetGridButton(object tag, StoreSummaryPerformance p, Frame f)
		{
			ELLEDORButton GetButton = new ELLEDORButton
			{
				Tag = tag,
				BackgroundColor = Color.Transparent,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.FillAndExpand
			};
			GetButton.Clicked += async delegate
			{
				if ((p != null) && (!p.DetailCode.ToUpper().Equals("UNDEF")))
				{
					if (_CurrentStorePerformance != null)
					{
						if (!ELLEDORApplication.IsPushing)
						{
							await f.ScaleTo(.95, 50, Easing.CubicOut);
							await f.ScaleTo(1, 50, Easing.CubicIn);

							ELLEDORApplication.PushSynch(new BaseStoreDetailCarouselPage(_CurrentStorePerformance, p, true));
						}
					}
				}
			};

			return GetButton;
		}

		/// <summary>
		/// Builds a value tile: the value in large text in the top half, and its description in
		/// small text in the bottom half, both white on the given colour.
		/// </summary>
		public Frame GetDataFrame(string text, string value, Color clr, int idx)
		{

			Label valueLabel = new Label
			{
				HorizontalTextAlignment = TextAlignment.Center,
				VerticalTextAlignment = TextAlignment.End,
				Text = value,
				TextColor = Color.White,
				FontAttributes = FontAttributes.Bold,
				BackgroundColor = Color.Transparent,
				FontSize = LabelUtils.LargeLabel
			};

			Label textLabel = new Label
			{
				HorizontalTextAlignment = TextAlignment.Center,
				VerticalTextAlignment = TextAlignment.Center,
				Text = text,
				TextColor = Color.White,
				FontAttributes = FontAttributes.Bold,
				BackgroundColor = Color.Transparent,
				FontSize = LabelUtils.SmallLabel
			};

			Grid formGrid = new Grid
			{
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Padding = new Thickness(0),
				RowDefinitions =
				{
					new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
					new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
				},
				ColumnDefinitions =
				{
					new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
				},
				RowSpacing = 0
			};
			formGrid.Children.Add(valueLabel, 0, 1, 0, 1);
			formGrid.Children.Add(textLabel, 0, 1, 1, 2);

			Frame frm = new Frame
			{
				Padding = new Thickness(0),
				BackgroundColor = clr,
				HasShadow = true,
				Content = formGrid
			};

			return frm;
		}

		/// <summary>
		/// Icon tile: the image is drawn at 75% scale inside 2 units of padding on the given
		/// colour.
		/// </summary>
		public Frame GetImageFrame(Color clr, string imgSrc)
		{
			Image iconImage = new Image
			{
				Aspect = Aspect.Fill,
				Source = ImageSource.FromFile(imgSrc),
				BackgroundColor = Color.Transparent,
				Scale = .75,
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Center
			};

			Frame frm = new Frame
			{
				Padding = new Thickness(2),
				BackgroundColor = clr,
				HasShadow = true,
				Content = iconImage
			};

			return frm;

		}

		/// <summary>
		/// Header tile. The text takes 19 of 20 star units of width and the white next-arrow icon
		/// takes the last one.
		/// </summary>
		public Frame GetHeaderFrame(string value, Color clr)
		{
			Label valueLabel = new Label
			{
				HorizontalTextAlignment = TextAlignment.Start,
				VerticalTextAlignment = TextAlignment.Center,
				Text = value,
				TextColor = Color.White,
				FontAttributes = FontAttributes.Bold,
				BackgroundColor = Color.Transparent,
				FontSize = LabelUtils.MediumLabel
			};

			Image nextImage = ImageUtils.ActionNextImageWhite;

			Grid formGrid = new Grid
			{
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Padding = new Thickness(0),
				RowDefinitions =
				{
					new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
				},
				ColumnDefinitions =
				{
					new ColumnDefinition { Width = new GridLength(19, GridUnitType.Star) },
					new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
				},
				ColumnSpacing = 0
			};
			formGrid.Children.Add(valueLabel, 0, 1, 0, 1);
			formGrid.Children.Add(nextImage, 1, 2, 0, 1);

			Frame frm = new Frame
			{
				Padding = new Thickness(2),
				BackgroundColor = clr,
				HasShadow = true,
				Content = formGrid
			};

			return frm;
		}

		public StoreSummaryPerformancePage(StorePerformance s)
		{
			ShowHint();

			// The busy message is shown at once, but loading starts only when OnAppearing or
			// Refresh runs the command.
			ShowBusyMessage("Loading Store Data");

			Title = String.Format("{0} Summary", s.StoreName);

			_CurrentStorePerformance = s;

			StoreSummaryPerformanceViewModel vm = new StoreSummaryPerformanceViewModel(s.StoreId, ELLEDORApplication.Current.BusinessDate);

			vm.GetDataCompleted += GetDataComplete;

			BindingContext = vm;

			// Outside iOS, Refresh, Today and Yesterday are secondary toolbar items. On iOS,
			// GetDataComplete instead builds a row of matching buttons above the tiles.
			if (Device.RuntimePlatform != Device.iOS)
			{
				ToolbarItem tbi = new ToolbarItem("Refresh", "", () => { Refresh(); })
				{
					Order = ToolbarItemOrder.Secondary
				};
				ToolbarItems.Add(tbi);

				// Today and Yesterday change the application-wide business date and then reload.
				// Later pages that read ELLEDORApplication.Current.BusinessDate see the new date
				// too.
				tbi = new ToolbarItem("Today", "", () => { ELLEDORApplication.Current.BusinessDate = DateTime.Now.Date; Refresh(); })
				{
					Order = ToolbarItemOrder.Secondary
				};
				ToolbarItems.Add(tbi);

				tbi = new ToolbarItem("Yesterday", "", () => { ELLEDORApplication.Current.BusinessDate = DateTime.Now.Date.AddDays(-1); Refresh(); })
				{
					Order = ToolbarItemOrder.Secondary
				};
				ToolbarItems.Add(tbi);
			}
		}

		protected override void OnAppearing()
		{
			// Loads only while DataObject is still null. If starting the command throws, the busy
			// message is hidden and the exception is rethrown.
			if ((ViewModel != null) && ViewModel.CanLoadMore && (!ViewModel.IsBusy) && (ViewModel.DataObject == null))
			{
				try
				{
					ViewModel.LoadDataObjectCommand.Execute(null);
				}
				catch
				{
					HideBusyMessage();
					throw;
				}
			}
		}

		/// <summary>
		/// Reloads even when data already exists. The work is marshalled to the main thread because
		/// it shows the busy message.
		/// </summary>
		public override void Refresh()
		{
			Device.BeginInvokeOnMainThread(() =>
			{
				try
				{
					ShowBusyMessage("Loading Store Data");
					ViewModel.LoadDataObjectCommand.Execute(null);
				}
				catch
				{
					HideBusyMessage();
					throw;
				}
			});
		}

		/// <summary>
		/// Called by the view model after it handles the web reply. The layout is built in a queued
		/// main-thread action, and the finally block hides the busy message right after queueing
		/// it. The view model queues the filling of DataObject before raising this event, so this
		/// build is queued after it. When DataObject is null, the current content is left as it is.
		/// </summary>
		private void GetDataComplete(object sender, EventArgs e)
		{
			try
			{
				Device.BeginInvokeOnMainThread(() =>
				{
					StoreSummaryPerformanceViewModel vm = sender as StoreSummaryPerformanceViewModel;

					if ((vm != null) && (vm.DataObject != null))
					{
						ObservableCollection<StoreSummaryPerformance> Sources = vm.DataObject;

						// Row 0 (40 units) holds the header. Five equal star rows of two columns
						// give room for at most ten data tiles.
						Grid dataFrame = new Grid
						{
							VerticalOptions = LayoutOptions.FillAndExpand,
							HorizontalOptions = LayoutOptions.FillAndExpand,
							RowDefinitions =
							{
								new RowDefinition { Height = new GridLength(40, GridUnitType.Absolute) },
								new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
								new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
								new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
								new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
								new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
							},
							ColumnDefinitions = 
							{
								new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
								new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
							},
							Padding = new Thickness(10)
						};

						// The columns split 15/15/70 for phone, message and the last-updated
						// header. Without messaging, the header spans columns 1 and 2 and gets 85%
						// of the width.
						Grid headerGrid = new Grid
						{
							VerticalOptions = LayoutOptions.FillAndExpand,
							HorizontalOptions = LayoutOptions.FillAndExpand,
							RowDefinitions =
							{
								new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
							},
							ColumnDefinitions = 
							{
								new ColumnDefinition { Width = new GridLength(15, GridUnitType.Star) },
								new ColumnDefinition { Width = new GridLength(15, GridUnitType.Star) },
								new ColumnDefinition { Width = new GridLength(70, GridUnitType.Star) }
							}
						};

						Frame phoneFrame = GetImageFrame(ColorUtils.NordaRoGreen, "phone.png");
						Frame messageFrame = GetImageFrame(ColorUtils.NordaRoGreen, "message.png");
						Frame headerFrame = GetHeaderFrame(vm.LastUpdated, ColorUtils.NordaRoGreen);

						ELLEDORButton phoneGridButton = GetPhoneGridButton(null, phoneFrame);
						ELLEDORButton messageGridButton = GetMessageStoreGridButton(null, messageFrame);
						ELLEDORButton headerGridButton = GetHeaderGridButton(null, headerFrame);

						headerGrid.Children.Add(phoneFrame, 0, 1, 0, 1);
						headerGrid.Children.Add(phoneGridButton, 0, 1, 0, 1);
						if (vm.MessagingEnabled)
						{
							headerGrid.Children.Add(messageFrame, 1, 2, 0, 1);
							headerGrid.Children.Add(messageGridButton, 1, 2, 0, 1);

							headerGrid.Children.Add(headerFrame, 2, 3, 0, 1);
							headerGrid.Children.Add(headerGridButton, 2, 3, 0, 1);
						}
						else
						{
							headerGrid.Children.Add(headerFrame, 1, 3, 0, 1);
							headerGrid.Children.Add(headerGridButton, 1, 3, 0, 1);
						}
						dataFrame.Children.Add(headerGrid, 0, 2, 0, 1);

						int spCnt = Sources.Count;

						// Fills tiles left to right, two per row, in rows 1 to 5; i advances only
						// in the inner loop. For example, 7 items fill rows 1 to 3 and column 0 of
						// row 4, and items after the tenth are not shown. A null item or one with
						// an empty Value leaves its cell blank but still uses up its slot.
						for (int i = 0, rCnt = 1; (i < spCnt) && (rCnt < 6); rCnt++)
						{
							for (int j = 0; (i < spCnt) && (j < 2); i++, j++)
							{
								StoreSummaryPerformance p = Sources[i];

								if ((p != null) && (p.Value != ""))
								{
									Frame f = GetDataFrame(p.Description, p.Value, ColorUtils.GetColorByPerformanceType(p.PerformanceType), 1);

									dataFrame.Children.Add(f, j, j + 1, rCnt, rCnt + 1);

									// The button is added after the frame in the same cell, so it
									// sits on top and receives the tap.
									dataFrame.Children.Add(GetGridButton(null, p, f), j, j + 1, rCnt, rCnt + 1);
								}
							}
						}

						// On iOS no secondary toolbar items were added, so Refresh, Today and
						// Yesterday appear as half-transparent buttons in a stack above the tiles.
						if (Device.RuntimePlatform == Device.iOS)
						{
							StackLayout refreshLayout = new StackLayout
							{
								HorizontalOptions = LayoutOptions.FillAndExpand,
								VerticalOptions = LayoutOptions.FillAndExpand,
								Orientation = StackOrientation.Vertical,
								Padding = new Thickness(0)
							};

							StackLayout buttonLayout = new StackLayout
							{
								HorizontalOptions = LayoutOptions.FillAndExpand,
								Orientation = StackOrientation.Horizontal,
								Padding = new Thickness(1)
							};

							ELLEDORButton button = new ELLEDORButton
							{
								HorizontalOptions = LayoutOptions.FillAndExpand,
								CornerRadius = 0,
								Opacity = .5,
								BackgroundColor = ColorUtils.LightNordaRoGreen
							};
							button.Text = "Refresh";
							button.Clicked += (sdr, eva) => { Refresh(); };
							buttonLayout.Children.Add(button);

							button = new ELLEDORButton
							{
								HorizontalOptions = LayoutOptions.FillAndExpand,
								CornerRadius = 0,
								Opacity = .5,
								BackgroundColor = ColorUtils.LightNordaRoGreen
							};
							button.Text = "Today";
							button.Clicked += (sdr, eva) => { ELLEDORApplication.Current.BusinessDate = DateTime.Now.Date; Refresh(); };
							buttonLayout.Children.Add(button);

							button = new ELLEDORButton
							{
								HorizontalOptions = LayoutOptions.FillAndExpand,
								CornerRadius = 0,
								Opacity = .5,
								BackgroundColor = ColorUtils.LightNordaRoGreen
							};
							button.Text = "Yesterday";
							button.Clicked += (sdr, eva) => { ELLEDORApplication.Current.BusinessDate = DateTime.Now.Date.AddDays(-1); Refresh(); };
							buttonLayout.Children.Add(button);

							refreshLayout.Children.Add(buttonLayout);
							refreshLayout.Children.Add(dataFrame);

							ReplaceContent(refreshLayout);
						}
						else
						{
							ReplaceContent(dataFrame);
						}
					}
				});
			}
			finally
			{
				HideBusyMessage();
			}
		}

		/// <summary>
		/// Runs as the web call's callback. Nothing happens on an error, a cancellation, an
		/// unparsed reply or an empty PhoneNumber. Otherwise the number is dialled on the main
		/// thread.
		/// </summary>
		private void GetPhoneNumberComplete(object sender, GetStorePhoneNumberCompletedEventArgs e)
		{
			string ErrorMessage = null;

			if (e.Error != null)
			{
				ErrorMessage = e.Error.Message;
			}
			else if (e.Cancelled)
			{
				ErrorMessage = "Cancelled";
			}

			if (String.IsNullOrEmpty(ErrorMessage))
			{
				lock (WSMethods.WebClientLock)
				{
					IWSResponse undef = PlatformObjects.GetWSResponse(e.Result);

					if (undef.Parsed)
					{
						bool result = undef.Result;

						string number = undef.GetString("PhoneNumber");

						if ((number != null) && (number != ""))
						{
							Device.BeginInvokeOnMainThread(() =>
								{
									PlatformObjects.GetDialer().Dial(number);
								});
						}
					}
				}
			}
		}
	}
}
