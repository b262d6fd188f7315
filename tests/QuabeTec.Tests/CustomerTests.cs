/*
 * Exercises the customer window and the dialogs it opens for customers, addresses, contacts, notes
 * and documents. Each dialog is reached through its AppState field, such as FrmCustAdd. A test
 * fills the dialog's private controls, calls its save handler, then fires the window's refresh
 * timer handler. That handler reloads the grids once AppState.refreshCustInfo is set.
 * CurCust.currentCustomer holds the selected customer, and tests read its IDzak, DIC and NoteUID
 * to check what the window picked up.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QuabeTec.Tests
{
    public class CustomerTests
    {
        static frmCustMain OpenCustomers()
        {
            Database.Connect();
            Assert.Empty(Dialogs.Answer(() => LogUser.VerifyUser("admin")));
            // CurCust is static, so it is cleared here to keep one test's selection out of the
            // next.
            CurCust.Clear();
            var form = new frmCustMain();
            Assert.Empty(Dialogs.Answer(form.Show));
            return form;
        }

        static void Click(Form form, string handler) => Private.Call(form, handler, form, EventArgs.Empty);

        static void SelectCustomer(frmCustMain form, string name)
        {
            var grid = Private.Get<DataGridView>(form, "CustDataGridView");
            // Setting CurrentCell is what updates CurCust.currentCustomer, as the IDzak check in
            // the insert test confirms.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["název"].Value == name).Cells["název"];
        }

        /// Saves the dialog that the customer window opened, then lets the window reload as it does after a save.
        static void SaveAndReload(frmCustMain form, Form dialog)
        {
            Assert.Empty(Dialogs.Answer(() => Click(dialog, "SaveAndQuitButton_Click")));
            // Each save must raise the flag. The timer tick reloads and lowers it, so the window
            // reloads once per save.
            Assert.True(AppState.refreshCustInfo);
            Assert.Empty(Dialogs.Answer(() => Click(form, "RefreshTimer_Tick")));
            Assert.False(AppState.refreshCustInfo);
        }

        /// <summary>
        /// The grids are bound to DataTables, so tests can read rows by column name without going
        /// through cells.
        /// </summary>
        static DataTable Rows(frmCustMain form, string grid) => (DataTable)Private.Get<DataGridView>(form, grid).DataSource;

        [Fact]
        public void CustomerIsInsertedThenUpdated()
        {
            string name = "Sklep " + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var form = OpenCustomers())
            {
                // New sets newCutomer and opens FrmCustAdd empty. Edit clears the flag, and the
                // test then expects the second save to update the same IDzak instead of inserting.
                Assert.Empty(Dialogs.Answer(() => Click(form, "NewCustButton_Click")));
                Assert.True(AppState.newCutomer);
                Private.Get<TextBox>(AppState.FrmCustAdd, "NameTB").Text = name;
                Private.Get<TextBox>(AppState.FrmCustAdd, "IcoTB").Text = "11223344";
                Private.Get<TextBox>(AppState.FrmCustAdd, "DicTB").Text = "CZ11223344";
                SaveAndReload(form, AppState.FrmCustAdd);
                DataRow added = Database.Query("SELECT IDzak, ico, dic, create_by FROM o_zak WHERE nazev = @p0", name).Rows[0];
                // DataRow items are objects, so the expected values are boxed into an object array
                // to compare element by element.
                Assert.Equal(new object[] { "11223344", "CZ11223344" }, new[] { added["ico"], added["dic"] });
                Assert.EndsWith(" Správce", (string)added["create_by"]);

                SelectCustomer(form, name);
                Assert.Equal((int)added["IDzak"], CurCust.currentCustomer.IDzak);
                Assert.Empty(Dialogs.Answer(() => Click(form, "EditCustButton_Click")));
                Assert.False(AppState.newCutomer);
                Assert.Equal("11223344", Private.Get<TextBox>(AppState.FrmCustAdd, "IcoTB").Text);
                Private.Get<TextBox>(AppState.FrmCustAdd, "DicTB").Text = "CZ99887766";
                SaveAndReload(form, AppState.FrmCustAdd);
                DataRow changed = Database.Query("SELECT dic, change_by FROM o_zak WHERE IDzak = @p0", added["IDzak"]).Rows[0];
                Assert.Equal("CZ99887766", changed["dic"]);
                Assert.EndsWith(" Správce", (string)changed["change_by"]);
                // After the reload the same customer stays selected, and its cached DIC shows the
                // new value.
                Assert.Equal((int)added["IDzak"], CurCust.currentCustomer.IDzak);
                Assert.Equal("CZ99887766", CurCust.currentCustomer.DIC);
            }
        }

        [Fact]
        public void AddressAndContactAreInsertedThenUpdated()
        {
            using (var form = OpenCustomers())
            {
                SelectCustomer(form, "Pivovar Dolní Lhota a.s.");
                Assert.Empty(Dialogs.Answer(() => Click(form, "AddAdressButton_Click")));
                Private.Get<TextBox>(AppState.FrmCustAddAdress, "StreetTB").Text = "Pivovarská";
                Private.Get<TextBox>(AppState.FrmCustAddAdress, "NumberTB").Text = "7";
                Private.Get<TextBox>(AppState.FrmCustAddAdress, "CityTB").Text = "Dolní Lhota";
                Private.Get<TextBox>(AppState.FrmCustAddAdress, "PscTB").Text = "79301";
                SaveAndReload(form, AppState.FrmCustAddAdress);
                // Skip(1) drops the first column. Single requires this customer to have exactly
                // one address after the save.
                Assert.Equal(new object[] { "Pivovarská", "7", "Dolní Lhota", "79301" }, Rows(form, "AdressDataGridView").Rows.Cast<DataRow>().Single().ItemArray.Skip(1));

                // No row is selected explicitly: Edit works on the grid's current row, which is
                // the only address.
                Assert.Empty(Dialogs.Answer(() => Click(form, "EditAdressButton_Click")));
                Assert.Equal("Pivovarská", Private.Get<TextBox>(AppState.FrmCustAddAdress, "StreetTB").Text);
                Private.Get<TextBox>(AppState.FrmCustAddAdress, "NumberTB").Text = "9";
                SaveAndReload(form, AppState.FrmCustAddAdress);
                Assert.Equal("9", Rows(form, "AdressDataGridView").Rows.Cast<DataRow>().Single()["číslo"]);

                Assert.Empty(Dialogs.Answer(() => Click(form, "AddContactButton_Click")));
                Private.Get<TextBox>(AppState.FrmCustAddContact, "NameTB").Text = "Petr Sládek";
                Private.Get<TextBox>(AppState.FrmCustAddContact, "PhoneTB").Text = "+420 777 000 111";
                SaveAndReload(form, AppState.FrmCustAddContact);
                Assert.Empty(Dialogs.Answer(() => Click(form, "EditContactButton_Click")));
                Assert.Equal("Petr Sládek", Private.Get<TextBox>(AppState.FrmCustAddContact, "NameTB").Text);
                Private.Get<TextBox>(AppState.FrmCustAddContact, "EmailTB").Text = "sladek@lhota.cz";
                SaveAndReload(form, AppState.FrmCustAddContact);
                Assert.Equal(new object[] { "Petr Sládek", "+420 777 000 111", "sladek@lhota.cz" }, Rows(form, "ContactDataGridView").Rows.Cast<DataRow>().Single().ItemArray.Skip(1));
            }
        }

        [Fact]
        public void NoteIsInsertedThenEditedFromTheCustomerWindow()
        {
            using (var form = OpenCustomers())
            {
                SelectCustomer(form, "Vinařství U Kapličky s.r.o.");
                Assert.Empty(Dialogs.Answer(() => Click(form, "AddNoteButton_Click")));
                // NoteUID 0 marks the note as new when the add dialog opens.
                Assert.Equal(0, CurCust.currentCustomer.NoteUID);
                Private.Get<RichTextBox>(AppState.FrmCustAddNote, "NoteTB").Text = "Poslat ceník kapslí";
                SaveAndReload(form, AppState.FrmCustAddNote);
                var notes = Private.Get<DataGridView>(form, "NoteDataGridView");
                DataGridViewRow added = notes.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["poznámka"].Value == "Poslat ceník kapslí");

                notes.CurrentCell = added.Cells["poznámka"];
                Assert.Empty(Dialogs.Answer(() => Click(form, "EditNoteButton_Click")));
                // Edit copies the selected note's UID into NoteUID, and the save then updates that
                // note; the query below looks it up by this UID.
                Assert.Equal(Convert.ToInt32(added.Cells["UID"].Value), CurCust.currentCustomer.NoteUID);
                var text = Private.Get<RichTextBox>(AppState.FrmCustAddNote, "NoteTB");
                Assert.Equal("Poslat ceník kapslí", text.Text);
                text.Text = "Ceník kapslí poslán";
                // With the TechRB radio button checked, the saved note's type becomes 1.
                Private.Get<RadioButton>(AppState.FrmCustAddNote, "TechRB").Checked = true;
                SaveAndReload(form, AppState.FrmCustAddNote);
                DataRow note = Database.Query("SELECT pozn, type, change_by FROM o_zak_pozn WHERE UID = @p0", CurCust.currentCustomer.NoteUID).Rows[0];
                Assert.Equal("Ceník kapslí poslán", note["pozn"]);
                Assert.Equal(1, note["type"]);
                Assert.EndsWith(" Správce", (string)note["change_by"]);
            }
        }

        /// Runs an action with a recording xdg-open first on PATH; returns the count and the first of the arguments it was started with.
        static string[] OpenedWithRecordingXdgOpen(Action action)
        {
            // A fresh temporary directory holds a shell script named xdg-open. Putting it first on
            // PATH means the program runs the script instead of the real one.
            string bin = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            string record = Path.Combine(bin, "record");
            // The script writes the argument count and the first argument to a temporary file,
            // then renames it. The rename means the poll below never reads a half-written record.
            File.WriteAllText(Path.Combine(bin, "xdg-open"), $"#!/bin/sh\nprintf '%s\\n%s' \"$#\" \"$1\" > '{record}.tmp' && mv '{record}.tmp' '{record}'\n");
            // File.WriteAllText creates the script without execute permission, so chmod is run and
            // awaited before PATH points to it.
            System.Diagnostics.Process.Start("chmod", $"+x {bin}/xdg-open").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            // PATH is restored in finally, so a failed assertion does not leave later tests
            // running the recording script.
            try { Assert.Empty(Dialogs.Answer(action)); }
            finally { Environment.SetEnvironmentVariable("PATH", path); }
            // The script runs as a separate process, so the loop polls up to 100 times at 50 ms,
            // about five seconds. If no record appears, ReadAllText throws.
            for (int i = 0; i < 100 && !File.Exists(record); i++)
                System.Threading.Thread.Sleep(50);
            // printf writes no trailing newline, so the split yields exactly two items: the count
            // and the first argument.
            return File.ReadAllText(record).Split('\n');
        }

        [Fact]
        public void DocumentIsSavedOpenedWithXdgOpenAndDeletedWithItsRow()
        {
            using (var form = OpenCustomers())
            {
                SelectCustomer(form, "Pivovar Dolní Lhota a.s.");
                string fileName = "kupní smlouva-" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".txt";
                string source = Path.Combine(Path.GetTempPath(), fileName);
                File.WriteAllText(source, "Kupní smlouva");
                // The file is 14 bytes: 13 characters, with í taking two bytes in UTF-8.
                // SizeSuffix formats that as "14.00 B", which the row check expects.
                Engine.SaveDoc(CurCust.currentCustomer.IDzak, source, fileName, Engine.SizeSuffix(new FileInfo(source).Length), "smlouva");

                string openDocPath = Path.Combine(Environment.CurrentDirectory, "Repository", CurCust.currentCustomer.IDzak.ToString(), fileName);
                Assert.Equal("Kupní smlouva", File.ReadAllText(openDocPath));
                DataRow row = Database.Query("SELECT fileSize, filePath, fileDesc FROM o_file_repository WHERE fileName = @p0", fileName).Rows[0];
                // The stored filePath is relative with backslashes, while the copy sits under the
                // current directory's Repository folder, in a subfolder named after the IDzak.
                Assert.Equal(new object[] { "14.00 B", $"..\\Repository\\{CurCust.currentCustomer.IDzak}\\{fileName}", "smlouva" }, row.ItemArray);
                // Saving the same file name again for this customer is refused with exactly one
                // message.
                Assert.Equal(new[] { "Soubor pro daného zákazníka již existuje." }, Dialogs.Answer(() => Engine.SaveDoc(CurCust.currentCustomer.IDzak, source, fileName, "14.00 B", "znovu")));

                // Running the search handler reloads the document grid, so the new row can be
                // selected.
                Assert.Empty(Dialogs.Answer(() => Click(form, "SearchTB_TextChanged")));
                var docs = Private.Get<DataGridView>(form, "DocDataGridView");
                docs.CurrentCell = docs.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["soubor"].Value == fileName).Cells["soubor"];
                // Opening starts xdg-open once, with one argument: the absolute path of the stored
                // copy.
                Assert.Equal(new[] { "1", openDocPath }, OpenedWithRecordingXdgOpen(() => Click(form, "OpenDocButton_Click")));
                // A missing file gives exactly one message.
                Assert.Equal(new[] { "Soubor neexistuje." }, Dialogs.Answer(() => Engine.OpenDoc("chybí.txt")));
                // Delete asks no question. It removes the file on disk, the repository row, and
                // its grid row.
                Assert.Empty(Dialogs.Answer(() => Click(form, "DeleteDocButton_Click")));
                Assert.False(File.Exists(openDocPath));
                Assert.Equal(0, Database.Query("SELECT UID FROM o_file_repository WHERE fileName = @p0", fileName).Rows.Count);
                Assert.DoesNotContain(docs.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["soubor"].Value == fileName);
            }
        }

        [Fact]
        public void ColumnMenuHidesAnUntickedColumn()
        {
            using (var form = OpenCustomers())
            {
                var grid = Private.Get<DataGridView>(form, "CustDataGridView");
                // IDzak is hidden from the start and must stay hidden after another column is
                // toggled. Clicking DIČ unticks it and hides only that column.
                Assert.False(grid.Columns["IDzak"].Visible);
                var dic = Private.Get<ToolStripMenuItem>(form, "sloupceToolStripMenuItem").DropDownItems.Cast<ToolStripMenuItem>().Single(i => i.Text == "DIČ");
                dic.PerformClick();
                Assert.False(dic.Checked);
                Assert.False(grid.Columns["DIČ"].Visible);
                Assert.True(grid.Columns["IČO"].Visible);
                Assert.False(grid.Columns["IDzak"].Visible);
            }
        }
    }
}
