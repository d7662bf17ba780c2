/*
 * Summary row for one store data source, with display strings derived from its fields: a colour
 * from PerformanceType, a period label and a formatted header list.
 */
using Xamarin.Forms;

namespace ELLEDOR.Mobile.Objects
{
	using System;
	using ELLEDOR.Mobile.Data;
	using FenviLio;

	public class StoreSummaryDataSource : BaseObject
	{
		public string ColumnHeaders { get; set; }

		public string ColumnHeaderDescription
		{
			get
			{
				// Null or empty headers are returned unchanged. Otherwise "A,B" builds "Column
				// Headers --> A | B | ", and the trims remove the trailing space, bar and space to
				// leave "Column Headers --> A | B".
				string resultDescription = this.ColumnHeaders;
				if (this.ColumnHeaders == null || this.ColumnHeaders == string.Empty)
				{
					return resultDescription;
				}

				char[] charSeparators = new char[] { ',' };
				string[] result = this.ColumnHeaders.Split(charSeparators);

				string description = "Column Headers --> ";
				foreach (var s in result)
				{
					description = description + s + " | ";
				}
				char[] delimiter = new char[] { '|' };
				return description.TrimEnd().Trim(delimiter).TrimEnd();
			}
		}

		public string Description { get; set; }

		public string DescriptionDetail { get; set; }

		public string DetailCode { get; set; }

		public string GenericDisplayValue { get; set; }

		public int Index { get; set; }

		public string MaxPeriodCode { get; set; }

		public string PerformanceType { get; set; }

		public Color PerformanceTypeColor { get { return ColorUtils.GetColorByPerformanceType(this.PerformanceType); } }

		public string PeriodDescription { get { return string.Format("Max period Code for this Data Source: {0}", this.MaxPeriodCode); } }

		/// <summary>
		/// Wraps the code in commas, e.g. "X" gives ",X,".
		/// </summary>
		public string ReplaceDetailCode { get { return "," + this.DetailCode + ","; } }
	}
}
