/*
 * Renders one message as a list row whose every value comes from bindings on the row's binding
 * context: fixed captions on the left, bound status text on the right, the subject, a start/expiry
 * block, and the message body. StoreLinks is a separate holder of a store's name and id.
 * GetHorizontalStack builds each two-label row and overrides the text alignment the constructor
 * set on those labels. The labels bind to Category, CreateDateString, SentToStoreText,
 * SentToStoreColor, ReadReceiptDateString, ReadReceiptDateColor, Subject, IsManagerMonitorMessage,
 * StartDate, ExpirationDate and Message. If the item lacks one of these, that label keeps its
 * default.
 */
using System;
using Xamarin.Forms;
using ELLEDOR.Mobile.Objects;
using ELLEDOR.Mobile.Data;

namespace FenviLio
{
	/// <summary>
	/// Holds a store's display name and id as plain strings, with no behaviour beyond what
	/// BaseObject provides.
	/// </summary>
	public class StoreLinks : BaseObject
	{
		public String StoreName { get; set; }

		public String StoreId { get; set; }

		public StoreLinks()
		{
		}
	}

	/// <summary>
	/// The whole layout is built once in the constructor. Each row then shows whichever item the
	/// list assigns as its binding context, so the cell keeps no per-item state of its own.
	/// </summary>
	public class ManagerMonitorMessageViewCell : ViewCell
	{
		public ManagerMonitorMessageViewCell()
		{
			var layout = new StackLayout
			{
				Orientation = StackOrientation.Vertical,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.FillAndExpand,				
				Padding = new Thickness(5),
				Spacing=3
			};

            // This is the fixed "Category:" caption. The first row pairs it with the creation date
            // on the right.
            var TimeLabelHeaderStatic = new Label
            {
            };
            TimeLabelHeaderStatic.Text = "Category:";
            TimeLabelHeaderStatic.TextColor = ColorUtils.DarkNordaRoGreen;
            TimeLabelHeaderStatic.FontSize = LabelUtils.LargeLabel;         
            TimeLabelHeaderStatic.FontAttributes = FontAttributes.Bold;
            TimeLabelHeaderStatic.HorizontalOptions = LayoutOptions.FillAndExpand;
            TimeLabelHeaderStatic.HorizontalTextAlignment = TextAlignment.Start;


            var SpecialMessageNote = new Label
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				HorizontalTextAlignment = TextAlignment.Start,
				VerticalTextAlignment = TextAlignment.Center,
				FontSize = LabelUtils.LargeLabel,
			};
			// The bound category value opens the second row, and the sent-to-store status sits on
			// the right.
			SpecialMessageNote.SetBinding(Label.TextProperty, new Binding ("Category"));

            var CreateDateText = new Label { };

            CreateDateText.SetBinding(Label.TextProperty, new Binding("CreateDateString"));
            CreateDateText.TextColor = ColorUtils.DarkNordaRoGreen;
            CreateDateText.FontSize = LabelUtils.SmallLabel;

            var sentStoreText = new Label { };
            sentStoreText.SetBinding(Label.TextProperty, new Binding("SentToStoreText"));
            // Both the text and the colour are bound, so the item itself decides how its sent
            // status is highlighted.
            sentStoreText.SetBinding(Label.TextColorProperty, new Binding("SentToStoreColor"));
            sentStoreText.FontSize = LabelUtils.SmallLabel;

            var readReceiptText = new Label { };
            readReceiptText.SetBinding(Label.TextProperty, new Binding("ReadReceiptDateString"));
            // The read-receipt text and its colour are likewise bound, and appear opposite the
            // "Subject:" caption.
            readReceiptText.SetBinding(Label.TextColorProperty, new Binding("ReadReceiptDateColor"));
            readReceiptText.FontSize = LabelUtils.SmallLabel;


            // Rows appear in this order: category caption with date, category with sent status,
            // subject caption with read receipt, subject, start/expiry block, then the message.
            layout.Children.Add(GetHorizontalStack(TimeLabelHeaderStatic,CreateDateText));
            layout.Children.Add(GetHorizontalStack(SpecialMessageNote,sentStoreText));

            var SubjectLabelHeaderStatic = new Label
            {
                Text = "Subject:",
            };
            SubjectLabelHeaderStatic.TextColor = ColorUtils.DarkNordaRoGreen;
            SubjectLabelHeaderStatic.FontSize = LabelUtils.LargeLabel;
            SubjectLabelHeaderStatic.HorizontalOptions = LayoutOptions.FillAndExpand;
            SubjectLabelHeaderStatic.HorizontalTextAlignment = TextAlignment.Start;
            SubjectLabelHeaderStatic.FontAttributes = FontAttributes.Bold;


            var SubjectLabel = new Label
            {
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            SubjectLabel.SetBinding(Label.TextProperty, new Binding ("Subject"));
            SubjectLabel.FontSize = LabelUtils.LargeLabel;
            
            layout.Children.Add(GetHorizontalStack(SubjectLabelHeaderStatic,readReceiptText));

            // The subject gets its own full-width line under its caption row, unlike the paired
            // rows above it.
            layout.Children.Add(SubjectLabel);

            var MessagesManagerMonitorText = new Label
            {
                Text="Manager Monitor",
                TextColor=ColorUtils.DarkNordaRoGreen,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HorizontalTextAlignment = TextAlignment.Start,
                FontSize = LabelUtils.LargeLabel,
                FontAttributes=FontAttributes.Bold
            };
            // The title and the start and expiry captions and values are all bound to
            // IsManagerMonitorMessage, so an item where it is false hides the whole block. Hidden
            // elements take no space in a StackLayout.
            MessagesManagerMonitorText.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsManagerMonitorMessage"));
            layout.Children.Add(MessagesManagerMonitorText);

            var MessagesSTARTSON = new Label
            {
                Text = "Starts at",
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HorizontalTextAlignment = TextAlignment.Start,
                FontAttributes = FontAttributes.None
            };

            // Each label is bound on its own because the horizontal row that holds the pair has no
            // visibility binding. Hiding both children is what collapses the row.
            MessagesSTARTSON.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsManagerMonitorMessage"));

            var MessageMonitorStartTime = new Label
            {
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            MessageMonitorStartTime.FontSize = LabelUtils.SmallLabel;
            MessageMonitorStartTime.SetBinding(Label.TextProperty, new Binding("StartDate"));
            MessageMonitorStartTime.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsManagerMonitorMessage"));
            layout.Children.Add(GetHorizontalStack(MessagesSTARTSON,MessageMonitorStartTime));

            var MessagesEXPIRESON = new Label
            {
                Text = "Expires on",
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HorizontalTextAlignment = TextAlignment.Start,
                FontAttributes = FontAttributes.None
            };
            MessagesEXPIRESON.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsManagerMonitorMessage"));

            var MessageMonitorEndDate = new Label
            {
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            MessageMonitorEndDate.FontSize = LabelUtils.SmallLabel;
            MessageMonitorEndDate.SetBinding(Label.TextProperty, new Binding("ExpirationDate"));
            MessageMonitorEndDate.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsManagerMonitorMessage"));
            layout.Children.Add(GetHorizontalStack(MessagesEXPIRESON, MessageMonitorEndDate));

            var MessageLabelHeaderStatic = new Label
            {
                Text = "Message:",
            };
            MessageLabelHeaderStatic.TextColor = ColorUtils.DarkNordaRoGreen;
            MessageLabelHeaderStatic.FontSize = LabelUtils.LargeLabel;
            MessageLabelHeaderStatic.HorizontalOptions = LayoutOptions.FillAndExpand;
            MessageLabelHeaderStatic.HorizontalTextAlignment = TextAlignment.Start;
            MessageLabelHeaderStatic.FontAttributes = FontAttributes.Bold;

            // The initial "Message:" text only shows until the Message binding supplies a value.
            var MessageLabel = new Label
            {
                Text = "Message:",
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            MessageLabel.SetBinding(Label.TextProperty, new Binding("Message"));
            MessageLabel.FontSize = LabelUtils.LargeLabel;

            layout.Children.Add(MessageLabelHeaderStatic);
			layout.Children.Add(MessageLabel);

			// Assigning View last makes the finished stack the cell's content.
			View = layout;
		}

        /// <summary>
        /// Puts two labels side by side with no padding or spacing, forcing the first to Start and
        /// the second to End alignment. Where only the first label expands, the second is sized to
        /// its text and pushed to the right edge. Where both expand, as in the start and expiry
        /// rows, they split the spare width and the second label's text is right-justified.
        /// </summary>
        StackLayout GetHorizontalStack(Label lbl1, Label lbl2)
        {
            var managerStack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
            };
            managerStack.Padding = new Thickness(0, 0);
            managerStack.Spacing = 0;
            lbl1.HorizontalTextAlignment = TextAlignment.Start;
            lbl2.HorizontalTextAlignment = TextAlignment.End;

            managerStack.Children.Add(lbl1);
            managerStack.Children.Add(lbl2);

            return managerStack;
        }
	}
}
