/*
 * Plain record of one store summary measure: description, value and performance type, plus
 * directly settable detail code, headers, type and period code.
 */
namespace ELLEDOR.Mobile.Objects
{
	using ELLEDOR.Mobile.Data;

	public class StoreSummaryPerformance : BaseObject, IStoreDetailHeader
	{
		public string Description { get; set; }

		public string Value { get; set; }

		public string PerformanceType { get; set; }

		public string DetailCode { get; set; }

		public string ColumnHeaders { get; set; }

		public string DetailType { get; set; }

		public string MaxPeriodCode { get; set; }
	}
}
