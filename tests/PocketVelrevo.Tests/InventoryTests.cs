/*
 * These tests drive fInventur through Backend and Ui. Each test logs in, types an inventory code,
 * then an article, a storing position, a serial number and a quantity, pressing Enter after each.
 * It checks the prompt in laInfo and the filled fields, and finds each saved movement among the
 * lines the test back end logs. The alias T gives the texts that were loaded in the user's
 * language.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using T = PocketVelrevo.PocketDornerioTechnikText;

namespace PocketVelrevo.Tests
{
    public class InventoryTests
    {
        /// <summary>
        /// Login also shows fMain, which loads the texts that the T comparisons expect.
        /// </summary>
        private static fInventur Open(Backend inBackend, string inInventur)
        {
            inBackend.Login("hans", "1234");
            fInventur f = Ui.Show(new fInventur());
            Ui.Enter(f, "edInventarkode", inInventur);
            return f;
        }

        [Fact]
        public void ArticleIsCountedOnItsPlace()
        {
            using (Backend oBackend = new Backend())
            using (fInventur f = Open(oBackend, "inv1"))
            {
                // A lower-case code is accepted and shown in upper case with its description; the
                // form then asks for an article.
                Assert.Equal(new[] { "INV1 Inventur Hauptlager", T.InsertArticle }, new[] { Ui.Text(f, "edInventarkode"), Ui.Text(f, "laInfo") });
                // The "(01)" prefix with a 14-digit code resolves to article 1000, filling its
                // unit, a target of 12 and the default place MAG.
                Ui.Enter(f, "edArtikel", "(01)08001234567895");
                Assert.Equal(new[] { "1000 Schraube M6", "KT", "12", "MAG", T.InsertStoringPosition },
                    new[] { Ui.Text(f, "edArtikel"), Ui.Text(f, "edVKMasseinheit"), Ui.Text(f, "edMengeSoll"), Ui.Text(f, "edStellplatz"), Ui.Text(f, "laInfo") });
                // Once the place is given, the target quantity becomes the count for that place,
                // 2.
                Ui.Enter(f, "edStellplatz", "mag");
                Assert.Equal(new[] { "MAG", "2", T.InsertQuantity }, new[] { Ui.Text(f, "edStellplatz"), Ui.Text(f, "edMengeSoll"), Ui.Text(f, "laInfo") });

                // Swaps in the culture's decimal separator so "2,5" parses under any culture.
                Ui.Enter(f, "edMenge", "2,5".Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                // After saving, the total counter rises to 1 and the article field is cleared for
                // the next scan.
                Assert.Equal(new[] { T.DataSaved, "1", "" }, new[] { Ui.Text(f, "laInfo"), Ui.Text(f, "edTotale"), Ui.Text(f, "edArtikel") });
                // For 2.5 entered in KT the back end logs quantity 30.0, with today's date.
                Assert.True(oBackend.Logged("Lagerinventarbewegung I1 A1 - S1 30.0 " + System.DateTime.Today.ToString("yyyy-MM-dd")));
            }
        }

        [Fact]
        public void UnknownInventoryOrPlaceAndAPlaceWithoutTheArticle()
        {
            using (Backend oBackend = new Backend())
            using (fInventur f = Open(oBackend, "INV9"))
            {
                // An unknown inventory shows the service message and clears the code field.
                Assert.Equal(new[] { "Inventory INV9 not found", "" }, new[] { Ui.Text(f, "laInfo"), Ui.Text(f, "edInventarkode") });
                Ui.Enter(f, "edInventarkode", "INV1");
                Ui.Enter(f, "edArtikel", "1000");
                Ui.Enter(f, "edStellplatz", "ZZ");
                Assert.Equal(new[] { "Stellplatz nicht gefunden", "" }, new[] { Ui.Text(f, "laInfo"), Ui.Text(f, "edStellplatz") });

                List<string> liMessages = new List<string>();
                // Answering No to the "not on storing position" question clears the article,
                // resets the target to 0 and saves nothing.
                using (Ui.AnswerMessages(DialogResult.No, liMessages))
                {
                    Ui.Enter(f, "edStellplatz", "C-03");
                    Ui.Enter(f, "edMenge", "1");
                }
                Assert.Equal(new[] { "", "0" }, new[] { Ui.Text(f, "edArtikel"), Ui.Text(f, "edMengeSoll") });
                using (Ui.AnswerMessages(DialogResult.Yes, liMessages))
                {
                    Ui.Enter(f, "edArtikel", "1000");
                    Ui.Enter(f, "edStellplatz", "C-03");
                    Ui.Enter(f, "edMenge", "1");
                }
                // The question is asked once for each attempt, so the No and the Yes run each add
                // one text.
                Assert.Equal(new[] { "Article 1000 is not on storing position C-03. Go on?", "Article 1000 is not on storing position C-03. Go on?" }, liMessages);
                Assert.Equal(T.DataSaved, Ui.Text(f, "laInfo"));
                Assert.True(oBackend.Logged("Lagerinventarbewegung I1 A1 - S4 12.0"));
                // Exactly one movement proves that the run answered with No saved nothing.
                Assert.Single(oBackend.Lines, l => l.StartsWith("Lagerinventarbewegung"));
            }
        }

        [Fact]
        public void ArticleOrPlaceWithoutInventoryAndAWrongQuantityAreRefused()
        {
            using (Backend oBackend = new Backend())
            {
                oBackend.Login("hans", "1234");
                using (fInventur f = Ui.Show(new fInventur()))
                {
                    Ui.Enter(f, "edArtikel", "1000");
                    // With no inventory code, an article is refused with a prompt for the code.
                    Assert.Equal(T.InsertInventoryCode, Ui.Text(f, "laInfo"));

                    Ui.Enter(f, "edInventarkode", "INV1");
                    Ui.Enter(f, "edArtikel", "1000");
                    // An invalid code replaces the valid INV1, so the place entered next again
                    // asks for an inventory code.
                    Ui.Enter(f, "edInventarkode", "INV9");
                    Ui.Enter(f, "edStellplatz", "MAG");
                    Assert.Equal(T.InsertInventoryCode, Ui.Text(f, "laInfo"));

                    Ui.Enter(f, "edInventarkode", "INV1");
                    Ui.Enter(f, "edArtikel", "1000");
                    Ui.Enter(f, "edStellplatz", "MAG");
                    Ui.Enter(f, "edMenge", "x");
                    // A quantity that is no number stays in the field, the form asks again and
                    // nothing is logged.
                    Assert.Equal(new[] { T.InsertQuantity, "x" }, new[] { Ui.Text(f, "laInfo"), Ui.Text(f, "edMenge") });
                    Assert.DoesNotContain(oBackend.Lines, l => l.StartsWith("Lagerinventarbewegung"));
                }
            }
        }

        [Fact]
        public void SerialNumberedArticleIsCountedBySerialNumber()
        {
            using (Backend oBackend = new Backend())
            using (fInventur f = Open(oBackend, "INV2"))
            {
                Ui.Enter(f, "edArtikel", "2000");
                // A serial-numbered article asks for a serial number; its target is 4.
                Assert.Equal(new[] { T.InsertSN, "4" }, new[] { Ui.Text(f, "laInfo"), Ui.Text(f, "edMengeSoll") });
                Ui.Enter(f, "edSeriennummer", "sn9999");
                Ui.Enter(f, "edMenge", "1");
                // An unknown serial number is refused only when the quantity is entered, and the
                // serial field is cleared.
                Assert.Equal(new[] { "Seriennummer nicht gefunden", "" }, new[] { Ui.Text(f, "laInfo"), Ui.Text(f, "edSeriennummer") });
                Ui.Enter(f, "edSeriennummer", "sn1001");
                Ui.Enter(f, "edMenge", "1");
                // After saving, the article stays and only the serial field is cleared, so the
                // next serial number can follow.
                Assert.Equal(new[] { T.DataSaved, "1", "2000 Bohrmaschine", "" },
                    new[] { Ui.Text(f, "laInfo"), Ui.Text(f, "edTotale"), Ui.Text(f, "edArtikel"), Ui.Text(f, "edSeriennummer") });
                Assert.True(oBackend.Logged("Lagerinventarbewegung I2 A2 SN1001 - 1.0"));

                // A "(21)" prefix in the article field fills the serial number and goes straight
                // to the quantity.
                Ui.Enter(f, "edArtikel", "(21)SN1002");
                Assert.Equal(new[] { "SN1002", T.InsertQuantity }, new[] { Ui.Text(f, "edSeriennummer"), Ui.Text(f, "laInfo") });
            }
        }
    }
}
