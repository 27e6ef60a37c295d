/*
 * MainTests drives the menu and its language switch and checks the settings round trip through the
 * ACS.Config file. TextTests checks the text tables and the mapping between language code and
 * selector index. ServiceResultTests checks how GetErrorFromServiceResult picks a message for the
 * language.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace PocketVelrevo.Tests
{
    public class MainTests
    {
        [Fact]
        public void MainMenuOpensTheJobsAndSwitchesTheLanguage()
        {
            using (Backend oBackend = new Backend())
            {
                oBackend.Login("hans", "1234");
                // Login already showed one fMain; this second one is the instance under test.
                using (fMain f = Ui.Show(new fMain()))
                {
                    // The captions are German because the language setting is empty and the user's
                    // own language is used, while the selector shows index 0 (Standard).
                    Assert.Equal("Kommissionierung", Ui.Text(f, "btKommissionierung"));
                    Assert.Equal(0, Ui.Control<ComboBox>(f, "cbSprache").SelectedIndex);

                    // Setting the index raises the change handler, which saves "IT" and
                    // re-captions the open menu.
                    Ui.Control<ComboBox>(f, "cbSprache").SelectedIndex = 2;
                    Assert.Equal("IT", ACS.Config.ReadConfig("Server", "UserLanguage"));
                    Assert.Equal("Commissioni", Ui.Text(f, "btKommissionierung"));
                    Assert.Equal("Esci", Ui.Text(f, "btBeenden"));

                    List<string> liOpened = new List<string>();
                    // Closes each modal dialog that opens and records its name and caption; both
                    // dialogs come up with Italian captions.
                    using (Ui.Answer(d => { liOpened.Add(d.Name + ":" + d.Text); d.Close(); }))
                    {
                        Ui.Control<Button>(f, "btKommissionierung").PerformClick();
                        Ui.Control<Button>(f, "btInventur").PerformClick();
                    }
                    Assert.Equal(new[] { "fKommissionierung:Commissioni", "fInventur:Inventario" }, liOpened);
                    // The menu stays visible after its dialogs close.
                    Assert.True(f.Visible);

                    Ui.Control<Button>(f, "btBeenden").PerformClick();
                    // Exit closes the form; either state counts as closed.
                    Assert.True(f.IsDisposed || !f.Visible);
                }
            }
        }

        [Fact]
        public void SettingsAreWrittenAndReadThroughTheSettingsFile()
        {
            using (Backend oBackend = new Backend())
            {
                PocketVelrevoTechnikSettings oSettings = new PocketVelrevoTechnikSettings
                {
                    WebService = "http://127.0.0.1:1", Timeout = 2500, User = "MARIO", Password = "pw", Language = "DE"
                };
                // Save writes all five values to the settings file that Backend prepared.
                oSettings.Save();

                PocketVelrevoTechnikSettings oRead = new PocketVelrevoTechnikSettings();
                oRead.Load();
                Assert.Equal(new[] { "http://127.0.0.1:1", "2500", "MARIO", "pw", "DE" },
                    new[] { oRead.WebService, oRead.Timeout.ToString(), oRead.User, oRead.Password, oRead.Language });

                // A timeout that is no number keeps the default; the other keys are still read.
                ACS.Config.WriteConfig("Server", "WebServiceTimeOut", "x");
                oRead = new PocketVelrevoTechnikSettings();
                oRead.Load();
                // The bad timeout falls back to 10000.
                Assert.Equal(new[] { "10000", "MARIO", "pw", "DE" }, new[] { oRead.Timeout.ToString(), oRead.User, oRead.Password, oRead.Language });
                // A missing key reads as null, or as the given default when one is passed.
                Assert.Null(ACS.Config.ReadConfig("Server", "Fehlt"));
                Assert.Equal("d", ACS.Config.ReadConfig("Fehlt", "Fehlt", "d"));
            }
        }
    }

    public class TextTests
    {
        [Fact]
        public void TextsFillEveryCaptionInEachLanguage()
        {
            // Each case gives a language code and the texts expected for it; an empty code gives
            // English.
            foreach (string[] aCase in new[] {
                new[] { "DE", "Kommissionierung", "Inventur", "Schliessen", "Weiter" },
                new[] { "IT", "Commissioni", "Inventario", "Esci", "Avanti" },
                new[] { "", "Consignment", "Inventory", "Exit", "Go on" } })
            {
                new PocketDornerioTechnikText().Initializiation(aCase[0]);
                Assert.Equal(aCase[1], PocketDornerioTechnikText.Consignment);
                Assert.Equal(aCase[2], PocketDornerioTechnikText.Inventory);
                Assert.Equal(aCase[3], RALNONOText.Exit);
                Assert.Equal(aCase[4], RALNONOText.GoOn);
                // Every public field of PocketDornerioTechnikText must be filled in each language,
                // so a missing translation fails here under the field's name.
                foreach (System.Reflection.FieldInfo oField in typeof(PocketDornerioTechnikText).GetFields())
                    Assert.False(string.IsNullOrEmpty((string)oField.GetValue(null)), oField.Name);
            }
            // Codes are case-sensitive: lower-case "de" is unknown and gives the English texts.
            new PocketDornerioTechnikText().Initializiation("de");
            Assert.Equal("Consignment", PocketDornerioTechnikText.Consignment);
        }

        [Fact]
        public void LanguageCodeAndSelectorIndexMapBothWays()
        {
            // An unknown code such as "FR" maps to index 0.
            Assert.Equal(new[] { 0, 1, 2, 0 }, new[] {
                PocketDornerioTechnikText.SetLanguageIndex(""), PocketDornerioTechnikText.SetLanguageIndex("DE"),
                PocketDornerioTechnikText.SetLanguageIndex("IT"), PocketDornerioTechnikText.SetLanguageIndex("FR") });
            // An index past the three entries maps to null.
            Assert.Equal(new[] { "", "DE", "IT", null }, new[] {
                PocketDornerioTechnikText.SetLanguageConfig(0), PocketDornerioTechnikText.SetLanguageConfig(1),
                PocketDornerioTechnikText.SetLanguageConfig(2), PocketDornerioTechnikText.SetLanguageConfig(3) });
        }
    }

    public class ServiceResultTests
    {
        [Fact]
        public void ErrorOfAServiceResultIsTheExceptionOrTheMessageInTheLanguage()
        {
            // With an empty language setting, the logged-in user's SprID decides; its padded "IT "
            // still selects the IT message.
            PocketVelrevoTechnik.Settings = new PocketVelrevoTechnikSettings { Language = "" };
            fMain.oBenutzer = new AcsRadixBenutzerService.Benutzer { ID = "U01", SprID = "IT " };
            AcsRadixLagerService.ServiceResult oLager = new AcsRadixLagerService.ServiceResult
            {
                ErrorMessage = new[] {
                    new AcsRadixLagerService.ServiceMessage { Language = "DE", Message = "Fehler" },
                    new AcsRadixLagerService.ServiceMessage { Language = "IT", Message = "Errore" } }
            };
            Assert.Equal("Errore", PocketVelrevoTechnik.GetErrorFromServiceResult(oLager));
            PocketVelrevoTechnik.Settings.Language = "DE";
            Assert.Equal("Fehler", PocketVelrevoTechnik.GetErrorFromServiceResult(oLager));
            // No message in the language: the first one is shown.
            PocketVelrevoTechnik.Settings.Language = "EN";
            Assert.Equal("Fehler", PocketVelrevoTechnik.GetErrorFromServiceResult(oLager));
            // An exception text wins over the messages and gets the prefix "Exception: ".
            oLager.Exceptionmessage = "Timeout";
            Assert.Equal("Exception: Timeout", PocketVelrevoTechnik.GetErrorFromServiceResult(oLager));

            // The inventory service result names its message field Errormessage, not ErrorMessage,
            // and is resolved by the same rules.
            AcsRadixInventurService.ServiceResult oInventur = new AcsRadixInventurService.ServiceResult
            {
                Errormessage = new[] { new AcsRadixInventurService.ServiceMessage { Language = "DE", Message = "Inventurfehler" } }
            };
            Assert.Equal("Inventurfehler", PocketVelrevoTechnik.GetErrorFromServiceResult(oInventur));
            PocketVelrevoTechnik.Settings.Language = "";
            // The user's language IT has no message here, so the first one is shown.
            Assert.Equal("Inventurfehler", PocketVelrevoTechnik.GetErrorFromServiceResult(oInventur));
            oInventur.Exceptionmessage = "Abbruch";
            Assert.Equal("Exception: Abbruch", PocketVelrevoTechnik.GetErrorFromServiceResult(oInventur));
        }
    }
}
