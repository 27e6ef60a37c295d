/*
 * Holds the user-interface captions as static strings shared by every form and fills them in one
 * language at a time. Initializiation picks German for "DE", Italian for "IT" and English for any
 * other code, including null. Until it runs, every caption stays null, and fError checks that to
 * decide whether to use these texts.
 */
namespace PocketVelrevo 
{
    public class RALNONOText
    {

        #region Main table

        /// <summary>
        /// Set only by Initializiation; each call overwrites all eleven fields together, so readers
        /// always see a single language.
        /// </summary>
        public static string Configuration;
        public static string Close;
        public static string ErrorMessage;
        public static string ErrorDetails;
        public static string Exit;
        public static string Confirm;
        public static string Cancelation;
        public static string GoOn;
        public static string User;
        public static string Menu;
        public static string Language;





        #endregion

        /// <summary>
        /// Although this is an instance method, it writes static fields, so calling it on any
        /// instance switches the captions for the whole process. Matching is exact and
        /// case-sensitive: "de" falls through to English.
        /// </summary>
        public virtual void Initializiation(string inLanguage)
        {
            if (inLanguage == "DE")
            {
                Configuration = "Konfiguration";
                Close = "Abbrechen";
                ErrorMessage = "Fehlermeldungen";
                ErrorDetails = "Detailmeldung anzeigen";
                Exit = "Schliessen";
                Confirm = "Bestätigen";
                Cancelation = "Abbruch";
                GoOn = "Weiter";
                User = "Benutzer";
                Menu = "Menü";
                Language = "Sprache";
            }
            else if (inLanguage == "IT")
            {
                Configuration = "Configurazione";
                Close = "Chiudi";
                ErrorMessage = "Errore";
                ErrorDetails = "Dettagli errore";
                Exit = "Esci";
                Confirm = "Conferma";
                Cancelation = "Cancella";
                GoOn = "Avanti";
                User = "Utente";
                Menu = "Menù";
                Language = "Lingua";
            }
            else
            {
                Configuration = "Configuration";
                Close = "Close";
                ErrorMessage = "Error message";
                ErrorDetails = "Error details";
                Exit = "Exit";
                Confirm = "Confirm";
                Cancelation = "Cancellation";
                GoOn = "Go on";
                User = "User";
                Menu = "Menu";
                Language = "Language";
            }
        }

    }
}
