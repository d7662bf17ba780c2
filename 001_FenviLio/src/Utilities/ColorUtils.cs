/*
 * Shared colour constants and a lookup from performance type strings to background colours. The
 * fields are public, static and not readonly, so changing one affects every later caller,
 * including GetColorByPerformanceType, which reads their current values.
 */
namespace ELLEDOR.Mobile.Objects
{
	using Xamarin.Forms;
	using System;

	public class ColorUtils
	{
		public static Color DarkNordaRoRed = Color.FromRgb(156, 77, 45);

		public static Color NordaRoRed = Color.FromRgb(196, 152, 129);

		public static Color LightNordaRoRed = Color.FromRgb(225, 204, 190);

		public static Color DarkNordaRoGreen = Color.FromRgb(77, 156, 45);

		public static Color NordaRoGreen = Color.FromRgb(152, 196, 129);

		public static Color LightNordaRoGreen = Color.FromRgb(204, 225, 190);

		public static Color LaborBackgroundColor = Color.FromRgb(255, 102, 102);

		public static Color SalesBackgroundColor = Color.FromRgb(102, 178, 255);

		public static Color SOSBackgroundColor = Color.FromRgb(255, 178, 102);

		public static Color MiscBackgroundColor = Color.FromRgb(160, 160, 160);

		public static Color NumericButtonText = Color.Black;

		public static Color NumericButtonBackGround = Color.FromHex("#eee");

		public static Color FunctionButtonText = Color.FromHex("#34aadc");

		public static Color FunctionButtonBackGround = Color.FromHex("#eee");

		public static Color GetColorByPerformanceType(string performanceType)
		{
			Color color = Color.Transparent;

			// Matching ignores case. "sales" gives the sales colour and "Labor" the labor colour,
			// while "QSR" and "DTSOS" share one colour. Any other text, and null or empty input,
			// gives the misc colour, so Transparent is never returned.
			if (!string.IsNullOrEmpty(performanceType))
			{
				switch (performanceType.ToUpper())
				{
					case "SALES":
						color = ColorUtils.SalesBackgroundColor;
						break;

					case "LABOR":
						color = ColorUtils.LaborBackgroundColor;
						break;

					case "QSR":
					case "DTSOS":
						color = ColorUtils.SOSBackgroundColor;
						break;

					default:
						color = ColorUtils.MiscBackgroundColor;
						break;
				}
			}
			else
			{
				color = ColorUtils.MiscBackgroundColor;
			}
			return color;
		}
	}
}
