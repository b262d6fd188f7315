/*
 * Holds one customer record, and the static currentCustomer is the shared instance that other code
 * reads, such as Engine's web lookups and repository methods through IDzak, ICO and DIC. Clear
 * resets that instance field by field instead of replacing it, so code holding a reference to it
 * sees the reset values.
 */
namespace QuabeTec
{
    public class CurCust
    {
        public int IDzak { get; set; }
        public string CustName { get; set; }
        public int AdressUID { get; set; }
        public int IDzakCont { get; set; }
        public int NoteUID { get; set; }
        public int DocUID { get; set; }
        public string ICO { get; set; }
        public string DIC { get; set; }
        /// <summary>
        /// Starts with zeros and empty strings, the same values Clear restores, so ICO and DIC
        /// begin non-null.
        /// </summary>
        public static CurCust currentCustomer = new CurCust(0, string.Empty, 0, 0, 0, 0, string.Empty, string.Empty);

        public CurCust(int iDzak, string custName, int adressUID, int iDzakCont, int noteUID, int docUID, string iCO, string dIC)
        {
            IDzak = iDzak;
            CustName = custName;
            AdressUID = adressUID;
            IDzakCont = iDzakCont;
            NoteUID = noteUID;
            DocUID = docUID;
            ICO = iCO;
            DIC = dIC;
        }

        public static void Clear()
        {
            currentCustomer.IDzak = 0;
            currentCustomer.CustName = string.Empty;
            currentCustomer.AdressUID = 0;
            currentCustomer.IDzakCont = 0;
            currentCustomer.NoteUID = 0;
            currentCustomer.DocUID = 0;
            currentCustomer.ICO = string.Empty;
            currentCustomer.DIC = string.Empty;
        }
    }
}
