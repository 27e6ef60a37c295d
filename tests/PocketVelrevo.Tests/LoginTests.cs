/*
 * Tests of fLogin against the test back end: a good login sets the user and saves the credentials,
 * and wrong or missing input shows a message and leaves nobody logged in.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace PocketVelrevo.Tests
{
    public class LoginTests
    {
        [Fact]
        public void KnownUserLogsInAndIsSaved()
        {
            using (Backend oBackend = new Backend())
            {
                oBackend.Login("hans", "1234");

                // The login fills both fMain.oBenutzer and the user context of the settings.
                Assert.Equal("U02", fMain.oBenutzer.ID);
                Assert.Equal("U02", PocketVelrevoTechnik.Settings.oUserContext.UserID);
                // The user name is saved in upper case, together with the password, in the
                // settings file.
                Assert.Equal("HANS", ACS.Config.ReadConfig("Server", "WebServicePDAUser"));
                Assert.Equal("1234", ACS.Config.ReadConfig("Server", "WebServicePDAPassword"));
            }
        }

        [Fact]
        public void WrongPasswordShowsTheServiceMessageAndEmptyUserAsksForOne()
        {
            // The language "IT" written to the settings makes the first service message Italian.
            using (Backend oBackend = new Backend("IT"))
            using (fLogin f = Ui.Show(new fLogin()))
            {
                List<string> liMessages = new List<string>();
                using (Ui.AnswerMessages(DialogResult.OK, liMessages))
                {
                    Ui.Control<TextBox>(f, "edBenutzer").Text = "hans";
                    Ui.Control<TextBox>(f, "edPasswort").Text = "falsch";
                    Ui.Control<Button>(f, "btLogin").PerformClick();
                    // A failed login clears both fields.
                    Assert.Equal("", Ui.Text(f, "edBenutzer"));
                    Assert.Equal("", Ui.Text(f, "edPasswort"));

                    // An empty user name shows a prompt instead of the service error.
                    Ui.Control<Button>(f, "btLogin").PerformClick();

                    // With no language saved and nobody logged in yet, the first message is shown.
                    PocketVelrevoTechnik.Settings.Language = "";
                    Ui.Control<TextBox>(f, "edBenutzer").Text = "hans";
                    Ui.Control<Button>(f, "btLogin").PerformClick();
                }
                // Three messages in this order: the Italian service error, the prompt for a user,
                // then the German error.
                Assert.Equal(new[] { "Utente o password errati", "Insert user...", "Benutzer oder Passwort falsch" }, liMessages);
                Assert.Null(fMain.oBenutzer);
                Assert.NotEqual(DialogResult.OK, f.DialogResult);
            }
        }
    }
}
