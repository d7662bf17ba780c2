/*
 * Holds one company's identity, contact and role fields, plus a recipe-costing store id and an
 * inventory-usage flag.
 */
using System.Xml.Serialization;
using ELLEDOR.Mobile.Data;

namespace ELLEDOR.Mobile.Objects
{
    public class Companies : BaseObject
    {
        /// <summary>
        /// Overrides the factory so that code working through BaseObject creates a Companies
        /// instance rather than the base type.
        /// </summary>
        public override BaseObject CreateNewInstance() { return new Companies(); }
        public string CustomerCode { get; set; }
        public string CompanyId { get; set; }
        public string CompanyCode { get; set; }
        public string Name { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Phone { get; set; }
        public string ModemPhone { get; set; }
        public string Administrator { get; set; }
        public string Supervisor { get; set; }
        public string RecipeCostingStoreId { get; set; }
        public bool UseInventoryUseage { get; set; }
    }
}
