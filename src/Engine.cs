/*
 * Static helpers behind a WinForms front end: single-instance form display, ini-based
 * configuration, combo boxes filled from the o_ciselniky table, byte-size formatting, two web
 * lookups for the current customer, a per-customer file repository and two one-field input
 * dialogs. IniSolver has to succeed first, because the SQL methods read AppState.ConnectionString
 * and the lookups read AppState.AresUrl and AppState.AdisUrl, which it sets. The customer and
 * repository methods act on the shared CurCust.currentCustomer, so its IDzak, ICO or DIC must be
 * set before they run. SaveDoc also reads LogUser.loggedUser for the audit text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace QuabeTec
{
    class Engine
    {
        #region Form showers
        /// <summary>
        /// Gets the form from frmMain.GetInstance and records it in AppState.FrmMain before using
        /// it. A hidden form is shown. If Show throws, a newly constructed frmMain replaces it in
        /// AppState and is shown instead. A visible form is only brought to the front, so a visible
        /// form is never opened a second time.
        /// </summary>
        public static void frmMainShow()
        {
            frmMain mainForm = frmMain.GetInstance();
            if (!mainForm.Visible)
            {
                try
                {
                    AppState.FrmMain = mainForm;
                    mainForm.Show();
                }
                catch
                {
                    // The fallback is built directly with new, not through GetInstance.
                    frmMain mainFormNew = new frmMain();
                    AppState.FrmMain = mainFormNew;
                    mainFormNew.Show();
                }
            }
            else
            {
                AppState.FrmMain = mainForm;
                mainForm.BringToFront();
            }

        }

        /// <summary>
        /// Same flow as frmMainShow, for the login form and AppState.FrmLogin.
        /// </summary>
        public static void frmLoginShow()
        {
            frmLogin loginForm = frmLogin.GetInstance();
            if (!loginForm.Visible)
            {
                try
                {
                    AppState.FrmLogin = loginForm;
                    loginForm.Show();
                }
                catch
                {
                    frmLogin loginFormNew = new frmLogin();
                    AppState.FrmLogin = loginFormNew;
                    loginFormNew.Show();
                }
            }
            else
            {
                AppState.FrmLogin = loginForm;
                loginForm.BringToFront();
            }
        }

        /// <summary>
        /// Same flow as frmMainShow, storing the form in AppState.FrmCustMain.
        /// </summary>
        public static void frmCustMainShow()
        {
            frmCustMain customersForm = frmCustMain.GetInstance();

            if (!customersForm.Visible)
            {
                try
                {
                    AppState.FrmCustMain = customersForm;
                    customersForm.Show();
                }
                catch
                {
                    frmCustMain customersFormNew = new frmCustMain();
                    AppState.FrmCustMain = customersFormNew;
                    customersFormNew.Show();
                }
            }
            else
            {
                AppState.FrmCustMain = customersForm;
                customersForm.BringToFront();
            }

        }

        /// <summary>
        /// Same flow as frmMainShow, storing the form in AppState.FrmCustAdd.
        /// </summary>
        public static void frmCustAddShow()
        {
            frmCustAdd customersForm = frmCustAdd.GetInstance();

            if (!customersForm.Visible)
            {
                try
                {
                    AppState.FrmCustAdd = customersForm;
                    customersForm.Show();
                }
                catch
                {
                    frmCustAdd customersFormNew = new frmCustAdd();
                    AppState.FrmCustAdd = customersFormNew;
                    customersFormNew.Show();
                }
            }
            else
            {
                AppState.FrmCustAdd = customersForm;
                customersForm.BringToFront();
            }
        }

        /// <summary>
        /// Same flow as frmMainShow, storing the form in AppState.FrmCustAddAdress.
        /// </summary>
        public static void frmCustAddAdressShow()
        {
            frmCustAddAdress customersForm = frmCustAddAdress.GetInstance();

            if (!customersForm.Visible)
            {
                try
                {
                    AppState.FrmCustAddAdress = customersForm;
                    customersForm.Show();
                }
                catch
                {
                    frmCustAddAdress customersFormNew = new frmCustAddAdress();
                    AppState.FrmCustAddAdress = customersFormNew;
                    customersFormNew.Show();
                }
            }
            else
            {
                AppState.FrmCustAddAdress = customersForm;
                customersForm.BringToFront();
            }
        }

        /// <summary>
        /// Same flow as frmMainShow, storing the form in AppState.FrmCustAddContact.
        /// </summary>
        public static void frmCustAddContactShow()
        {
            frmCustAddContact customersForm = frmCustAddContact.GetInstance();

            if (!customersForm.Visible)
            {
                try
                {
                    AppState.FrmCustAddContact = customersForm;
                    customersForm.Show();
                }
                catch
                {
                    frmCustAddContact customersFormNew = new frmCustAddContact();
                    AppState.FrmCustAddContact = customersFormNew;
                    customersFormNew.Show();
                }
            }
            else
            {
                AppState.FrmCustAddContact = customersForm;
                customersForm.BringToFront();
            }
        }
        /// <summary>
        /// Same flow as frmMainShow, storing the form in AppState.FrmCustAddNote.
        /// </summary>
        public static void frmCustAddNoteShow()
        {
            frmCustAddNote customersForm = frmCustAddNote.GetInstance();

            if (!customersForm.Visible)
            {
                try
                {
                    AppState.FrmCustAddNote = customersForm;
                    customersForm.Show();
                }
                catch
                {
                    frmCustAddNote customersFormNew = new frmCustAddNote();
                    AppState.FrmCustAddNote = customersFormNew;
                    customersFormNew.Show();
                }
            }
            else
            {
                AppState.FrmCustAddNote = customersForm;
                customersForm.BringToFront();
            }
        }

        /// <summary>
        /// Same flow as frmMainShow, storing the form in AppState.FrmCatalogSP.
        /// </summary>
        public static void frmCatalogSPShow()
        {
            frmCatalogSP catalogSPForm = frmCatalogSP.GetInstance();

            if (!catalogSPForm.Visible)
            {
                try
                {
                    AppState.FrmCatalogSP = catalogSPForm;
                    catalogSPForm.Show();
                }
                catch
                {
                    frmCatalogSP catalogSPFormNew = new frmCatalogSP();
                    AppState.FrmCatalogSP = catalogSPFormNew;
                    catalogSPFormNew.Show();
                }
            }
            else
            {
                AppState.FrmCatalogSP = catalogSPForm;
                catalogSPForm.BringToFront();
            }
        }

        /// <summary>
        /// Same flow as frmMainShow, storing the form in AppState.FrmWarehouseManagement.
        /// </summary>
        public static void frmWarehouseManagementShow()
        {
            frmWarehouseManagement warehouseMgmtForm = frmWarehouseManagement.GetInstance();

            if (!warehouseMgmtForm.Visible)
            {
                try
                {
                    AppState.FrmWarehouseManagement = warehouseMgmtForm;
                    warehouseMgmtForm.Show();
                }
                catch
                {
                    frmWarehouseManagement warehouseMgmtNew = new frmWarehouseManagement();
                    AppState.FrmWarehouseManagement = warehouseMgmtNew;
                    warehouseMgmtNew.Show();
                }
            }
            else
            {
                AppState.FrmWarehouseManagement = warehouseMgmtForm;
                warehouseMgmtForm.BringToFront();
            }
        }

        /// <summary>
        /// Same flow as frmMainShow, storing the form in AppState.FrmWarehouseAddDoc.
        /// </summary>
        public static void frmWarehouseAddDocShow()
        {
            frmWarehouseAddDoc warehouseAddDocForm = frmWarehouseAddDoc.GetInstance();

            if (!warehouseAddDocForm.Visible)
            {
                try
                {
                    AppState.FrmWarehouseAddDoc = warehouseAddDocForm;
                    warehouseAddDocForm.Show();
                }
                catch
                {
                    frmWarehouseAddDoc warehouseAddDocNew = new frmWarehouseAddDoc();
                    AppState.FrmWarehouseAddDoc = warehouseAddDocNew;
                    warehouseAddDocNew.Show();
                }
            }
            else
            {
                AppState.FrmWarehouseAddDoc = warehouseAddDocForm;
                warehouseAddDocForm.BringToFront();
            }
        }
        #endregion Form shower

        /// <summary>
        /// Reads configuration in two steps: the setup file at setupLoc names a directory, and
        /// QuabeTec.ini in that directory supplies the server, database and both service URLs.
        /// Returns true once all three AppState values are assigned. Returns false after showing an
        /// error if anything throws.
        /// </summary>
        public static bool IniSolver(string setupLoc)
        {
            try
            {
                // A null location becomes an empty path rather than being passed on as null.
                IniFile setup = new IniFile(setupLoc == null ? "" : setupLoc);
                // The second file's directory comes from a value in the first file, joined with a
                // literal backslash.
                IniFile rsc = new IniFile(setup.Read("path", "NET_PATH") + "\\QuabeTec.ini");

                // Builds the SQL Server connection string with Windows integrated security and a
                // five-second connect timeout, so an unreachable server fails quickly in the SQL
                // helpers.
                AppState.ConnectionString = "Data Source = " + rsc.Read("Server", "SRV") + "; Initial Catalog = " + rsc.Read("db", "DB") + "; Integrated Security = True; Connect Timeout = 5;";
                AppState.AresUrl = rsc.Read("url", "ARES");
                AppState.AdisUrl = rsc.Read("url", "ADIS");

                return true;
            }
            catch (Exception)
            {
                // Any value assigned before the exception stays in AppState, so callers should
                // check the return value instead of those fields.
                MessageBox.Show("Neplatné .ini soubory");
                return false;
            }
        }

        /// <summary>
        /// Formats the local time as dd.MM.yy HH:mm:ss with a two-digit year and a 24-hour clock,
        /// or only HH:mm:ss when withDate is false, for example 14:07:09. SaveDoc uses the dated
        /// form in the insert_by column.
        /// </summary>
        public static string GetCurrentTime(bool withDate)
        {
            DateTime dt = DateTime.Now;

            if (withDate == true)
                return dt.ToString("dd") + "." + dt.ToString("MM") + "." + dt.ToString("yy") + " " + dt.ToString("HH") + ":" + dt.ToString("mm") + ":" + dt.ToString("ss");
            else
                return dt.ToString("HH") + ":" + dt.ToString("mm") + ":" + dt.ToString("ss");
        }

        /// <summary>
        /// Hides every column first and then shows only those named by checked entries, so
        /// unchecked entries and columns with no entry end up hidden. Every drop-down item must be
        /// a ToolStripMenuItem, and each checked item's Text must exactly match a column name, or
        /// the loop throws.
        /// </summary>
        public static void UpdateDataGridViewFromMenu(DataGridView dataGridView, ToolStripMenuItem menuItem)
        {
            foreach (DataGridViewColumn column in dataGridView.Columns)
                column.Visible = false;

            // Display the columns which are ticked in the coresponding menu item
            foreach (ToolStripMenuItem columnMenuItem in menuItem.DropDownItems)
            {
                if (columnMenuItem.Checked == false)
                    continue;
                else
                    dataGridView.Columns[columnMenuItem.Text].Visible = true;
            }
        }
        #region Combo Management
        /// <summary>
        /// Loads the rows of o_ciselniky whose IDciselnikTyp matches, ordered by IDciselnikItem and
        /// then IDciselnikSort. Each row becomes a SelectVT built from ciselnikTextA and
        /// IDciselnikItem.
        /// </summary>
        public static void CallCiselnikyForCombobox(ComboBox comboBox, int IDciselnikTyp)
        {
            using (SqlConnection con = new SqlConnection(AppState.ConnectionString))
            {
                try
                {
                    con.Open();

                    SqlDataAdapter adapter = new SqlDataAdapter
                        ($"SELECT IDciselnikTyp, IDciselnikItem, IDciselnikSort, ciselnikTextA FROM o_ciselniky " +
                        $"WHERE IDciselnikTyp = {IDciselnikTyp} " +
                        $"ORDER BY [IDciselnikItem], [IDciselnikSort]", con);

                    DataTable dataTable = new DataTable();
                    adapter.Fill(dataTable);

                    // Items are appended and the combo box is never cleared here, so calling twice
                    // on the same box lists every entry twice.
                    foreach (DataRow item in dataTable.Rows)
                        comboBox.Items.Add(new Classes.SelectVT<string, object>(item["ciselnikTextA"].ToString(), item["IDciselnikItem"]));

                    con.Close();
                }
                catch
                {
                    // Any failure, whether opening the connection or running the query, ends in
                    // this message. Because items are added only after Fill succeeds, a failed
                    // query adds none.
                    MessageBox.Show("Spojení se serverem nebylo navázáno", "Server not reached", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion
        #region File Management
        /// <summary>
        /// Indexed by the magnitude SizeSuffix computes: 0 for bytes, 1 for kB, and so on, each
        /// step being a factor of 1024.
        /// </summary>
        public readonly static string[] SizeSuffixes = { "B", "kB", "MB", "GB", "TB", "PB", "EB", "ZB", "YB" };
        /// <summary>
        /// Scales a byte count to the largest 1024-based unit that keeps it below 1000 after
        /// rounding, and formats it with decimalPlaces decimals. For example, 1536 gives magnitude
        /// 1 and 1536 / 1024 = 1.5, shown as 1.50 kB. Negative values are formatted as their
        /// absolute value with a leading minus, and a negative decimalPlaces throws.
        /// </summary>
        public static string SizeSuffix(Int64 value, int decimalPlaces = 2)
        {
            if (decimalPlaces < 0) { throw new ArgumentOutOfRangeException("decimalPlaces"); }
            if (value < 0) { return "-" + SizeSuffix(-value, decimalPlaces); }
            // Zero is handled separately because Math.Log of 0 is negative infinity. It reads
            // "bytes" rather than the "B" suffix.
            if (value == 0) { return string.Format("{0:n" + decimalPlaces + "} bytes", 0); }

            // mag is 0 for bytes, 1 for KB, 2, for MB, etc.
            int mag = (int)Math.Log(value, 1024);

            // 1L << (mag * 10) == 2 ^ (10 * mag) 
            // [i.e. the number of bytes in the unit corresponding to mag]
            decimal adjustedSize = (decimal)value / (1L << (mag * 10));

            // make adjustment when the value is large enough that
            // it would round up to 1000 or more
            if (Math.Round(adjustedSize, decimalPlaces) >= 1000)
            {
                // Example: 1000 bytes gives magnitude 0 and 1000.00, which reaches 1000, so it
                // moves up one unit to 1000 / 1024 and is shown as 0.98 kB.
                mag += 1;
                adjustedSize /= 1024;
            }

            // The n format uses the current culture's group and decimal separators, so the output
            // text depends on the machine's locale.
            return string.Format("{0:n" + decimalPlaces + "} {1}",
                adjustedSize,
                SizeSuffixes[mag]);
        }
        #endregion
        #region Customer Management
        /// <summary>
        /// Downloads the XML answer for the current customer's ICO and extracts street, city, house
        /// number and post code, in that order. It returns null after showing a message when the
        /// answer reports zero records or when anything throws. The wait cursor is reset on every
        /// return path.
        /// </summary>
        public static string[] GetARESXML()
        {
            ToggleHourglass(true);

            using (WebClient webClient = new WebClient())
            {
                try
                {
                    // The ICO is appended as-is to the configured URL, so AresUrl must end where
                    // the identifier belongs.
                    byte[] networkSource = webClient.DownloadData(AppState.AresUrl + CurCust.currentCustomer.ICO);
                    string result = Encoding.UTF8.GetString(networkSource);

                    XmlDocument xmlDoc = new XmlDocument();
                    XmlNamespaceManager xmlNameSpace = new XmlNamespaceManager(xmlDoc.NameTable);
                    // These prefixes must match the namespaces in the response, or every XPath
                    // below finds nothing.
                    xmlNameSpace.AddNamespace("are", "http://wwwinfo.mfcr.cz/ares/xml_doc/schemas/ares/ares_answer/v_1.0.1");
                    xmlNameSpace.AddNamespace("dtt", "http://wwwinfo.mfcr.cz/ares/xml_doc/schemas/ares/ares_datatypes/v_1.0.4");
                    xmlDoc.LoadXml(result);

                    string street = string.Empty;
                    string city = string.Empty;
                    string numberHouse = string.Empty;
                    string postCode = string.Empty;

                    XmlNodeList nodeList = xmlDoc.SelectNodes("(/are:Ares_odpovedi/are:Odpoved/are:Pocet_zaznamu)[1]", xmlNameSpace);
                    // If the record-count element is absent, the check is skipped and parsing
                    // continues.
                    if (nodeList[0] != null && nodeList[0].InnerText == "0")
                    {
                        ToggleHourglass(false);
                        MessageBox.Show("Pro zadané IČO nejsou v rejstříku vedeny žádné záznamy", "ARES", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return null;
                    }

                    // The parenthesised XPath with [1] takes only the first matching node in the
                    // document. Each missing field stays an empty string rather than null.
                    nodeList = xmlDoc.SelectNodes("(/are:Ares_odpovedi/are:Odpoved/are:Zaznam/are:Identifikace/are:Adresa_ARES/dtt:Nazev_ulice)[1]", xmlNameSpace);
                    if (nodeList[0] != null)
                        street = nodeList[0].InnerText;

                    nodeList = xmlDoc.SelectNodes("(/are:Ares_odpovedi/are:Odpoved/are:Zaznam/are:Identifikace/are:Adresa_ARES/dtt:Nazev_obce)[1]", xmlNameSpace);
                    if (nodeList[0] != null)
                        city = nodeList[0].InnerText;

                    nodeList = xmlDoc.SelectNodes("(/are:Ares_odpovedi/are:Odpoved/are:Zaznam/are:Identifikace/are:Adresa_ARES/dtt:Cislo_domovni)[1]", xmlNameSpace);
                    if (nodeList[0] != null)
                        numberHouse = nodeList[0].InnerText;

                    nodeList = xmlDoc.SelectNodes("(/are:Ares_odpovedi/are:Odpoved/are:Zaznam/are:Identifikace/are:Adresa_ARES/dtt:PSC)[1]", xmlNameSpace);
                    if (nodeList[0] != null)
                        postCode = nodeList[0].InnerText;

                    string[] listOfAttributes = new string[] { street, city, numberHouse, postCode };
                    ToggleHourglass(false);
                    return listOfAttributes;

                }
                catch (Exception ex)
                {
                    // The full exception text, including the stack trace, is shown to the user
                    // before returning null.
                    ToggleHourglass(false);
                    MessageBox.Show(ex.ToString());
                    return null;
                }
            }
        }

        /// <summary>
        /// Sends a SOAP request for the current customer's DIC to AdisUrl and returns the
        /// nespolehlivyPlatce attribute value from the answer. It returns null when that attribute
        /// is absent or the status is not OK. Network and XML errors are not caught here and reach
        /// the caller.
        /// </summary>
        public static string GetADISXML()
        {
            // Strips a leading CZ from the shared customer's DIC itself, so every later reader
            // sees the shortened value. DIC must not be null at this point.
            if (CurCust.currentCustomer.DIC.Length > 1 && CurCust.currentCustomer.DIC[0] == 'C' && CurCust.currentCustomer.DIC[1] == 'Z')
                CurCust.currentCustomer.DIC = CurCust.currentCustomer.DIC.Remove(0, 2);

            string url = AppState.AdisUrl;
            // The DIC is placed into the envelope by plain string concatenation.
            string req = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\"><soapenv:Body><StatusNespolehlivyPlatceRequest xmlns=\"http://adis.mfcr.cz/rozhraniCRPDPH/\"><dic>" + CurCust.currentCustomer.DIC + "</dic></StatusNespolehlivyPlatceRequest></soapenv:Body></soapenv:Envelope>";

            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(url);
            // ContentLength is taken from this byte array, so it must be exactly what is written
            // to the request stream.
            byte[] requestBuffer = Encoding.ASCII.GetBytes(req);

            webRequest.ContentType = "text/xml; encoding='utf-8'";
            webRequest.ContentLength = requestBuffer.Length;
            webRequest.Method = "POST";

            using Stream requestStream = webRequest.GetRequestStream();
            // The whole body has to be written and the stream closed before GetResponse sends the
            // request.
            requestStream.Write(requestBuffer, 0, requestBuffer.Length);
            requestStream.Close();

            // The if statement below is this using statement's body, so the response is disposed
            // after either outcome of the status check.
            using (HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse())

            if (webResponse.StatusCode == HttpStatusCode.OK)
            {
                using Stream responseStream = webResponse.GetResponseStream();
                using StreamReader responseReader = new StreamReader(responseStream);
                string responseStr = responseReader.ReadToEnd();

                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(responseStr);
                // Matching by local-name() ignores namespaces. The null-conditional turns a
                // missing attribute into a null result.
                return xmlDoc.SelectSingleNode("//*[local-name()='statusPlatceDPH']/@nespolehlivyPlatce")?.Value;
            }
            return null;

        }
        #endregion Customer Management
        /// <summary>
        /// Sets Cursor.Current to the wait cursor or back to the default. GetARESXML pairs each
        /// true call with a false call before it returns.
        /// </summary>
        public static void ToggleHourglass(bool turnOn)
        {
            if (turnOn)
                Cursor.Current = Cursors.WaitCursor;
            else
                Cursor.Current = Cursors.Default;
        }

        #region Document Management
        /// <summary>
        /// Copies a file into Repository under the working directory, in a subfolder named by
        /// idZak, and records it in o_file_repository. Nothing is copied or inserted when a file of
        /// that name already exists for the customer.
        /// </summary>
        public static void SaveDoc(int idZak, string filePath, string fileName, string fileSize, string fileDesc)
        {
            // CreateDirectory also returns the existing folder, so the first file for a customer
            // creates its folder.
            DirectoryInfo directory = Directory.CreateDirectory(Path.Combine(Environment.CurrentDirectory, "Repository", idZak.ToString()));

            if (File.Exists(Path.Combine(directory.FullName, fileName)))
                MessageBox.Show("Soubor pro daného zákazníka již existuje.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else
            {
                // The copy happens before the insert, and the database row is only written after
                // it succeeds.
                File.Copy(filePath, Path.Combine(directory.FullName, fileName));

                using (SqlConnection con = new SqlConnection(AppState.ConnectionString))
                {
                    con.Open();

                    string query = "INSERT INTO o_file_repository(IDzak, fileName, fileSize, filePath, fileDesc, insert_by) VALUES(@IDzak, @fileName, @fileSize, @filePath, @fileDesc, @insert_by)";
                   
                    using (SqlCommand cmd = new SqlCommand(query, con))
                    {
                        // The row's IDzak comes from currentCustomer while the folder comes from
                        // idZak, so callers pass the current customer's ID to keep them in step.
                        cmd.Parameters.AddWithValue("@IDzak", CurCust.currentCustomer.IDzak);
                        cmd.Parameters.AddWithValue("@fileName", fileName);
                        cmd.Parameters.AddWithValue("@fileSize", fileSize);
                        // Stores a path relative to the working directory, built from idZak and
                        // fileName, not the absolute destination.
                        cmd.Parameters.AddWithValue("@filePath", $"..\\Repository\\{idZak}\\{fileName}");
                        cmd.Parameters.AddWithValue("@fileDesc", fileDesc);
                        // insert_by combines the dated timestamp from GetCurrentTime with the
                        // logged-in user's name.
                        cmd.Parameters.AddWithValue("@insert_by", GetCurrentTime(true) + " " + LogUser.loggedUser.Name);

                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Resolves fileName inside the current customer's repository folder and opens it with the
        /// system's default handler. It shows an error if the file is missing.
        /// </summary>
        public static void OpenDoc(string fileName)
        {
            string path =  Path.Combine(Environment.CurrentDirectory, "Repository", CurCust.currentCustomer.IDzak.ToString(), fileName);

            // On Unix the file is passed to xdg-open, with the path quoted so spaces survive.
            // Elsewhere the path itself is started.
            if (File.Exists(path) && Environment.OSVersion.Platform == PlatformID.Unix)
                System.Diagnostics.Process.Start("xdg-open", "\"" + path + "\"");
            else if (File.Exists(path))
                System.Diagnostics.Process.Start(path);
            else
                MessageBox.Show("Soubor neexistuje.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Deletes only the file in the current customer's repository folder. The o_file_repository
        /// row is not touched by this method.
        /// </summary>
        public static void DeleteDoc(string fileName)
        {
            string path = Path.Combine(Environment.CurrentDirectory, "Repository", CurCust.currentCustomer.IDzak.ToString(), fileName);

            if (File.Exists(path))
                File.Delete(path);
            else
                MessageBox.Show("Soubor neexistuje.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Shows a modal one-line prompt and returns the typed description, or an empty string if
        /// the dialog is closed without OK.
        /// </summary>
        public static string AddDocDesc()
        {
            using var prompt = new Form { Width = 400, Height = 100, BackColor = System.Drawing.Color.FromArgb(224, 224, 224), MaximizeBox = false, FormBorderStyle = FormBorderStyle.FixedToolWindow, Text = "Přidání popisu", StartPosition = FormStartPosition.CenterScreen };
            var textL = new TextBox { Left = 20, Top = 10, Width = 350};
            // Setting DialogResult on the button makes ShowDialog return OK when it is clicked,
            // and AcceptButton lets Enter do the same.
            var buttonOk = new Button { Text = "OK", Left = 270, Width = 100, Top = 35, DialogResult = DialogResult.OK };
            buttonOk.Click += (sender, e) => { prompt.Close(); };
            prompt.Controls.Add(textL);
            prompt.Controls.Add(buttonOk);
            prompt.AcceptButton = buttonOk;

            // An empty text confirmed with OK and a cancelled dialog both give an empty string, so
            // callers cannot tell them apart.
            return prompt.ShowDialog() == DialogResult.OK ? textL.Text : "";
        }

        /// <summary>
        /// Same prompt as AddDocDesc with a different title. It returns the raw text without
        /// parsing it as a number, so callers must validate it.
        /// </summary>
        public static string EditQuantity()
        {
            using var prompt = new Form { Width = 400, Height = 100, BackColor = System.Drawing.Color.FromArgb(224, 224, 224), MaximizeBox = false, FormBorderStyle = FormBorderStyle.FixedToolWindow, Text = "Změna množství", StartPosition = FormStartPosition.CenterScreen };
            var textL = new TextBox { Left = 20, Top = 10, Width = 350 };
            var buttonOk = new Button { Text = "OK", Left = 270, Width = 100, Top = 35, DialogResult = DialogResult.OK };
            buttonOk.Click += (sender, e) => { prompt.Close(); };
            prompt.Controls.Add(textL);
            prompt.Controls.Add(buttonOk);
            prompt.AcceptButton = buttonOk;

            return prompt.ShowDialog() == DialogResult.OK ? textL.Text : "";
        }
        #endregion Document Management
    }
}
