/*
 * Lays out a ticket detail form as one list cell. It has an assignment section with a
 * participant-type picker, the bound Company and Store values and a picker of users; a status and
 * tags section; a notes entry above a list of existing notes; and Send and Cancel buttons. The
 * three content sections are white vertical stacks, each headed by a black caption label, and
 * everything is stacked on a light green background that becomes the cell's View. Values come from
 * bindings to the cell's BindingContext: Company, Store, UserList, IsSelected, Status, Subject,
 * TagList and NotesList.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

using Xamarin.Forms.Xaml;
using Syncfusion.SfChart.XForms;
using ELLEDOR.Mobile.Objects;
using ELLEDOR.Mobile.Data;
using Syncfusion.SfAutoComplete.XForms;

namespace FenviLio {
	/// <summary>
	/// Ticket details view cell.
	/// </summary>
	public class TicketDetailsViewCell : ViewCell {

		/// <summary>
		/// Initializes a new instance of the <see cref="FenviLio.TicketDetailsViewCell"/> class.
		/// </summary>
		public TicketDetailsViewCell ()
		{
			var ticketDetailName = new Dictionary<string, string>{
				{ "Assigned User", "assigned" },
				{ "Participant", "participant" }
			};

			// Black captions like this one head each white section, while the bold gray labels
			// inside the sections are field names.
			Label lblFilterLabel = new Label () {
				FontSize = LabelUtils.SmallLabel, FontAttributes = FontAttributes.None, TextColor = Color.Black, VerticalTextAlignment = TextAlignment.Center, Text="Assignment:", HorizontalOptions = LayoutOptions.StartAndExpand
			};
			Label lblAssignParticipant = new Label () {
				FontSize = LabelUtils.SmallLabel, FontAttributes = FontAttributes.Bold, TextColor = Color.Gray, VerticalTextAlignment = TextAlignment.Center, HorizontalOptions = LayoutOptions.Start,
				Text="Participant Type:"
			};

			Picker typeToSearch = new Picker()
			{ Title = "Select" , VerticalOptions = LayoutOptions.CenterAndExpand };
			// The participant-type choices are added as plain strings rather than bound, and index
			// 0 preselects "Assigned User".
			typeToSearch.Items.Add ("Assigned User");
			typeToSearch.Items.Add ("Participant");
			typeToSearch.SelectedIndex = 0;
		
			Label lblUserCompany = new Label () {
				FontSize = LabelUtils.SmallLabel, FontAttributes = FontAttributes.Bold, TextColor = Color.Gray, VerticalTextAlignment = TextAlignment.Center, HorizontalOptions = LayoutOptions.Start,
				Text="Company:"
			};
			Label lblUserCompanyAns = new Label () {
				FontSize = LabelUtils.SmallLabel, FontAttributes = FontAttributes.None, TextColor = Color.Gray, VerticalTextAlignment = TextAlignment.Center, HorizontalOptions = LayoutOptions.Start,
				Text="User company"
			};
			// Shows the Company of the cell's bound item; the literal Text above is overwritten
			// when the binding applies.
			lblUserCompanyAns.SetBinding (Label.TextProperty, "Company");

			Label lblUserStore = new Label () {
				FontSize = LabelUtils.SmallLabel, FontAttributes = FontAttributes.Bold, TextColor = Color.Gray, VerticalTextAlignment = TextAlignment.Center, HorizontalOptions = LayoutOptions.Start,
				Text="Store:"
			};
			Label lblUserStoreAns = new Label () {
				FontSize = LabelUtils.SmallLabel, FontAttributes = FontAttributes.None, TextColor = Color.Gray, VerticalTextAlignment = TextAlignment.Center, HorizontalOptions = LayoutOptions.Start,
				Text="User Store"
			};
			lblUserStoreAns.SetBinding (Label.TextProperty, "Store");

			Label lblAssignTo = new Label () {
				FontSize = LabelUtils.SmallLabel, FontAttributes = FontAttributes.Bold, TextColor = Color.Gray, VerticalTextAlignment = TextAlignment.Center, HorizontalOptions = LayoutOptions.Start,
				Text="User to Assign:"
			};
			Picker TypeToAssignValue = new Picker()
			{ Title = "Select" , VerticalOptions = LayoutOptions.CenterAndExpand };

			// The user picker's choices come from the item's UserList, and each entry is displayed
			// by its UserId property.
			TypeToAssignValue.SetBinding (Picker.ItemsSourceProperty, "UserList");
			TypeToAssignValue.ItemDisplayBinding = new Binding ("UserId");
			// TwoWay mode pushes the user picked here back into the item's IsSelected property, so
			// the item, not this picker, holds the chosen user.
			TypeToAssignValue.SetBinding (Picker.SelectedItemProperty, "IsSelected", BindingMode.TwoWay);

		    // The order of Children is the on-screen order from top to bottom, with each caption
		    // directly above its value or picker.
		    StackLayout assignedSection = new StackLayout () {
				Orientation = StackOrientation.Vertical,
				Spacing = 9,
				Padding = new Thickness (3),
				VerticalOptions = LayoutOptions.StartAndExpand,
				BackgroundColor = Color.White,
				Children = { 
					lblAssignParticipant,
					typeToSearch,
					lblUserCompany,
					lblUserCompanyAns,
					lblUserStore,
					lblUserStoreAns,
					lblAssignTo,
					TypeToAssignValue
				}
			};

			Label lblStatusTags = new Label () {
				FontSize = LabelUtils.SmallLabel, FontAttributes = FontAttributes.None, TextColor = Color.Black, VerticalTextAlignment = TextAlignment.Center, Text="Status and Tags:", HorizontalOptions = LayoutOptions.StartAndExpand
			};
			Label lblTicketStatus = new Label () {
				FontSize = LabelUtils.SmallLabel, FontAttributes = FontAttributes.Bold, TextColor = Color.Gray, VerticalTextAlignment = TextAlignment.Center, HorizontalOptions = LayoutOptions.Start,
				Text="Status:"
			};
			Label lblTicketStatusValue = new Label () {
				FontSize = LabelUtils.SmallLabel, FontAttributes = FontAttributes.None, TextColor = Color.Gray, VerticalTextAlignment = TextAlignment.Center, HorizontalOptions = LayoutOptions.Start,
			};
			// Status and Subject are shown read-only here, as labels, unlike the pickers in the
			// assignment section.
			lblTicketStatusValue.SetBinding (Label.TextProperty, "Status");

			Label lblTicketSubject = new Label () {
				FontSize = LabelUtils.SmallLabel, FontAttributes = FontAttributes.Bold, TextColor = Color.Gray, VerticalTextAlignment = TextAlignment.Center, HorizontalOptions = LayoutOptions.Start,
				Text="Subject:"
			};
			Label lblTicketSubjectValue = new Label () {
				FontSize = LabelUtils.SmallLabel, FontAttributes = FontAttributes.None, TextColor = Color.Gray, VerticalTextAlignment = TextAlignment.Center, HorizontalOptions = LayoutOptions.Start,
			};
			lblTicketSubjectValue.SetBinding (Label.TextProperty, "Subject");

			Label lblTicketTag = new Label () {
				FontSize = LabelUtils.SmallLabel, FontAttributes = FontAttributes.Bold, TextColor = Color.Gray, VerticalTextAlignment = TextAlignment.Center, HorizontalOptions = LayoutOptions.Start,
				Text="Tags:"
			};
			Picker typeAssignStatus = new Picker()
			{ Title = "Select" , VerticalOptions = LayoutOptions.CenterAndExpand };

			// The tags offered come from the item's TagList, and each entry is displayed by its
			// PickListValue property.
			typeAssignStatus.SetBinding (Picker.ItemsSourceProperty, "TagList");
			typeAssignStatus.ItemDisplayBinding = new Binding ("PickListValue");

			StackLayout statusAndTagSection = new StackLayout () {
				Orientation = StackOrientation.Vertical,
				Spacing = 9,
				Padding = new Thickness (3),
				VerticalOptions = LayoutOptions.StartAndExpand,
				BackgroundColor = Color.White,
				Children = { 
					lblTicketStatus,
					lblTicketStatusValue,
					lblTicketSubject,
					lblTicketSubjectValue,
					lblTicketTag,
					typeAssignStatus
				}
			};

			Label lblCaseNotes = new Label () {
				FontSize = LabelUtils.SmallLabel, FontAttributes = FontAttributes.None, TextColor = Color.Black, VerticalTextAlignment = TextAlignment.Center, Text="Notes:", HorizontalOptions = LayoutOptions.StartAndExpand
			};
			// A HeightRequest of 155 gives the note Entry a fixed tall box above the notes list.
			var entryNote = new Entry () {
				HorizontalOptions = LayoutOptions.FillAndExpand, HeightRequest = 155
			};
			// RetainElement keeps each note row's cell attached to its item instead of recycling
			// cells, and HasUnevenRows below lets each NotesViewCell take its own height.
			ListView notesUIList = new ListView (ListViewCachingStrategy.RetainElement) {
				ItemTemplate = new DataTemplate (typeof (NotesViewCell))
			};
			// OneWay means the list only reads NotesList from the item; nothing in this list is
			// written back.
			notesUIList.SetBinding (ListView.ItemsSourceProperty, "NotesList", BindingMode.OneWay);
			notesUIList.HasUnevenRows = true;
			notesUIList.IsGroupingEnabled = false;

			StackLayout CaseNoteSection = new StackLayout () {
				Orientation = StackOrientation.Vertical,
				Spacing = 9,
				Padding = new Thickness (3),
				VerticalOptions = LayoutOptions.StartAndExpand,
				BackgroundColor = Color.White,
				Children = { entryNote, notesUIList}
			};

			Button btnSend = new Button {Text = "Send" };
			btnSend.Clicked += async (sender, e) => {
 
			};
			Button btnCancel = new Button () {Text = "Cancel" };
			// Send and Cancel sit side by side on a transparent background, so the green of the
			// outer stack shows behind them.
			StackLayout questionaireReplySections = new StackLayout { 
				Orientation = StackOrientation.Horizontal,
				Spacing = 9,
				Padding = new Thickness(3),
				VerticalOptions = LayoutOptions.StartAndExpand,
				HorizontalOptions = LayoutOptions.StartAndExpand,
				BackgroundColor = Color.Transparent,
				Children = {
					btnSend,
					btnCancel
				}
			};
			// The section captions are direct children here, so they sit on the light green
			// background while the sections below them stay white.
			StackLayout ticketDropNote = new StackLayout {
				Orientation = StackOrientation.Vertical,
				VerticalOptions = LayoutOptions.StartAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				BackgroundColor = ColorUtils.LightNordaRoGreen,
				Children = {
					lblFilterLabel,
					assignedSection,
					lblStatusTags,
					statusAndTagSection,
					lblCaseNotes,
					CaseNoteSection,
					questionaireReplySections
				}
			};

			View = ticketDropNote;
		}
	}
}
