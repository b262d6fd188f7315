/*
 * Manages the catalog form's side panels for adding and editing catalog entries, and connects the
 * type-1 panel to its grid and buttons. An integer type from 1 to 8 chooses which panel's controls
 * are cleared, unlocked or locked. The form fields currentIDkat and currentEditMode hold the
 * selected record and the active panel between event handlers. Add resets the id to 0, clears the
 * panel and unlocks it; Edit and double-click unlock the loaded record. Save inserts when the id
 * is 0 and otherwise updates that row, then locks the panel and calls CallDB. Changing the grid
 * selection locks the panel, reads the row's IDkat and refills the panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace QuabeTec
{
	public partial class frmCatalogSP : Form
	{
		/// <summary>
		/// Resets one panel to a blank entry: text boxes become empty, the price becomes 0 and each
		/// combo box selects its first item. The add right is checked first, and without it only
		/// the message appears and the fields keep their values. A type outside 1 to 8 matches no
		/// case and changes nothing.
		/// </summary>
		private void ClearSidePanelForNew(int type)
		{
			if (!LogUser.loggedUser.KatAdd)
			{
				MessageBox.Show("Tento uživatel nemůže přidávat záznamy do katalogu.", "Nedostatečné oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else
			{
				switch (type)
				{
					case 1:
						ZatkyNazevTB.Text = string.Empty;
						ZatkyKatCisloTB.Text = string.Empty;
						ZatkyDelkaTB.Text = string.Empty;
						ZatkyPrumerTB.Text = string.Empty;
						ZatkyPoznTB.Text = string.Empty;
						// Setting 0 requires 0 to lie between the NumericUpDown's Minimum and
						// Maximum, or the setter throws ArgumentOutOfRangeException.
						ZatkyCenaNumericUpDown.Value = 0m;
						// SelectedIndex 0 needs the combo box to hold at least one item; on an
						// empty list the setter throws ArgumentOutOfRangeException.
						ZatkyMenaCB.SelectedIndex = 0;
						break;
					case 2:
						KonZatkyNazevTB.Text = string.Empty;
						KonZatkyKatCisloTB.Text = string.Empty;
						KonZatkyDelkaTB.Text = string.Empty;
						KonZatkyPrumerOneTB.Text = string.Empty;
						KonZatkyPrumerTwoTB.Text = string.Empty;
						KonZatkyPoznTB.Text = string.Empty;
						KonZatkyCenaNumericUpDown.Value = 0m;
						KonZatkyMenaCB.SelectedIndex = 0;
						break;
					case 3:
						BarTopZatkyNazevTB.Text = string.Empty;
						BarTopZatkyKatCisloTB.Text = string.Empty;
						BarTopZatkyDelkaTB.Text = string.Empty;
						BarTopZatkyPrumerOneTB.Text = string.Empty;
						BarTopZatkyPrumerTwoTB.Text = string.Empty;
						BarTopZatkyVyskaTB.Text = string.Empty;
						BarTopZatkyPoznTB.Text = string.Empty;
						BarTopZatkyCenaNumericUpDown.Value = 0m;
						BarTopZatkyMenaCB.SelectedIndex = 0;
						// Type 3 also resets its two material combo boxes, so both need items
						// loaded before this runs.
						BarTopZatkyMatHlavyCB.SelectedIndex = 0;
						BarTopZatkyMatTeloCB.SelectedIndex = 0;
						break;
					case 4:
						KapsleNazevTB.Text = string.Empty;
						KapsleKatCisloTB.Text = string.Empty;
						KapslePrumerTB.Text = string.Empty;
						KapsleDelkaTB.Text = string.Empty;
						KapslePoznTB.Text = string.Empty;
						KapsleCenaNumericUpDown.Value = 0m;
						KapsleMenaCB.SelectedIndex = 0;
						KapsleMatCB.SelectedIndex = 0;
						break;
					case 5:
						SroubUzaveryNazevTB.Text = string.Empty;
						SroubUzaveryKatCisloTB.Text = string.Empty;
						SroubUzaveryPrumerTB.Text = string.Empty;
						SroubUzaveryDelkaTB.Text = string.Empty;
						SroubUzaveryPoznTB.Text = string.Empty;
						SroubUzaveryCenaNumericUpDown.Value = 0m;
						SroubUzaveryMenaCB.SelectedIndex = 0;
						break;
					case 6:
						VyvrtkyNazevTB.Text = string.Empty;
						VyvrtkyKatCisloTB.Text = string.Empty;
						VyvrtkyPoznTB.Text = string.Empty;
						VyvrtkyCenaNumericUpDown.Value = 0m;
						VyvrtkyMenaCB.SelectedIndex = 0;
						break;
					// Case order in a C# switch has no effect, so types 8 and 7 are each matched
					// by their own value.
					case 8:
						EnologieNazevTB.Text = string.Empty;
						EnologieKatCisloTB.Text = string.Empty;
						EnologiePoznTB.Text = string.Empty;
						EnologieCenaNumericUpDown.Value = 0m;
						EnologieMenaCB.SelectedIndex = 0;
						EnologieJednotkaCB.SelectedIndex = 0;
						EnologieTypBaleniCB.SelectedIndex = 0;
						break;
					case 7:
						OstatniNazevTB.Text = string.Empty;
						OstatniKatCisloTB.Text = string.Empty;
						OstatniPoznTB.Text = string.Empty;
						OstatniCenaNumericUpDown.Value = 0m;
						OstatniMenaCB.SelectedIndex = 0;
						break;
				}
			}
		}

		/// <summary>
		/// Locks or unlocks one panel and records the active panel in currentEditMode: the type
		/// number when edit mode is on, 0 when it is off. The edit right gates both directions, so
		/// a user without it sees the message even when turning edit mode off. For the second gate,
		/// turnOn true, currentIDkat 0 and KatAdd false make all three terms false, so nothing
		/// changes and no message appears; turnOn false always passes that gate.
		/// </summary>
		private void ToggleEditModeForSidePanel(bool turnOn, int type)
		{
			if (!LogUser.loggedUser.KatEdit)
			{
				MessageBox.Show("Tento uživatel nemůže editovat záznamy v katalogu.", "Nedostatečné oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else if (!turnOn || currentIDkat != 0 || LogUser.loggedUser.KatAdd) // a new record (id 0) also needs the add right
			{
				// Each case toggles the same controls that ClearSidePanelForNew blanks for that
				// type: text and price boxes through ReadOnly, combo boxes through Enabled and the
				// Save button through Visible. A green background (192,255,192) marks editing and
				// grey (224,224,224) marks locked.
				switch (type)
				{
					case 1:
						if (turnOn)
						{
							currentEditMode = 1;
							ZatkyEditPanel.BackColor = Color.FromArgb(192, 255, 192);
							ZatkyNazevTB.ReadOnly = false;
							ZatkyKatCisloTB.ReadOnly = false;
							ZatkyDelkaTB.ReadOnly = false;
							ZatkyPrumerTB.ReadOnly = false;
							ZatkyPoznTB.ReadOnly = false;
							ZatkyCenaNumericUpDown.ReadOnly = false;
							ZatkyMenaCB.Enabled = true;
							// This method is the only code here that shows the Save button, so a
							// save can start only after its permission checks pass.
							ZatkySaveButton.Visible = true;
						}
						else
						{
							// Turning off sets currentEditMode to 0 no matter which type was
							// active before.
							currentEditMode = 0;
							ZatkyEditPanel.BackColor = Color.FromArgb(224, 224, 224);
							ZatkyNazevTB.ReadOnly = true;
							ZatkyKatCisloTB.ReadOnly = true;
							ZatkyDelkaTB.ReadOnly = true;
							ZatkyPrumerTB.ReadOnly = true;
							ZatkyPoznTB.ReadOnly = true;
							ZatkyCenaNumericUpDown.ReadOnly = true;
							ZatkyMenaCB.Enabled = false;
							ZatkySaveButton.Visible = false;
						}
						break;
					case 2:
						if (turnOn)
						{
							currentEditMode = 2;
							KonZatkyEditPanel.BackColor = Color.FromArgb(192, 255, 192);
							KonZatkyNazevTB.ReadOnly = false;
							KonZatkyKatCisloTB.ReadOnly = false;
							KonZatkyDelkaTB.ReadOnly = false;
							KonZatkyPrumerOneTB.ReadOnly = false;
							KonZatkyPrumerTwoTB.ReadOnly = false;
							KonZatkyPoznTB.ReadOnly = false;
							KonZatkyCenaNumericUpDown.ReadOnly = false;
							KonZatkyMenaCB.Enabled = true;
							KonZatkySaveButton.Visible = true;
						}
						else
						{
							currentEditMode = 0;
							KonZatkyEditPanel.BackColor = Color.FromArgb(224, 224, 224);
							KonZatkyNazevTB.ReadOnly = true;
							KonZatkyKatCisloTB.ReadOnly = true;
							KonZatkyDelkaTB.ReadOnly = true;
							KonZatkyPrumerOneTB.ReadOnly = true;
							KonZatkyPrumerTwoTB.ReadOnly = true;
							KonZatkyPoznTB.ReadOnly = true;
							KonZatkyCenaNumericUpDown.ReadOnly = true;
							KonZatkyMenaCB.Enabled = false;
							KonZatkySaveButton.Visible = false;
						}
						break;
					case 3:
						if (turnOn)
						{
							currentEditMode = 3;
							BarTopZatkyEditPanel.BackColor = Color.FromArgb(192, 255, 192);
							BarTopZatkyNazevTB.ReadOnly = false;
							BarTopZatkyKatCisloTB.ReadOnly = false;
							BarTopZatkyDelkaTB.ReadOnly = false;
							BarTopZatkyPrumerOneTB.ReadOnly = false;
							BarTopZatkyPrumerTwoTB.ReadOnly = false;
							BarTopZatkyVyskaTB.ReadOnly = false;
							BarTopZatkyPoznTB.ReadOnly = false;
							BarTopZatkyCenaNumericUpDown.ReadOnly = false;
							BarTopZatkyMenaCB.Enabled = true;
							BarTopZatkyMatHlavyCB.Enabled = true;
							BarTopZatkyMatTeloCB.Enabled = true;
							BarTopZatkySaveButton.Visible = true;
						}
						else
						{
							currentEditMode = 0;
							BarTopZatkyEditPanel.BackColor = Color.FromArgb(224, 224, 224);
							BarTopZatkyNazevTB.ReadOnly = true;
							BarTopZatkyKatCisloTB.ReadOnly = true;
							BarTopZatkyDelkaTB.ReadOnly = true;
							BarTopZatkyPrumerOneTB.ReadOnly = true;
							BarTopZatkyPrumerTwoTB.ReadOnly = true;
							BarTopZatkyVyskaTB.ReadOnly = true;
							BarTopZatkyPoznTB.ReadOnly = true;
							BarTopZatkyCenaNumericUpDown.ReadOnly = true;
							BarTopZatkyMenaCB.Enabled = false;
							BarTopZatkyMatHlavyCB.Enabled = false;
							BarTopZatkyMatTeloCB.Enabled = false;
							BarTopZatkySaveButton.Visible = false;
						}
						break;
					case 4:
						if (turnOn)
						{
							currentEditMode = 4;
							KapsleEditPanel.BackColor = Color.FromArgb(192, 255, 192);
							KapsleNazevTB.ReadOnly = false;
							KapsleKatCisloTB.ReadOnly = false;
							KapsleDelkaTB.ReadOnly = false;
							KapslePrumerTB.ReadOnly = false;
							KapslePoznTB.ReadOnly = false;
							KapsleCenaNumericUpDown.ReadOnly = false;
							KapsleMenaCB.Enabled = true;
							KapsleMatCB.Enabled = true;
							KapsleSaveButton.Visible = true;
						}
						else
						{
							currentEditMode = 0;
							KapsleEditPanel.BackColor = Color.FromArgb(224, 224, 224);
							KapsleNazevTB.ReadOnly = true;
							KapsleKatCisloTB.ReadOnly = true;
							KapsleDelkaTB.ReadOnly = true;
							KapslePrumerTB.ReadOnly = true;
							KapslePoznTB.ReadOnly = true;
							KapsleCenaNumericUpDown.ReadOnly = true;
							KapsleMenaCB.Enabled = false;
							KapsleMatCB.Enabled = false;
							KapsleSaveButton.Visible = false;
						}
						break;
					case 5:
						if (turnOn)
						{
							currentEditMode = 5;
							SroubUzaveryEditPanel.BackColor = Color.FromArgb(192, 255, 192);
							SroubUzaveryNazevTB.ReadOnly = false;
							SroubUzaveryKatCisloTB.ReadOnly = false;
							SroubUzaveryPrumerTB.ReadOnly = false;
							SroubUzaveryDelkaTB.ReadOnly = false;
							SroubUzaveryPoznTB.ReadOnly = false;
							SroubUzaveryCenaNumericUpDown.ReadOnly = false;
							SroubUzaveryMenaCB.Enabled = true;
							SroubUzaverySaveButton.Visible = true;
						}
						else
						{
							currentEditMode = 0;
							SroubUzaveryEditPanel.BackColor = Color.FromArgb(224, 224, 224);
							SroubUzaveryNazevTB.ReadOnly = true;
							SroubUzaveryKatCisloTB.ReadOnly = true;
							SroubUzaveryPrumerTB.ReadOnly = true;
							SroubUzaveryDelkaTB.ReadOnly = true;
							SroubUzaveryPoznTB.ReadOnly = true;
							SroubUzaveryCenaNumericUpDown.ReadOnly = true;
							SroubUzaveryMenaCB.Enabled = false;
							SroubUzaverySaveButton.Visible = false;
						}
						break;
					case 6:
						if (turnOn)
						{
							currentEditMode = 6;
							VyvrtkyEditPanel.BackColor = Color.FromArgb(192, 255, 192);
							VyvrtkyNazevTB.ReadOnly = false;
							VyvrtkyKatCisloTB.ReadOnly = false;
							VyvrtkyPoznTB.ReadOnly = false;
							VyvrtkyCenaNumericUpDown.ReadOnly = false;
							VyvrtkyMenaCB.Enabled = true;
							VyvrtkySaveButton.Visible = true;
						}
						else
						{
							currentEditMode = 0;
							VyvrtkyEditPanel.BackColor = Color.FromArgb(224, 224, 224);
							VyvrtkyNazevTB.ReadOnly = true;
							VyvrtkyKatCisloTB.ReadOnly = true;
							VyvrtkyPoznTB.ReadOnly = true;
							VyvrtkyCenaNumericUpDown.ReadOnly = true;
							VyvrtkyMenaCB.Enabled = false;
							VyvrtkySaveButton.Visible = false;
						}
						break;
					case 8:
						if (turnOn)
						{
							currentEditMode = 8;
							EnologieEditPanel.BackColor = Color.FromArgb(192, 255, 192);
							EnologieNazevTB.ReadOnly = false;
							EnologieKatCisloTB.ReadOnly = false;
							EnologiePoznTB.ReadOnly = false;
							EnologieCenaNumericUpDown.ReadOnly = false;
							EnologieMenaCB.Enabled = true;
							EnologieJednotkaCB.Enabled = true;
							EnologieTypBaleniCB.Enabled = true;
							EnologieSaveButton.Visible = true;
						}
						else
						{
							currentEditMode = 0;
							EnologieEditPanel.BackColor = Color.FromArgb(224, 224, 224);
							EnologieNazevTB.ReadOnly = true;
							EnologieKatCisloTB.ReadOnly = true;
							EnologiePoznTB.ReadOnly = true;
							EnologieCenaNumericUpDown.ReadOnly = true;
							EnologieMenaCB.Enabled = false;
							EnologieJednotkaCB.Enabled = false;
							EnologieTypBaleniCB.Enabled = false;
							EnologieSaveButton.Visible = false;
						}
						break;
					case 7:
						if (turnOn)
						{
							currentEditMode = 7;
							OstatniEditPanel.BackColor = Color.FromArgb(192, 255, 192);
							OstatniNazevTB.ReadOnly = false;
							OstatniKatCisloTB.ReadOnly = false;
							OstatniPoznTB.ReadOnly = false;
							OstatniCenaNumericUpDown.ReadOnly = false;
							OstatniMenaCB.Enabled = true;
							OstatniSaveButton.Visible = true;
						}
						else
						{
							currentEditMode = 0;
							OstatniEditPanel.BackColor = Color.FromArgb(224, 224, 224);
							OstatniNazevTB.ReadOnly = true;
							OstatniKatCisloTB.ReadOnly = true;
							OstatniPoznTB.ReadOnly = true;
							OstatniCenaNumericUpDown.ReadOnly = true;
							OstatniMenaCB.Enabled = false;
							OstatniSaveButton.Visible = false;
						}
						break;
				}
			}
		}

		/// <summary>
		/// Chooses INSERT or UPDATE from currentIDkat. A value of 0, as the Add button sets it,
		/// inserts a new row with typ 1, and any other value updates the row with that IDkat. Both
		/// paths send the same values: the length box goes to rozmer_1 and the diameter box to
		/// rozmer_2, both as text, and both ciselnik columns get 0 for this type.
		/// </summary>
		private void ZatkySaveButton_Click(object sender, EventArgs e)
		{
			if (currentIDkat == 0)
			{
				using (SqlConnection sqlConnection = new SqlConnection(AppState.ConnectionString))
				{
					sqlConnection.Open();
					string query = "INSERT INTO o_katalog(typ, nazev, katcis, rozmer_1, rozmer_2, ciselnik_1, ciselnik_2, cena, mena, pozn, create_by) VALUES(@typ, @nazev, @katcis, @rozmer_1, @rozmer_2, @ciselnik_1, @ciselnik_2, @cena, @mena, @pozn, @create_by)";
					using (SqlCommand sqlCommand = new SqlCommand(query, sqlConnection))
					{
						sqlCommand.Parameters.AddWithValue("@typ", 1);
						sqlCommand.Parameters.AddWithValue("@nazev", ZatkyNazevTB.Text);
						sqlCommand.Parameters.AddWithValue("@katcis", ZatkyKatCisloTB.Text);
						sqlCommand.Parameters.AddWithValue("@rozmer_1", ZatkyDelkaTB.Text);
						sqlCommand.Parameters.AddWithValue("@rozmer_2", ZatkyPrumerTB.Text);
						sqlCommand.Parameters.AddWithValue("@ciselnik_1", 0);
						sqlCommand.Parameters.AddWithValue("@ciselnik_2", 0);
						// The decimal price is converted to double, so AddWithValue sends it as a
						// floating-point parameter rather than a decimal one.
						sqlCommand.Parameters.AddWithValue("@cena", Convert.ToDouble(ZatkyCenaNumericUpDown.Value));
						// The currency is read through dynamic binding of the selected item's
						// Value member. An item without that member, or no selection (null), fails
						// at run time with a binder exception.
						sqlCommand.Parameters.AddWithValue("@mena", ((dynamic)ZatkyMenaCB.SelectedItem).Value);
						sqlCommand.Parameters.AddWithValue("@pozn", ZatkyPoznTB.Text);
						// The audit column holds one string: the text from
						// Engine.GetCurrentTime(true), a space and the user's name. An insert
						// writes it to create_by and an update writes it to change_by.
						sqlCommand.Parameters.AddWithValue("@create_by", Engine.GetCurrentTime(true) + " " + LogUser.loggedUser.Name);
						sqlCommand.ExecuteNonQuery();
					}
				}
			}
			else
			{
				using (SqlConnection sqlConnection = new SqlConnection(AppState.ConnectionString))
				{
					sqlConnection.Open();
					string query = "UPDATE o_katalog SET nazev = @nazev, katcis = @katcis, rozmer_1 = @rozmer_1, rozmer_2 = @rozmer_2, ciselnik_1 = @ciselnik_1, ciselnik_2 = @ciselnik_2, cena = @cena, mena = @mena, pozn = @pozn, change_by = @change_by WHERE IDkat = @IDkat";
					using (SqlCommand sqlCommand = new SqlCommand(query, sqlConnection))
					{
						// The WHERE clause matches only on IDkat, and typ is not in the SET list,
						// so an update keeps the row's existing type.
						sqlCommand.Parameters.AddWithValue("@IDkat", currentIDkat);
						sqlCommand.Parameters.AddWithValue("@nazev", ZatkyNazevTB.Text);
						sqlCommand.Parameters.AddWithValue("@katcis", ZatkyKatCisloTB.Text);
						sqlCommand.Parameters.AddWithValue("@rozmer_1", ZatkyDelkaTB.Text);
						sqlCommand.Parameters.AddWithValue("@rozmer_2", ZatkyPrumerTB.Text);
						sqlCommand.Parameters.AddWithValue("@ciselnik_1", 0);
						sqlCommand.Parameters.AddWithValue("@ciselnik_2", 0);
						sqlCommand.Parameters.AddWithValue("@cena", Convert.ToDouble(ZatkyCenaNumericUpDown.Value));
						sqlCommand.Parameters.AddWithValue("@mena", ((dynamic)ZatkyMenaCB.SelectedItem).Value);
						sqlCommand.Parameters.AddWithValue("@pozn", ZatkyPoznTB.Text);
						sqlCommand.Parameters.AddWithValue("@change_by", Engine.GetCurrentTime(true) + " " + LogUser.loggedUser.Name);
						sqlCommand.ExecuteNonQuery();
					}
				}
			}
			// The panel is locked before CallDB runs. After an insert, currentIDkat is still 0 at
			// this point.
			ToggleEditModeForSidePanel(false, 1);
			CallDB();
		}

		private void ZatkyAddButton_Click(object sender, EventArgs e)
		{
			// The id is reset before both calls so the toggle's add-right gate treats the panel as
			// a new record and Save later takes the INSERT path. If the user lacks the add right,
			// the panel is neither cleared nor unlocked, but currentIDkat stays 0.
			currentIDkat = 0;
			ClearSidePanelForNew(1);
			ToggleEditModeForSidePanel(true, 1);
		}

		private void ZatkyEditButton_Click(object sender, EventArgs e)
		{
			// Unlocks the loaded record; with a nonzero currentIDkat, only the edit right is
			// required.
			ToggleEditModeForSidePanel(true, 1);
		}

		/// <summary>
		/// Any active edit mode is ended through the type-1 call before the panel is refilled for
		/// the new selection, so a switch to another row never stays editable.
		/// </summary>
		private void ZatkyDataGridView_SelectionChanged(object sender, EventArgs e)
		{
			if (currentEditMode != 0)
			{
				ToggleEditModeForSidePanel(false, 1);
			}
			// The id is read only when a current row exists and the grid is visible; otherwise
			// currentIDkat keeps its old value, and the label and FillTheSidePanel use that. A
			// DBNull IDkat cell would make Convert.ToInt32 throw InvalidCastException.
			if (ZatkyDataGridView.CurrentRow != null && ZatkyDataGridView.Visible)
			{
				currentIDkat = Convert.ToInt32(ZatkyDataGridView.CurrentRow.Cells["IDkat"].Value);
			}
			IDkatLabel.Text = currentIDkat.ToString();
			// The panel is refilled after the id is updated, so FillTheSidePanel sees the record
			// that is now selected.
			FillTheSidePanel(1);
		}

		private void ZatkyDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// A double-click unlocks the current record the same way the Edit button does, with
			// the same permission checks.
			ToggleEditModeForSidePanel(true, 1);
		}
	}
}
