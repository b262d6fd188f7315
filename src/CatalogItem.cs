/*
 * Holds one catalog line with its identifiers, name, quantity and prices. The static catalogItems
 * list is one list shared by all code in the process.
 */
using System.Collections.Generic;

namespace QuabeTec
{
    public class CatalogItem
    {
        public int IDsdoc { get; set; }
        public int IDshead { get; set; }
        public int IDkat { get; set; }
        public string Name { get; set; }
        public string KatCis { get; set; }
        public int Quantity { get; set; }
        public double PcPrice { get; set; }
        public double TotalPrice { get; set; }
        /// <summary>
        /// The constructor does not add the new item to this list.
        /// </summary>
        public static List<CatalogItem> catalogItems = new List<CatalogItem>();

        /// <summary>
        /// TotalPrice is stored exactly as passed and is not derived from Quantity and PcPrice.
        /// </summary>
        public CatalogItem(int iDsdoc, int iDshead, int iDkat, string name, string katCis, int quantity, double pcPrice, double totalPrice)
        {
            IDsdoc = iDsdoc;
            IDshead = iDshead;
            IDkat = iDkat;
            Name = name;
            KatCis = katCis;
            Quantity = quantity;
            PcPrice = pcPrice;
            TotalPrice = totalPrice;
        }
    }
}
