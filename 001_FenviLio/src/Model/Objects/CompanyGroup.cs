/*
 * A collection of companies labeled with a company name and id, carrying a separate list of that
 * company's stores.
 */
using System;
using System.Collections.Generic;
using ELLEDOR.Mobile.Data;

namespace ELLEDOR.Mobile.Objects
{
  public  class CompanyGroup:ObservableCollectionEx<Companies>
    {

        public CompanyGroup(string companyName, string companyId)
        {
            this.CompanyName = companyName;
            this.CompanyId = companyId;
            //Object create to avoid nul reference error
            if(StoreList==null)
                StoreList = new List<Stores>();
        }

        public string CompanyName { get; set; }
        public string CompanyId { get; set; }
        public List<Stores> StoreList;

    }
}
