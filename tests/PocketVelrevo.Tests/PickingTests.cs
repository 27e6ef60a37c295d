/*
 * These tests drive fKommissionierung through Backend and Ui. Each test loads a load list, steps
 * through its positions with btNext, and scans the storing position, article, serial number and
 * quantity, pressing Enter after each. Delivery opens a differences dialog whose list is read and
 * answered. The back end logs a Ladelistebewegung line for each saved pick and an Ausgeliefert
 * line for each delivery, and the tests look for these lines.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using T = PocketVelrevo.PocketDornerioTechnikText;

namespace PocketVelrevo.Tests
{
    public class PickingTests
    {
        /// <summary>
        /// Logs in first so the texts in T match the captions, then loads the list.
        /// </summary>
        private static fKommissionierung Open(Backend inBackend, string inLadeliste)
        {
            inBackend.Login("hans", "1234");
            fKommissionierung f = Ui.Show(new fKommissionierung());
            Ui.Enter(f, "edLadeliste", inLadeliste);
            return f;
        }

        /// <summary>
        /// Moves to the next position without picking the current one.
        /// </summary>
        private static void Next(Form inForm)
        {
            Ui.Control<Button>(inForm, "btNext").PerformClick();
        }

        [Fact]
        public void ListIsPickedAndDeliveredAfterTheDifferences()
        {
            using (Backend oBackend = new Backend())
            using (fKommissionierung f = Open(oBackend, "ll1001"))
            {
                // The lower-case code is shown in upper case, with the first position: place B-02,
                // article 2000, quantity 2.
                Assert.Equal(new[] { "LL1001", "B-02", "2000", "Bohrmaschine 800 W", "2" }, new[] { Ui.Text(f, "edLadeliste"),
                    Ui.Text(f, "edStellplatzToScan"), Ui.Text(f, "edArtikelToScan"), Ui.Text(f, "edArtikelBeschrToScan"), Ui.Text(f, "edMengeZuKommissionieren") });

                Ui.Enter(f, "edStellplatz", "B-02");
                Ui.Enter(f, "edArtikel", "2000");
                Assert.Equal(T.ScanSerialNr, Ui.Text(f, "laInfo"));
                Ui.Enter(f, "edSeriennummer", "sn1001");
                // A matching serial number fills the stock on the place (1) and presets the
                // quantity to 1.
                Assert.Equal(new[] { T.InsertQuantity, "1", "1" }, new[] { Ui.Text(f, "laInfo"), Ui.Text(f, "edMengeAufStellplatz"), Ui.Text(f, "edMenge") });
                Ui.Enter(f, "edMenge", "1");
                // The position is still shown, with 1 of its 2 recorded.
                Assert.Equal(new[] { T.TransactionSaved, "1", "B-02" }, new[] { Ui.Text(f, "laInfo"), Ui.Text(f, "edMengeErfasst"), Ui.Text(f, "edStellplatzToScan") });
                Assert.True(oBackend.Logged("Ladelistebewegung P2 A2 S3 SN1 1.0 U02"));

                List<string[]> liShown = new List<string[]>();
                // Reads each differences dialog's rows as "article required picked"; the first
                // dialog is cancelled, the second confirmed.
                using (Ui.Answer(d =>
                {
                    liShown.Add(Ui.Control<ListView>(d, "lvPositionen").Items.Cast<ListViewItem>().Select(i => string.Join(" ", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray());
                    Ui.Control<Button>(d, liShown.Count == 1 ? "btAbbruch" : "btWeiter").PerformClick();
                }))
                {
                    Ui.Control<Button>(f, "btAusliefern").PerformClick();
                    // Cancelling the differences dialog delivers nothing.
                    Assert.DoesNotContain(oBackend.Lines, l => l.StartsWith("Ausgeliefert"));
                    Ui.Control<Button>(f, "btAusliefern").PerformClick();
                }
                // The first dialog lists every position with its required and picked quantities;
                // only the second position has a pick.
                Assert.Equal(new[] { "1000 2 0", "2000 2 1", "4000 5 0", "2000 1 0" }, liShown[0]);
                Assert.Equal(2, liShown.Count);
                Assert.Equal(T.Delivered, Ui.Text(f, "laInfo"));
                Assert.True(oBackend.Logged("Ausgeliefert L1 U02"));

                Ui.Enter(f, "edLadeliste", "LL1001");
                // A list that was delivered can't be loaded again.
                Assert.Equal("Ladeliste nicht gefunden oder bereits ausgeliefert", Ui.Text(f, "laInfo"));
            }
        }

        [Fact]
        public void WrongPlaceArticleOrSerialNumberIsRefused()
        {
            using (Backend oBackend = new Backend())
            using (fKommissionierung f = Open(oBackend, "LL1001"))
            {
                List<string> liMessages = new List<string>();
                // Answering No to the place-mismatch question asks for the place again.
                using (Ui.AnswerMessages(DialogResult.No, liMessages))
                {
                    Ui.Enter(f, "edStellplatz", "MAG");
                }
                Assert.Equal(new[] { T.StoringPositionMissmatch }, liMessages);
                Assert.Equal(T.ScanStoringPosition, Ui.Text(f, "laInfo"));

                Ui.Enter(f, "edStellplatz", "B-02");
                Ui.Enter(f, "edArtikel", "3000");
                // The blocked article 3000 is refused.
                Assert.Equal(T.BlockedArticle, Ui.Text(f, "laInfo"));
                Ui.Enter(f, "edStellplatz", "B-02");
                Ui.Enter(f, "edArtikel", "4000");
                // Article 4000 is not this position's article.
                Assert.Equal(T.WrongArticle2, Ui.Text(f, "laInfo"));
                Ui.Enter(f, "edArtikel", "2000");
                Ui.Enter(f, "edSeriennummer", "SN1003");
                // SN1003 is not a serial number listed for this position.
                Assert.Equal(T.SNMissmatch, Ui.Text(f, "laInfo"));

                // The next position lists no serial numbers: one reserved on another order is refused.
                Next(f);
                Ui.Enter(f, "edStellplatz", "B-02");
                // The "(21)" serial SN1004 is reserved on another order, so it is refused and the
                // field is cleared.
                Ui.Enter(f, "edArtikel", "(21)SN1004");
                Assert.Equal(new[] { T.ReservationSN, "" }, new[] { Ui.Text(f, "laInfo"), Ui.Text(f, "edSeriennummer") });
                Ui.Enter(f, "edSeriennummer", "SN1003");
                Assert.Equal(new[] { T.InsertQuantity, "1" }, new[] { Ui.Text(f, "laInfo"), Ui.Text(f, "edMengeAufStellplatz") });
            }
        }

        [Fact]
        public void QuantityIsCheckedAgainstListAndStock()
        {
            using (Backend oBackend = new Backend())
            using (fKommissionierung f = Open(oBackend, "LL1001"))
            {
                // Two skips reach the third position, at A-01.
                Next(f);
                Next(f);
                Assert.Equal("A-01", Ui.Text(f, "edStellplatzToScan"));
                Ui.Enter(f, "edStellplatz", "A-01");
                // An EAN without the "(01)" prefix also finds the article; the stock is 10 and the
                // preset quantity is 2 KT.
                Ui.Enter(f, "edArtikel", "8001234567895");
                Assert.Equal(new[] { "10", "2", "KT" }, new[] { Ui.Text(f, "edMengeAufStellplatz"), Ui.Text(f, "edMenge"), Ui.Text(f, "edVKMasseinheit") });

                List<string> liMessages = new List<string>();
                // With No answers, a quantity above the list and a quantity of zero each leave
                // their own prompt.
                using (Ui.AnswerMessages(DialogResult.No, liMessages))
                {
                    Ui.Enter(f, "edMenge", "3");
                    Assert.Equal(T.QuantityBigger2, Ui.Text(f, "laInfo"));
                    Ui.Enter(f, "edMenge", "0");
                    Assert.Equal(T.ZeroQuantity2, Ui.Text(f, "laInfo"));
                }
                using (Ui.AnswerMessages(DialogResult.Yes, liMessages))
                {
                    // Yes accepts 11 above the list quantity, but the stock of 10 refuses it, so
                    // nothing is logged.
                    Ui.Enter(f, "edMenge", "11");
                }
                // The three questions come in the order they were asked.
                Assert.Equal(new[] { T.QuantityBigger1, T.ZeroQuantity1, T.QuantityBigger1 }, liMessages);
                Assert.Equal(T.InsufficientQuantity, Ui.Text(f, "laInfo"));
                Assert.DoesNotContain(oBackend.Lines, l => l.StartsWith("Ladelistebewegung"));
            }
        }

        [Fact]
        public void PartlyPickedPositionIsShownAgainAndEndOfListRefusesAnArticle()
        {
            using (Backend oBackend = new Backend())
            using (fKommissionierung f = Open(oBackend, "LL1001"))
            {
                // Skips the first position and picks the second one fully.
                Next(f);
                Ui.Enter(f, "edStellplatz", "B-02");
                Ui.Enter(f, "edArtikel", "2000");
                Ui.Enter(f, "edSeriennummer", "SN1003");
                Ui.Enter(f, "edMenge", "1");
                // The fully picked position is left and the next one, at A-01, is shown.
                Assert.Equal("A-01", Ui.Text(f, "edStellplatzToScan"));
                Ui.Enter(f, "edStellplatz", "A-01");
                Ui.Enter(f, "edArtikel", "1000");
                Ui.Enter(f, "edMenge", "x");
                Assert.Equal(new[] { T.InsertQuantity, "x" }, new[] { Ui.Text(f, "laInfo"), Ui.Text(f, "edMenge") });
                Ui.Enter(f, "edMenge", "1");
                // Quantity 1 entered is logged as 12.0.
                Assert.True(oBackend.Logged("Ladelistebewegung P1 A1 S2 - 12.0 U02"));

                // Read again, the list starts at the first position; the next open one is the partly picked one.
                Ui.Enter(f, "edLadeliste", "LL1001");
                Next(f);
                // The partly picked position shows the 1 already recorded.
                Assert.Equal(new[] { "A-01", "1000", "1" }, new[] { Ui.Text(f, "edStellplatzToScan"), Ui.Text(f, "edArtikelToScan"), Ui.Text(f, "edMengeErfasst") });

                Next(f);
                Next(f);
                // Past the last position the target place shows the end text.
                Assert.Equal(T.End, Ui.Text(f, "edStellplatzToScan"));
                Ui.Enter(f, "edArtikel", "1000");
                // At the end any article is refused and the field is cleared.
                Assert.Equal(new[] { T.WrongArticle2, "" }, new[] { Ui.Text(f, "laInfo"), Ui.Text(f, "edArtikel") });
            }
        }

        [Fact]
        public void ListWithoutDifferencesIsDeliveredAtOnce()
        {
            using (Backend oBackend = new Backend())
            using (fKommissionierung f = Open(oBackend, "LL1002"))
            {
                // This list needs no place scan: the place field is disabled and the form asks for
                // the article at once.
                Assert.Equal(new[] { T.ScanArticle, "False" }, new[] { Ui.Text(f, "laInfo"), Ui.Control<TextBox>(f, "edStellplatz").Enabled.ToString() });
                Ui.Enter(f, "edArtikel", "4000");
                Assert.Equal(new[] { "50", "5" }, new[] { Ui.Text(f, "edMengeAufStellplatz"), Ui.Text(f, "edMenge") });
                Ui.Enter(f, "edMenge", "5");
                // After the only position is fully picked, the list shows its end.
                Assert.Equal(new[] { T.TransactionSaved, T.End }, new[] { Ui.Text(f, "laInfo"), Ui.Text(f, "edStellplatzToScan") });

                List<string> liMessages = new List<string>();
                // Records any modal dialog that opens; the list stays empty because no differences
                // dialog appears.
                using (Ui.Answer(d => { liMessages.Add(d.Name); d.Close(); }))
                {
                    Ui.Control<Button>(f, "btAusliefern").PerformClick();
                }
                Assert.Empty(liMessages);
                Assert.Equal(T.Delivered, Ui.Text(f, "laInfo"));
                Assert.True(oBackend.Logged("Ausgeliefert L2 U02"));
            }
        }
    }
}
