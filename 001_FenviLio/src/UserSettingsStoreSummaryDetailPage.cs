/*
 * Shows the user's store summary data sources as coloured tiles and opens an editor for a tapped
 * tile. The constructor shows the busy message and attaches GetDataComplete, and OnAppearing
 * starts the load. When the view model finishes, GetDataComplete builds a grid of up to ten tiles
 * and replaces the page content. Each tile is a Frame with a transparent button stacked over it,
 * and the button carries the data source as its Tag. The selection page receives the tile's index
 * and CurrentSettingsString, which is split from the model's CurrentSettings.
 */
using System;
using System.Collections.ObjectModel;
using ELLEDOR.Mobile.Objects;
using Xamarin.Forms;

namespace FenviLio
{
	public class UserSettingsStoreSummaryDetailPage : BaseIsBusyContentPage
	{
		/// <summary>
		/// Set in GetDataComplete; it is null until the first load completes.
		/// </summary>
		String[] CurrentSettingsString { get; set; }

		UserSettingsStoreSummaryDetailViewModel ViewModel { get { return BindingContext as UserSettingsStoreSummaryDetailViewModel; } }

		ELLEDORButton GetGridButton(Object tag, Frame f)
		{
			ELLEDORButton btn = new ELLEDORButton()
			{
				Tag = tag,
				BackgroundColor = Color.Transparent,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.FillAndExpand
			};
			// The Tag is read back on click; a tag that is not a StoreSummaryDataSource does
			// nothing.
			btn.Clicked += async (sender, e) =>
			{
				StoreSummaryDataSource dataSource = ((ELLEDORButton)sender).Tag as StoreSummaryDataSource;

				if (!ELLEDORApplication.IsPushing && dataSource != null)
				{
					// A quick shrink and restore of the frame, to 0.95 and back to 1 at 50 ms
					// each, gives tap feedback before navigating.
					await f.ScaleTo(.95, 50, Easing.CubicOut);
					await f.ScaleTo(1, 50, Easing.CubicIn);

					ELLEDORApplication.PushSynch(new UserSettingsStoreSummaryDetailSelectionPage(dataSource.Index, CurrentSettingsString, this));
				}
			};

			return btn;
		}

		public Frame GetDataFrame(String text, String value, Color clr, int idx)
		{
			Label lblBigValue = new Label()
			{
				HorizontalTextAlignment = TextAlignment.Center,
				VerticalTextAlignment = TextAlignment.End,
				Text = value,
				TextColor = Color.White,
				FontAttributes = FontAttributes.Bold,
				BackgroundColor = Color.Transparent,
				FontSize = LabelUtils.LargeLabel
			};

			Label lblSmallValue = new Label()
			{
				HorizontalTextAlignment = TextAlignment.Center,
				VerticalTextAlignment = TextAlignment.Center,
				Text = text,
				TextColor = Color.White,
				FontAttributes = FontAttributes.Bold,
				BackgroundColor = Color.Transparent,
				FontSize = LabelUtils.SmallLabel
			};

			Grid insideGrid = new Grid()
			{
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Padding = new Thickness(0),
				RowDefinitions =
				{
					new RowDefinition() { Height = new GridLength(1, GridUnitType.Star)  },
					new RowDefinition() { Height = new GridLength(1, GridUnitType.Star)  },
				},
				ColumnDefinitions =
				{
					new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) }
				},
				RowSpacing = 0
			};
			// Row 0 holds the large value and row 1 the description, each one cell wide.
			int rx = 0;
			int cx = 0;
			int rs = 1;
			int cs = 1;
			insideGrid.Children.Add(lblBigValue, cx, cx + cs, rx, rx + rs);
			insideGrid.Children.Add(lblSmallValue, cx, cx + cs, rx + rs, rx + rs + rs);

			Frame outsideFrame = new Frame()
			{
				Padding = new Thickness(0),
				BackgroundColor = clr,
				HasShadow = true,
				Content = insideGrid
			};

			return outsideFrame;
		}

		public UserSettingsStoreSummaryDetailPage() : base()
		{
			// Shown here rather than through a GetDataStarted handler; it is hidden in
			// GetDataComplete or when a load fails.
			ShowBusyMessage("Loading User Summary Data Sources");
			Title = $"{ELLEDORApplication.Current.CurrentUserName} Summary Data Sources";

			UserSettingsStoreSummaryDetailViewModel model = new UserSettingsStoreSummaryDetailViewModel();
			model.GetDataCompleted += GetDataComplete;

			BindingContext = model;
		}

		protected override void OnAppearing()
		{
			// Loads only while DataObject is still null, so once a result has arrived, appearing
			// again does not reload.
			if (ViewModel == null || !ViewModel.CanLoadMore || ViewModel.IsBusy || ViewModel.DataObject != null)
				return;

			try
			{
				ViewModel.LoadDataObjectCommand.Execute(null);
			}
			catch
			{
				HideBusyMessage();
				// Hides the overlay, then rethrows so the caller still sees the failure.
				throw;
			}
		}

		public override void Refresh()
		{
			Device.BeginInvokeOnMainThread(() =>
			{
				try
				{
					ShowBusyMessage("Loading User Summary Data Sources");
					ViewModel.LoadDataObjectCommand.Execute(null);
				}
				catch
				{
					HideBusyMessage();
					throw;
				}
			});
		}

		void GetDataComplete(object sender, EventArgs e)
		{
			try
			{
				Device.BeginInvokeOnMainThread(() =>
				{
					UserSettingsStoreSummaryDetailViewModel vm = sender as UserSettingsStoreSummaryDetailViewModel;

					if (vm != null && vm.DataObject != null)
					{
						ObservableCollection<StoreSummaryDataSource> list = vm.DataObject;
						// The comma-separated settings are split once here and shared by every
						// tile's button.
						CurrentSettingsString = vm.CurrentSettings.Split(',');

						Grid grid = new Grid()
						{
							VerticalOptions = LayoutOptions.FillAndExpand,
							HorizontalOptions = LayoutOptions.FillAndExpand,
							RowDefinitions =
							{
								new RowDefinition() { Height = new GridLength(1, GridUnitType.Star)  },
								new RowDefinition() { Height = new GridLength(1, GridUnitType.Star)  },
								new RowDefinition() { Height = new GridLength(1, GridUnitType.Star)  },
								new RowDefinition() { Height = new GridLength(1, GridUnitType.Star)  },
								new RowDefinition() { Height = new GridLength(1, GridUnitType.Star)  },
							},
							ColumnDefinitions =
							{
								new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) },
								new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) },
							},
							Padding = new Thickness(10),
							BackgroundColor = Color.White
						};

						int l = list.Count;
						// Fills rows left to right, two tiles per row, stopping at 5 rows or at
						// the end of the list. With 7 items, rows 0 to 2 hold indexes 0 to 5 and
						// row 3, column 0 holds index 6. Items past index 9 are not shown.
						for (int li = 0, ri = 0; li < l && ri < 5; ri++)
						{
							for (int ci = 0; li < l && ci < 2; li++, ci++)
							{
								StoreSummaryDataSource item = list[li];
								// A null item leaves its cell empty but still uses up that cell
								// and its index.
								if (item != null)
								{
									// Index is the item's position in the list; the selection page
									// receives it through the button's Tag.
									item.Index = li;
									Frame f = GetDataFrame(item.Description, item.GenericDisplayValue, ColorUtils.GetColorByPerformanceType(item.PerformanceType), 1);

									grid.Children.Add(f, ci, ci + 1, ri, ri + 1);
									// Added after the frame so the transparent button sits on top
									// and receives taps.
									grid.Children.Add(GetGridButton(item, f), ci, ci + 1, ri, ri + 1);
								}
							}
						}
						ReplaceContent(grid);
					}
				});
			}
			catch
			{
				throw;
			}
			finally
			{
				// Runs once the grid work is queued on the main thread, not after the grid is
				// built.
				HideBusyMessage();
			}
		}
	}
}
