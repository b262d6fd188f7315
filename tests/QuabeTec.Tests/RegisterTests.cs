/*
 * Drives the customer forms' ARES and ADIS handlers directly through reflection, as a user click
 * would, and checks the filled text boxes, the reported messages and the status images. Each test
 * connects to the database first and sets the static current customer that the forms read.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace QuabeTec.Tests
{
    public class RegisterTests
    {
        /// <summary>
        /// Invokes a private click handler with the form as sender and empty event args.
        /// </summary>
        static void Click(Form form, string handler) => Private.Call(form, handler, form, EventArgs.Empty);

        [Fact]
        public void AddressIsFilledFromAres()
        {
            Database.Connect();
            CurCust.currentCustomer.ICO = "25512455";
            // The current customer's state is set before the form is constructed, so the form
            // starts from it.
            CurCust.currentCustomer.AdressUID = 0;
            using (var form = new frmCustAddAdress())
            {
                Assert.Empty(Dialogs.Answer(() => Click(form, "AresButton_Click")));
                Assert.Equal("Sklepní", Private.Get<TextBox>(form, "StreetTB").Text);
                Assert.Equal("12", Private.Get<TextBox>(form, "NumberTB").Text);
                Assert.Equal("Valtice", Private.Get<TextBox>(form, "CityTB").Text);
                Assert.Equal("69142", Private.Get<TextBox>(form, "PscTB").Text);
            }
        }

        [Fact]
        public void UnknownIcoIsReportedAndMarkedRed()
        {
            Database.Connect();
            AppState.newCutomer = true;
            CurCust.currentCustomer.ICO = "25512455";
            using (var form = new frmCustAdd())
            {
                Private.Get<TextBox>(form, "IcoTB").Text = "99999999";
                var shown = Dialogs.Answer(() => Click(form, "AresPictureBox_Click"));
                Assert.Equal(new[] { "Pro zadané IČO nejsou v rejstříku vedeny žádné záznamy" }, shown);
                // Images have no value equality, so both bitmaps are saved as BMP bytes and
                // compared; the red icon marks the failed lookup.
                Assert.Equal(ImageBytes(Properties.Resources.RedARES), ImageBytes(Private.Get<PictureBox>(form, "AresPictureBox").Image));

                Private.Get<TextBox>(form, "IcoTB").Text = "46356711";
                Assert.Empty(Dialogs.Answer(() => Click(form, "AresPictureBox_Click")));
                Assert.Equal(ImageBytes(Properties.Resources.GreenARES), ImageBytes(Private.Get<PictureBox>(form, "AresPictureBox").Image));
                // A successful lookup of another ICO leaves the current customer's ICO unchanged.
                Assert.Equal("25512455", CurCust.currentCustomer.ICO);
            }
        }

        [Fact]
        public void AdisTellsReliableFromUnreliablePayer()
        {
            Database.Connect();
            CurCust.currentCustomer.DIC = "CZ25512455";
            Assert.Equal("NE", Engine.GetADISXML());
            // GetADISXML also strips the CZ prefix from the stored DIC, so the customer now holds
            // the digits only.
            Assert.Equal("25512455", CurCust.currentCustomer.DIC);
            CurCust.currentCustomer.DIC = "CZ00000001";
            Assert.Equal("NENALEZEN", Engine.GetADISXML());

            AppState.newCutomer = true;
            using (var form = new frmCustAdd())
            {
                Private.Get<TextBox>(form, "DicTB").Text = "CZ46356711";
                // The handler shows no dialog for either DIC; only the status image tells the two
                // payers apart.
                Assert.Empty(Dialogs.Answer(() => Click(form, "AdisPictureBox_Click")));
                Assert.Equal(ImageBytes(Properties.Resources.RedADIS), ImageBytes(Private.Get<PictureBox>(form, "AdisPictureBox").Image));
                Private.Get<TextBox>(form, "DicTB").Text = "CZ25512455";
                Assert.Empty(Dialogs.Answer(() => Click(form, "AdisPictureBox_Click")));
                Assert.Equal(ImageBytes(Properties.Resources.GreenADIS), ImageBytes(Private.Get<PictureBox>(form, "AdisPictureBox").Image));
            }
        }

        /// <summary>
        /// Serialises an image to BMP bytes in memory so that two images can be compared with
        /// Assert.Equal.
        /// </summary>
        static byte[] ImageBytes(System.Drawing.Image image)
        {
            using (var stream = new System.IO.MemoryStream())
            {
                image.Save(stream, System.Drawing.Imaging.ImageFormat.Bmp);
                return stream.ToArray();
            }
        }
    }
}
