/*
 * Holds process-wide static state shared across the application: the database connection string,
 * two service URLs, references to the main forms, and a few flags. Every member is static, so each
 * assignment is visible to all code in the process.
 */
using System.Windows.Forms;

namespace QuabeTec
{
    public class AppState
    {
        /// <summary>
        /// Starts empty. LogUser.VerifyUser opens its SqlConnection with this value, so it must be
        /// assigned before any login attempt.
        /// </summary>
        public static string ConnectionString = string.Empty;

        public static string AresUrl = string.Empty;

        public static string AdisUrl = string.Empty;

        //Hlavní formuláře
        public static Form FrmMain
        {
            get;
            set;
        }

        public static Form FrmLogin
        {
            get;
            set;
        }

        public static Form FrmCustMain
        {
            get;
            set;
        }


        public static Form FrmCustAdd
        {
            get;
            set;
        }

        public static Form FrmCustAddAdress
        {
            get;
            set;
        }

        public static Form FrmCustAddContact
        {
            get;
            set;
        }

        public static Form FrmCustAddNote
        {
            get;
            set;
        }

        public static Form FrmCatalogSP
        {
            get;
            set;
        }

        public static Form FrmWarehouseManagement
        {
            get;
            set;
        }

        public static Form FrmWarehouseAddDoc
        {
            get;
            set;
        }

        /// <summary>
        /// Static flags start false or zero and keep their value until some code resets them.
        /// </summary>
        public static bool newCutomer = false;

        public static int customerCategory = 0;

        public static bool refreshMainInfo = false;

        public static bool refreshCustInfo = false;

        public static bool refreshWarehouseInfo = false;

    }
}
