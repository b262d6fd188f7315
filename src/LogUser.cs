/*
 * Checks a password against the o_users table and, on a match, copies that user's name, ID and
 * permission flags into the shared static loggedUser instance. VerifyUser is the only shown place
 * that fills it. It opens a connection from AppState.ConnectionString and reads the first matching
 * row. It returns true on a match; otherwise it shows a message box and returns false. Until a
 * match succeeds, loggedUser keeps its initial values: ID 0 and all flags false.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace QuabeTec
{
    public class LogUser
    {
        public int ID { get; set; }

        public string Name { get; set; }

        public bool MainEnter { get; set; }
        
        public bool ZakEnter { get; set; }
        
        public bool ZakDetail { get; set; }
        
        public bool ZakAdd { get; set; }
        
        public bool ZakEdit { get; set; }
       
        public bool ZakCopy { get; set; }
        public bool ZakHide { get; set; }

        public bool ZakPoznDel { get; set; }
        
        public bool ZakExport { get; set; }
        
        public bool ZakEditSeller { get; set; }
        
        public bool ZakPrivate { get; set; }
        public bool ZakModul1Enter { get; set; }
        public bool ZakModul2Enter { get; set; }
        public bool ZakModul3Enter { get; set; }
        public bool KatEnter { get; set; }
        public bool KatAdd { get; set; }
        public bool KatEdit { get; set; }
        public bool KatCopy { get; set; }

        /// <summary>
        /// Shared instance read by the rest of the application. VerifyUser overwrites its
        /// properties in place instead of replacing the object, so any reference taken earlier sees
        /// the new values.
        /// </summary>
        public static LogUser loggedUser = new LogUser(0, string.Empty, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false);

        /// <summary>
        /// The parameters follow the same order as the properties and are copied one to one. A call
        /// must list all 18 flags in exactly that order, because positional booleans are easy to
        /// misplace.
        /// </summary>
        public LogUser(int iD, string name, bool mainEnter, bool zakEnter, bool zakDetail, bool zakAdd, bool zakEdit,
            bool zakCopy, bool zakHide, bool zakPoznDel, bool zakExport, bool zakEditSeller, bool zakPrivate,
            bool zakModul1Enter, bool zakModul2Enter, bool zakModul3Enter,
            bool katEnter, bool katAdd, bool katEdit, bool katCopy)
        {
            this.ID = iD;
            this.Name = name;
            this.MainEnter = mainEnter;
            this.ZakEnter = zakEnter;
            this.ZakDetail = zakDetail;
            this.ZakAdd = zakAdd;
            this.ZakEdit = zakEdit;
            this.ZakCopy = zakCopy;
            this.ZakHide = zakHide;
            this.ZakPoznDel = zakPoznDel;
            this.ZakExport = zakExport;
            this.ZakEditSeller = zakEditSeller;
            this.ZakPrivate = zakPrivate;
            this.ZakModul1Enter = zakModul1Enter;
            this.ZakModul2Enter = zakModul2Enter;
            this.ZakModul3Enter = zakModul3Enter;
            this.KatEnter = katEnter;
            this.KatAdd = katAdd;
            this.KatEdit = katEdit;
            this.KatCopy = katCopy;
        }

        /// <summary>
        /// The match is made on the password alone. The first row returned supplies the whole user,
        /// and the query has no ORDER BY.
        /// </summary>
        public static bool VerifyUser(string pass)
        {
            using (SqlConnection conn = new SqlConnection(AppState.ConnectionString))
            {
                try
                {
                    conn.Open();
                    // The aliases 'id' and 'name' are the keys used by the reader below. The
                    // u-columns are read by their own names, and each maps to one flag in the
                    // assignments that follow.
                    string query = "SELECT 'id' = IDus, 'name' = dbo.fn_DecodeString(nam), " +
                    "u1, u2, u3, u4, u5, u44, u29, u30, u31, u71, u53, u74, u75, u76, u35, u36, u37, u46" +
                    " FROM o_users WHERE pas = dbo.fn_CodeString(@pass)";
                    SqlCommand command = new SqlCommand(query, conn);
                    // The password goes in as a parameter and is passed through dbo.fn_CodeString
                    // on the server before it is compared with the stored pas column.
                    command.Parameters.AddWithValue("pass", pass);

                    SqlDataReader hledej = command.ExecuteReader();

                    if (hledej.Read())
                    {
                        // The casts throw if a column is NULL or of another type. The exception
                        // lands in the catch below, so the user sees the connection-failure
                        // message and the method returns false. Properties assigned before the
                        // failing cast keep their new values.
                        loggedUser.ID = (int)hledej["id"];
                        loggedUser.Name = (string)hledej["name"];
                        loggedUser.MainEnter = (bool)hledej["u1"];
                        loggedUser.ZakEnter = (bool)hledej["u2"];
                        loggedUser.ZakDetail = (bool)hledej["u3"];
                        loggedUser.ZakAdd = (bool)hledej["u4"];
                        loggedUser.ZakEdit = (bool)hledej["u5"];
                        loggedUser.ZakCopy = (bool)hledej["u44"];
                        loggedUser.ZakHide = (bool)hledej["u29"];
                        loggedUser.ZakPoznDel = (bool)hledej["u30"];
                        loggedUser.ZakExport = (bool)hledej["u31"];
                        loggedUser.ZakEditSeller = (bool)hledej["u71"];
                        loggedUser.ZakPrivate = (bool)hledej["u53"];

                        loggedUser.ZakModul1Enter = (bool)hledej["u74"];
                        loggedUser.ZakModul2Enter = (bool)hledej["u75"];
                        loggedUser.ZakModul3Enter = (bool)hledej["u76"];

                        loggedUser.KatEnter = (bool)hledej["u35"];
                        loggedUser.KatAdd = (bool)hledej["u36"];
                        loggedUser.KatEdit = (bool)hledej["u37"];
                        loggedUser.KatCopy = (bool)hledej["u46"];
                        return true;
                    }
                    else
                    {
                        // Zero rows means no stored password matched. The method reports this to
                        // the user and leaves loggedUser unchanged.
                        MessageBox.Show("Neplatné přihlašovací údaje", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }


                }
                catch (Exception ex)
                {
                    // Catches a failure to open the connection, a query error or a cast error,
                    // shows the full exception text, and returns false.
                    MessageBox.Show($"Spojení se serverem nebylo navázáno\n\n{ex}", "Server not reached", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;

                }

            }
        }

    }
}
