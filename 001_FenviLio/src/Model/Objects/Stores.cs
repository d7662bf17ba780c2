/*
 * Holds one store's identity, address, company and management fields, plus selection state used to
 * pick an icon in a list.
 */
using System;
using System.Xml.Serialization;
using ELLEDOR.Mobile.Data;

namespace ELLEDOR.Mobile.Objects
{
    public class Stores : BaseObject
    {
        /// <summary>
        /// Overrides the factory so that code working through BaseObject creates a Stores instance.
        /// </summary>
        public override BaseObject CreateNewInstance() { return new Stores(); }
        public string OptionFlags { get; set; }
        public int LegacyType { get; set; }
        public string StoreId { get; set; }
        public string CompanyId { get; set; }
        public string CompanyCode { get; set; }
        public string StoreNumber { get; set; }
        public string Name { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Phone { get; set; }
        public string ExternalStoreId { get; set; }
        public Guid RegisterTypeId { get; set; }
        public string AreaSupervisor { get; set; }
        public string StoreManager { get; set; }
        public string RegionalManager { get; set; }
        public string EditListFlag { get; set; }
        public string StoreTypeId { get; set; }
        public string AlternateStoreName { get; set; }
        public string GroupName { get; set; }
        public string Region { get; set; }
        public string Area { get; set; }
        public bool IsSelected { get; set; }

        public string ObjectSelectedImg
        {
            get
            {
                // Shows "plus.png" while the store is selected and "none.png" otherwise. It reads
                // ObjectSelected, not the separate IsSelected property.
                string l_Retval = "none.png";
                if (ObjectSelected) { l_Retval = "plus.png"; }
                return l_Retval;
            }
        }

        public override bool ObjectSelected
        {
            get { return base.ObjectSelected; }
            // Raises a change for ObjectSelectedImg as well, so a bound icon updates whenever the
            // selection changes.
            set { base.ObjectSelected = value; OnPropertyChanged("ObjectSelectedImg"); }
        }
    }
}
