/*
 * Service access and text tables for the client. PocketVelrevoTechnik holds the static Settings
 * and lazily builds one client per SOAP service from the base address and timeout. It also turns
 * failed service results into a display string and copies the stored UserID into each service's
 * own context type. Settings must be assigned before any getter or helper runs, and
 * Settings.oUserContext before GetUserContextStammdaten, GetUserContextVerkauf or
 * GetUserContextLager. PocketDornerioTechnikText fills static UI strings for a language code and
 * converts codes to indices and back, and MyPolicy decides whether a server certificate is
 * accepted.
 */
using System;
using System.Linq;
using ACS;
using System.Net;

namespace PocketVelrevo
{
    /// <summary>
    /// Accepts a server certificate only when the problem code passed in is 0, which means the
    /// platform reported no validation problem. Any other code makes the request fail.
    /// </summary>
    public class MyPolicy: ICertificatePolicy
    {
        public bool CheckValidationResult(ServicePoint sp,
           System.Security.Cryptography.X509Certificates.X509Certificate cert,
           WebRequest req, int problem)
        {         
            return problem == 0;
        }
    }    

    public class PocketVelrevoTechnik
    {
        /// <summary>
        /// Read by every member below; touching any service property or helper before this is
        /// assigned throws NullReferenceException.
        /// </summary>
        public static PocketVelrevoTechnikSettings Settings;

        /// <summary>
        /// Each client is created on first access and then reused. Changing Settings.WebService or
        /// Settings.Timeout later does not affect a client already built, so assign null through
        /// the property setter to make the next read rebuild it.
        /// </summary>
        private static AcsRadixBenutzerService.BenutzerService _benutzerService;
        private static AcsRadixLagerService.LagerService _LagerService;
        private static AcsRadixStammdatenService.StammdatenService _StammdatenService;
        private static AcsRadixVerkaufService.Verkauf _VerkaufService;
        private static AcsRadixInventurService.Inventur _InventurService;

        /// <summary>
        /// Returns the text of a failed service result: the exception text if present, otherwise
        /// the error message in the active language, or the first message when none is in it.
        /// </summary>
        public static string GetErrorFromServiceResult(IServiceResult inResult)
        {
            // A non-empty exception text is returned with an "Exception: " prefix, even if
            // messages are also present.
            if( !String.IsNullOrEmpty(inResult.Exceptionmessage) )
            {
                return "Exception: " + inResult.Exceptionmessage;
            }
            else
            {
                // An empty configured language means the logged-in user's language (SprID,
                // trimmed) is used instead; before the login there is no user and no match.
                if(String.IsNullOrEmpty(Settings.Language))
                {
                    // Trace: with messages [DE:"A", IT:"B"], SprID "IT  " trims to "IT" and yields
                    // "B", while SprID "FR" matches nothing and falls back to "A". The ?. guards
                    // only a null oBenutzer; then the comparison is against null, so a message
                    // with null Language would match. A null SprID on a present user throws in
                    // Trim, and an empty list gives null, so .Message throws.
                    return (inResult.ErrorMessage.FirstOrDefault(q => q.Language == fMain.oBenutzer?.SprID.Trim()) ?? inResult.ErrorMessage.FirstOrDefault()).Message;
                }
                else
                {
                    // The comparison is ordinal and case-sensitive: Settings.Language "IT" skips a
                    // message tagged "it" and returns the first message instead.
                    return (inResult.ErrorMessage.FirstOrDefault(q => q.Language == Settings.Language) ?? inResult.ErrorMessage.FirstOrDefault()).Message;
                }
            }
        }

        /// <summary>
        /// Same precedence and fallback for the Inventur service's result type, whose list is named
        /// Errormessage; overload resolution picks this version for that type.
        /// </summary>
        public static string GetErrorFromServiceResult(AcsRadixInventurService.ServiceResult inResult)
        {
            if (!String.IsNullOrEmpty(inResult.Exceptionmessage))
            {
                return "Exception: " + inResult.Exceptionmessage;
            }
            else
            {
                if (String.IsNullOrEmpty(Settings.Language))
                {
                    // A null Errormessage throws in FirstOrDefault, and an empty one throws at
                    // .Message.
                    return (inResult.Errormessage.FirstOrDefault(q => q.Language == fMain.oBenutzer?.SprID.Trim()) ?? inResult.Errormessage.FirstOrDefault()).Message;
                }
                else
                {
                    return (inResult.Errormessage.FirstOrDefault(q => q.Language == Settings.Language) ?? inResult.Errormessage.FirstOrDefault()).Message;
                }
            }
        }

        /// <summary>
        /// Each service defines its own UserContext type, so only UserID is copied from the stored
        /// BenutzerService context. A new object is built on every call.
        /// </summary>
        public static AcsRadixStammdatenService.UserContext GetUserContextStammdaten()
        {
            return new AcsRadixStammdatenService.UserContext { UserID = Settings.oUserContext.UserID };
        }

        public static AcsRadixVerkaufService.UserContext GetUserContextVerkauf()
        {
            return new AcsRadixVerkaufService.UserContext { UserID = Settings.oUserContext.UserID };
        }

        /// <summary>
        /// Same copy for the Lager client; a field added to the context types would have to be
        /// copied in each of these helpers.
        /// </summary>
        public static AcsRadixLagerService.UserContext GetUserContextLager()
        {
            return new AcsRadixLagerService.UserContext { UserID = Settings.oUserContext.UserID };
        }

        /// <summary>
        /// Example: WebService "X" gives Url "X/BenutzerService.svc". The base is joined verbatim,
        /// so "X/" gives "X//BenutzerService.svc". Timeout is in milliseconds, so the default 10000
        /// waits 10 seconds per call.
        /// </summary>
        public static AcsRadixBenutzerService.BenutzerService oBenutzerService
        {
            get
            {
                if (_benutzerService == null)
                {
                    _benutzerService = new AcsRadixBenutzerService.BenutzerService { Url = Settings.WebService + "/BenutzerService.svc", Timeout = Settings.Timeout };
                }
                return _benutzerService;
            }
            // Setting null discards the cached client, so the next get builds a new one from the
            // current Settings.
            set { _benutzerService = value; }
        }

        public static AcsRadixLagerService.LagerService oLagerService
        {
            get
            {
                if (_LagerService == null)
                {
                    // Settings is read only at this first creation; later calls reuse the stored
                    // client as it was built.
                    _LagerService = new AcsRadixLagerService.LagerService { Url = Settings.WebService + "/LagerService.svc", Timeout = Settings.Timeout };
                }
                return _LagerService;
            }
            set { _LagerService = value; }
        }

        public static AcsRadixStammdatenService.StammdatenService oStammdatenService
        {
            get
            {
                if (_StammdatenService == null)
                {
                    _StammdatenService = new AcsRadixStammdatenService.StammdatenService { Url = Settings.WebService + "/StammdatenService.svc", Timeout = Settings.Timeout };
                }
                return _StammdatenService;
            }
            set { _StammdatenService = value; }
        }

        public static AcsRadixVerkaufService.Verkauf oVerkaufService
        {
            get
            {
                if (_VerkaufService == null)
                {
                    _VerkaufService = new AcsRadixVerkaufService.Verkauf { Url = Settings.WebService + "/Verkauf.svc", Timeout = Settings.Timeout };
                }
                return _VerkaufService;
            }
            set { _VerkaufService = value; }
        }

        public static AcsRadixInventurService.Inventur oInventurService
        {
            get
            {
                if (_InventurService == null)
                {
                    _InventurService = new AcsRadixInventurService.Inventur { Url = Settings.WebService + "/Inventur.svc", Timeout = Settings.Timeout };
                }
                return _InventurService;
            }
            set { _InventurService = value; }
        }
    }

    /// <summary>
    /// These static strings are shared process-wide, so the most recent Initializiation call
    /// decides the language every screen reads. Until the first call they are null.
    /// </summary>
    public class PocketDornerioTechnikText : RALNONOText
    {
        public static string Consignment;
        public static string Packinglist;
        public static string StoringPosition;
        public static string Article;
        public static string SerialNumber;
        public static string ConsignmentQuant;
        public static string ConsigedQuant;
        public static string StoringPositionQuant;
        public static string Quantity;
        public static string SaveTransaction;
        public static string Differenz;
        public static string ScanPackiglist;        
        public static string InternalError;
        public static string End;
        public static string ScanStoringPosition;
        public static string ScanArticle;
        public static string ScanSerialNr;
        public static string WrongArticle1;
        public static string SNMissmatch;
        public static string ReservationSN;
        public static string InsertQuantity;
        public static string ScanPackiglistBefore;
        public static string ScanStoringPositionBefore;
        public static string BlockedArticle;    
        public static string WrongArticle2;
        public static string StoringPositionMissmatch;
        public static string CompleteAllFields;
        public static string ScanArticleSN;
        public static string QuantityBigger1;
        public static string QuantityBigger2;
        public static string ZeroQuantity1;
        public static string ZeroQuantity2;
        public static string TransactionSaved;
        public static string InsufficientQuantity;
        public static string Delivered;
        public static string Booked;

        public static string Inventory;
        public static string InsertInventoryCode;
        public static string InsertStoringPosition;
        public static string InsertSN;
        public static string MissingArticle;
        public static string InsertArticle;        
        public static string DataSaved;        
        public static string InvetoryCode;        
        public static string Date;        
        public static string RemainingQuantity;        
        public static string SerialNumberSums;        
        public static string Save;
        public static string Cancel;
        public static string ArticleNotFound;


        public override void Initializiation(string inLanguage)
        {
            base.Initializiation(inLanguage);

            // Exact, case-sensitive match: "DE" and "IT" get their own tables, while "de", empty,
            // null and every other code get the English branch.
            if (inLanguage == "DE")
            {
                // Every branch must assign the same set of fields; a field left out of one branch
                // keeps whatever an earlier call set, or null.
                Consignment = "Kommissionierung";
                Packinglist = "Ladeliste";
                StoringPosition = "Stellplatz";
                Article = "Artikel";
                SerialNumber = "Seriennr";
                ConsignmentQuant = "Menge zu Komm.";
                ConsigedQuant = "Komm.";
                StoringPositionQuant = "Menge Stellp.";
                Quantity = "Menge";
                SaveTransaction = "Speichern Bewegung";
                Differenz = "Menge <> Menge Ladeliste. Weiter?";
                InternalError = "Interner Fehler...";
                ScanPackiglist = "Scan Ladeliste";
                End = "Ende";
                ScanStoringPosition = "Stellplatz scannen";
                ScanArticle = "Artikel scannen";
                ScanSerialNr = "Seriennummer scannen";
                WrongArticle1 = "Falscher Artikel gescannt";
                SNMissmatch = "SN stimmt nicht mit Auftrag überein!";
                ReservationSN = "SN bereits reserviert (anderer Auftrag)";
                InsertQuantity = "Menge eingeben";
                ScanPackiglistBefore = "Vorher Ladeliste scannen";
                ScanStoringPositionBefore = "Vorher Stellplatz scannen";
                BlockedArticle = "Artikel blockiert!";
                WrongArticle2 = "Falscher Artikel";
                StoringPositionMissmatch = "Stellplatz stimmt nicht überein. Weiter?";
                CompleteAllFields = "Alle Felder ausfüllen";
                ScanArticleSN = "Seriennummer des Artikels scannen";
                QuantityBigger1 = "Menge > Menge von Ladeliste. Trotzdem weiter?";
                QuantityBigger2 = "Menge größer als Menge auf Ladeliste";
                ZeroQuantity1 = "Menge ist 0. Trotzdem weiter?";
                ZeroQuantity2 = "Menge muss ungleich 0 sein";
                TransactionSaved = "Bewegung gespeichert. Scan Stellplatz";
                InsufficientQuantity = "Menge auf Stellplatz nicht ausreichend";
                Delivered = "Ausgeliefert";
                Booked = "Gebucht";

                Inventory = "Inventur";
                InsertInventoryCode = "Inventur kode eingeben";
                InsertStoringPosition = "Stellplatz eingeben";
                InsertSN = "Seriennummer eingeben";
                MissingArticle = "Fehlende Artikel";
                InsertArticle = "Artikel eingeben";
                DataSaved = "Daten erfolgreich gespeichert";
                InvetoryCode = "Inventur kode";
                Date = "Datum";
                RemainingQuantity = "Restposten";
                SerialNumberSums = "Seriennummersummen";
                Save = "Speichern";
                Cancel = "Abbrechen";
                ArticleNotFound = "Artikle nicht gefunden";
            }
            else if (inLanguage == "IT")
            {
                Consignment = "Commissioni";
                Packinglist = "Packinglist";
                StoringPosition = "Ubicazione";
                Article = "Articolo";
                SerialNumber = "Nr. di serie";
                ConsignmentQuant = "Quantità da comm.";
                ConsigedQuant = "Comm.";
                StoringPositionQuant = "Quantità ubic.";
                Quantity = "Quantità";
                SaveTransaction = "Salvare movimento";
                Differenz = "Quantità <> Quantità packinglist. Avanti?";
                InternalError = "Errore interno...";
                ScanPackiglist = "Scan Packinglist";
                End = "Fine";
                ScanStoringPosition = "Scan ubicazione";
                ScanArticle = "Scan articolo";
                ScanSerialNr = "Scan numero di serie";
                WrongArticle1 = "Scansionato articolo sbagliato";
                SNMissmatch = "SN non corrispondente all'ordine!";
                ReservationSN = "SN già riservato (per altro ordine)";
                InsertQuantity = "Inserire quantità";
                ScanPackiglistBefore = "Eseguire scan packinglist";
                ScanStoringPositionBefore = "Eseguire scan ubicazione";
                BlockedArticle = "Articolo bloccato!";
                WrongArticle2 = "Articolo sbagliato!";
                StoringPositionMissmatch = "Ubicazione non corrispondente all'ordine. Continuare?";
                CompleteAllFields = "Compilare tutti i campi";
                ScanArticleSN = "Scan SN dell'articolo";
                QuantityBigger1 = "Quantità > quantità packinglist. Continuare?";
                QuantityBigger2 = "Quantità maggiore della quantità della packinglist";
                ZeroQuantity1 = "Quantità è 0. Continuare?";
                ZeroQuantity2 = "Quantità deve essere diversa da 0";
                TransactionSaved = "Movimento salvato. Scan ubicazione";
                InsufficientQuantity = "Quantità dell'ubicazione non sufficiente";
                Delivered = "Consegnato";
                Booked = "Prenotato";

                Inventory = "Inventario";
                InsertInventoryCode = "Inserire codice inventario";
                InsertStoringPosition = "Inserire ubicazione";
                InsertSN = "Inserire numero di serie";
                MissingArticle = "Articolo mancante";
                InsertArticle = "Inserire articolo";
                DataSaved = "Salvataggio dati ok";
                InvetoryCode = "Cod.inventario";
                Date = "Data";
                RemainingQuantity = "Quantità residua";
                SerialNumberSums = "Totale nr. di serie";
                Save = "Salva";
                Cancel = "Annulla";
                ArticleNotFound = "Articolo non trovato";
            }
            else
            {
                Consignment = "Consignment";
                Packinglist = "Packinglist";
                StoringPosition = "Storing pos.";
                Article = "Article";
                SerialNumber = "Serial nr.";
                ConsignmentQuant = "Quantity to cons.";
                ConsigedQuant = "Cons.";
                StoringPositionQuant = "Quantity storing pos.";
                Quantity = "Quantity";
                SaveTransaction = "Save transaction";
                Differenz = "Quantity <> Packinglist quantity. Go on?";
                InternalError = "Internal error...";
                ScanPackiglist = "Scan Packinglist";
                End = "End";
                ScanStoringPosition = "Scan storing pos.";
                ScanArticle = "Scan article";
                ScanSerialNr = "Scan serial number";
                WrongArticle1 = "Wrong article scanned";
                SNMissmatch = "SN does not match order!";
                ReservationSN = "SN already reserved (other order)";
                InsertQuantity = "Enter quantity";
                ScanPackiglistBefore = "Before scan packinglist";
                ScanStoringPositionBefore = "Before scan storing pos.";
                BlockedArticle = "Blocked article!";
                WrongArticle2 = "Wrong article!";
                StoringPositionMissmatch = "Storing pos. does not match order. Go on?";
                CompleteAllFields = "Fill in all fields";
                ScanArticleSN = "Scan article serial nr.";
                QuantityBigger1 = "Quantity > packinglist quantity. Go on anyway?";
                QuantityBigger2 = "Quantity bigger than packinglist quantity";
                ZeroQuantity1 = "Quantity is 0. Go on anyway?";
                ZeroQuantity2 = "Quantity must not be 0";
                TransactionSaved = "Transaction saved. Scan storing pos.";
                InsufficientQuantity = "Storing pos. quantity not sufficient";
                Delivered = "Delivered";
                Booked = "Booked";

                Inventory = "Inventory";
                InsertInventoryCode = "Enter inventory code";
                InsertStoringPosition = "Enter storing position";
                InsertSN = "Enter serial number";
                MissingArticle = "Missing article";
                InsertArticle = "Enter article";
                DataSaved = "Data saved correctly";
                InvetoryCode = "Inventory code";
                Date = "Date";
                RemainingQuantity = "Remaining quanity";
                SerialNumberSums = "Serial nr. sums";
                Save = "Save";
                Cancel = "Cancel";
                ArticleNotFound = "Article not found";
            }
        }

        /// <summary>
        /// Maps a language code to an index: null, empty and unknown codes all give 0, "DE" gives 1
        /// and "IT" gives 2.
        /// </summary>
        public static int SetLanguageIndex(string inLanguage)
        {
            int index;
            if (string.IsNullOrEmpty(inLanguage))
            {
                index = 0;
            }
            else if (inLanguage == "DE")
            {
                index = 1;
            }
            else if (inLanguage == "IT")
            {
                index = 2;
            }
            else
            {
                index = 0;
            }

            return index;
        }

        /// <summary>
        /// Inverse of SetLanguageIndex for indices 0 to 2. Index 0 gives an empty string, and an
        /// empty Settings.Language makes GetErrorFromServiceResult use the user's SprID instead.
        /// </summary>
        public static string SetLanguageConfig(int inIndex)
        {
            string setValue = null;
            switch (inIndex)
            {
                case 0:
                    // A round trip loses unknown codes: "FR" maps to 0 and comes back as an empty
                    // string.
                    setValue = string.Empty;
                    break;
                case 1:
                    setValue = "DE";
                    break;
                case 2:
                    setValue = "IT";
                    break;
                // An out-of-range index, such as -1, leaves setValue null rather than empty.
                default:
                    break;

            }
            return setValue;
        }
    }
}
