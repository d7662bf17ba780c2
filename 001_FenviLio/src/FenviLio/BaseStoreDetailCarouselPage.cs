/*
 * Builds a swipeable set of store detail pages, one per reporting period, under a title made from
 * the business date and the store name. The header's MaxPeriodCode decides the periods: WTD gives
 * DAY and WTD pages, PTD gives DAY, WTD and PTD pages, and any other code gives only a DAY page.
 */
using System;
using Xamarin.Forms;
using ELLEDOR.Mobile.Objects;

namespace FenviLio
{
    public class BaseStoreDetailCarouselPage : BaseCarouselPage
    {
        /// <summary>
        /// Falls back to the application's current business date when the caller supplies none.
        /// </summary>
        public BaseStoreDetailCarouselPage(StorePerformance s, IStoreDetailHeader h, bool showHint) :
            this(s, h, ELLEDORApplication.Current.BusinessDate, showHint) {
        }

        public BaseStoreDetailCarouselPage(StorePerformance s, IStoreDetailHeader h, DateTime businessDate, bool showHint)
        {
            // The M/d/yy format drops leading zeros and uses a two-digit year, followed by a dash
            // and the store name.
            this.Title = String.Format("{0:M/d/yy} - {1}", businessDate, s.StoreName);
            var periodList = "DAY";
            int idx;

            switch(h.MaxPeriodCode)
            {
                case "WTD":
                    periodList = "DAY,WTD";
                    break;

                case "PTD":
                    periodList = "DAY,WTD,PTD";
                    break;

                default:
                    break;
            }

            // DAY always comes first in every list, so carousel position 0 is always the DAY page.
            var items = periodList.Split(',');

            idx = 0;
            foreach (string p in items)
            {
                // Each period code is upper-cased before it reaches the detail page.
                var page = new BaseStoreDetailPage(s, h, businessDate, p.ToUpper());
                
                Children.Add(page);
                idx++;
            }
        }
    }
}
