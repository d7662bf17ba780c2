/*
 * Four read-only strings: detail code, column headers, detail type, max period code.
 */
namespace ELLEDOR.Mobile.Objects {
    public interface IStoreDetailHeader {
        string DetailCode { get; }
        string ColumnHeaders { get; }
        string DetailType { get; }
        string MaxPeriodCode { get; }
    }
}
