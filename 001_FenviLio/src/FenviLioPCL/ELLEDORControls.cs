/*
 * Subclasses a Button, a Label and a Xamarin.Forms MenuItem so that each one carries a bindable
 * Tag of type object. The Tag defaults to null, so a page can attach any value to a control and
 * read it back later, for example in a click handler.
 */
using System.IO;
using System.Xml.Serialization;
using Xamarin.Forms;
using ELLEDOR.Mobile.Objects;

namespace FenviLio
{
	public class ELLEDORButton : Button
	{
		/// <summary>
		/// Registered under the name "Tag", with ELLEDORButton as the owner type. The two classes
		/// below register the same name against their own types.
		/// </summary>
		public static BindableProperty TagProperty = 
			BindableProperty.Create ("Tag", typeof(object), typeof(ELLEDORButton), default(object));

		public object Tag {
			get { return GetValue (TagProperty); }
			set { SetValue (TagProperty, value); }
		}
	}

	public class ELLEDORLabel : Label
	{
		public static BindableProperty TagProperty = 
			BindableProperty.Create ("Tag", typeof(object), typeof(ELLEDORLabel), default(object));

		public object Tag {
			get { return GetValue (TagProperty); }
			set { SetValue (TagProperty, value); }
		}
	}

	public class ELLEDORMenuItem : Xamarin.Forms.MenuItem
	{
		public static BindableProperty TagProperty = 
			BindableProperty.Create ("Tag", typeof(object), typeof(ELLEDORMenuItem), default(object));

		public object Tag {
			get { return GetValue (TagProperty); }
			set { SetValue (TagProperty, value); }
		}
	}
}
