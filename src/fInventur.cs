/*
 * Drives a stock-count form: the user scans an inventory code, then an article, where needed a
 * storage place and a serial number, and enters a counted quantity that is posted as an inventory
 * movement. Each field is confirmed with Enter; its KeyPress handler looks the value up through a
 * service, stores the result in a reference field, shows the expected stock and moves focus to the
 * next field. SetButtonState re-derives the Save button and read-only fields after each step.
 * After a successful posting the inventory stays loaded, and either the whole article or only the
 * serial number is cleared.
 */
using System;
using System.Windows.Forms;

namespace PocketVelrevo
{
    /// <summary>
    /// Formular der Lagerung 	
    /// </summary>
    public partial class fInventur : Form
    {
        /// <summary>
        /// Referenzobjekt des Lagerinventars
        /// </summary>
        private AcsRadixInventurService.IvLagerinventar oLagerinventar = null;

        /// <summary>
        /// Referenzobjekt des Artikels
        /// </summary>
        private AcsRadixStammdatenService.Artikel oArtikel = null;

        /// <summary>
        /// Referenzobjekt des Stellplatzes
        /// </summary>
        private AcsRadixLagerService.Stellplatz oStellplatz = null;

        /// <summary>
        /// Anzeige, wenn das Lager keinen Stellplatz hat
        /// </summary>
        private bool bOhneStellplatz = false;

        /// <summary>
        /// Anzeige, wenn Artikel nicht mit Seriennummern betrachtet wird.
        /// </summary>
        private bool bOhneSeriennummer = false;

        /// <summary>
        /// Kumulierte Anzahl der Buchungen
        /// </summary>
        private int TotaleSeriennummern = 0;

        /// <summary>
        ///  Referenzobjekt du Seriennummer
        /// </summary>
        private AcsRadixStammdatenService.Seriennummer oSeriennummer = null;

        /// <summary>
        /// Only builds the designer controls; the working state is set up later in fInventur_Load
        /// through InitForm.
        /// </summary>
        public fInventur()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The form has no control box, so this button is the form's own way to close it.
        /// </summary>
        private void btBeenden_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Form wird geladen und die anzuzeigenden Texte mit der Spach angepasst
        /// 
        /// </summary>
        ///
        private void fInventur_Load(object sender, EventArgs e)
        {
            // InitForm leaves every reference null and both flags true, so the following
            // SetButtonState disables Save and makes the serial number and place fields read-only
            // until an inventory and an article are scanned.
            InitForm();
            SetButtonState();

            // Übersetzung berabeiten
            this.Text = PocketDornerioTechnikText.Inventory;
            // These assignments replace the fixed label texts set in the designer with the texts
            // from the text resources, so they must stay after InitializeComponent, which the
            // constructor has already run.
            label2.Text = PocketDornerioTechnikText.InvetoryCode;
            label4.Text = PocketDornerioTechnikText.Date;
            label1.Text = PocketDornerioTechnikText.Article;
            label3.Text = PocketDornerioTechnikText.StoringPosition;
            label7.Text = PocketDornerioTechnikText.SerialNumber;
            label5.Text = PocketDornerioTechnikText.Quantity;
            label6.Text = PocketDornerioTechnikText.RemainingQuantity;
            label8.Text = PocketDornerioTechnikText.SerialNumberSums;
            btSpeichern.Text = PocketDornerioTechnikText.Save;
            btBeenden.Text = RALNONOText.Close;
        }

        /// <summary>
        /// Initialisierung aller Felder auf einen definierten Zustand
        /// 
        /// </summary>
        ///
        private void InitForm()
        {
            // Dropping all three references means Buchen and SetButtonState treat the form as
            // empty until a new inventory code is scanned.
            oLagerinventar = null;
            oArtikel = null;
            oStellplatz = null;

            edStellplatz.Text = "";
            edTotale.Text = "";
            // The date is blanked here and then set to today further down, so the posting date
            // defaults to the current day.
            edDatum.Text = "";
            edArtikel.Text = "";
            edVKMasseinheit.Text = "";
            edSeriennummer.Text = "";
            // Expected and remaining quantity show the formatted zero instead of an empty text.
            edMengeSoll.Text = (0).ToString("g");
            edMenge.Text = "";
            edMengeRest.Text = (0).ToString("g");
            // Both flags start as true, which makes the place and serial fields read-only until an
            // inventory and an article decide otherwise.
            bOhneStellplatz = true;
            bOhneSeriennummer = true;
            laInfo.Text = PocketDornerioTechnikText.InsertInventoryCode;

            edDatum.Text = DateTime.Today.ToShortDateString();

            edInventarkode.Focus();
        }

        /// <summary>
        /// Aktivieren/deaktivieren des Button Speichern
        /// </summary>

        private void SetButtonState()
        {
            // Save is enabled only when an article and an inventory are loaded and either a place
            // is resolved or the inventory's depot has no places, the same rule that Buchen checks
            // before posting.
            btSpeichern.Enabled = (oArtikel != null) && (oLagerinventar != null) && ((oStellplatz != null) || (bOhneStellplatz == true));

            // A read-only serial field is also emptied, so text left over from a serial-tracked
            // article is not sent with the next posting.
            edSeriennummer.ReadOnly = bOhneSeriennummer;
            if (edSeriennummer.ReadOnly == true)
                edSeriennummer.Text = "";

            // When places are not used, both the text and the place object are cleared, so Buchen
            // posts without a place.
            edStellplatz.ReadOnly = bOhneStellplatz;
            if (edStellplatz.ReadOnly == true)
            {
                edStellplatz.Text = "";
                oStellplatz = null;
            }
        }

        /// <summary>
        /// KeyPress Artikel
        /// 
        /// </summary>

        private void edArtikel_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the carriage return sent by Enter or a scanner suffix; every other
            // key just types into the field.
            if (e.KeyChar == 13)
            {
                // An article can only be looked up once an inventory is loaded, because the
                // expected stock below depends on the inventory's depot.
                if (oLagerinventar == null)
                {
                    edInventarkode.Focus();
                    laInfo.Text = PocketDornerioTechnikText.InsertInventoryCode;
                    return;
                }

                // EAN128 zerlegen
                String s = edArtikel.Text;
                String lotnummer = "";
                // The scanned text is first decoded as an EAN128 code; the Art value decides which
                // part of it is used as the article search text.
                AcsRadixStammdatenService.EAN128Barcode ean128 = PocketVelrevoTechnik.oStammdatenService.DecodeEAN128(edArtikel.Text);

                // For any Art other than 1 or 15, s keeps the raw scanned text and no lot number
                // is taken.
                switch (ean128.Art)
                {
                    case 1: // Normale EAN128 ohne LOTNUMMER und SERIENNUMMER
                        // Type 1 drops the first character of the decoded code, for example a code
                        // of length 14 becomes the 13 characters from index 1.
                        s = ean128.Kodex.Substring(1, ean128.Kodex.Length - 1);
                        lotnummer = ean128.Losnummer;
                        break;
                    case 15: // Es gibt auch eine LOTNUNMMER oder SERIENNUMMER
                        // Artikel der SERIENNUMMER holen
                        s = ean128.Kodex;
                        lotnummer = ean128.Losnummer;

                        // Type 15 may carry only a lot or serial number and no article code; then
                        // the article is found through that serial number.
                        if (string.IsNullOrEmpty(s) && !string.IsNullOrEmpty(lotnummer))
                        {
                            AcsRadixStammdatenService.ServiceResult oSnResult = PocketVelrevoTechnik.oStammdatenService.GetSeriennummer(lotnummer, "", out oSeriennummer);
                            // The serial lookup only counts when it succeeds and its article has a
                            // code; its article code and serial number then replace the search
                            // text and the lot number.
                            if (oSnResult.ResultOK == true && oSeriennummer.Artikel.Artkode !=null)
                            {
                                s = oSeriennummer.Artikel.Artkode.Trim();
                                lotnummer = oSeriennummer.Snseriennummer;
                            }
                            else
                            {
                                laInfo.Text = PocketDornerioTechnikText.ArticleNotFound;
                                edArtikel.Text = "";
                                edArtikel.Focus();
                                return;
                            }
                        }
                        break;
                }

                // Barcodebestätigung (EAN128, ArtikelBarcode, ArtikelCode)
                AcsRadixStammdatenService.ServiceResult oResult = PocketVelrevoTechnik.oStammdatenService.GetArtikelFromScan(s, out oArtikel);
                // On failure the article and all values derived from it are cleared, so
                // SetButtonState below disables Save again.
                if (oResult.ResultOK == false)
                {
                    laInfo.Text = PocketVelrevoTechnik.GetErrorFromServiceResult(oResult);
                    edArtikel.Text = "";
                    edVKMasseinheit.Text = "";
                    edMengeSoll.Text = "0";
                    edMengeRest.Text = "0";
                    oArtikel = null;
                }
                else
                {
                    // After a match the field shows the article code and search text instead of
                    // the scanned value.
                    edArtikel.Text = oArtikel.Artkode + " " + oArtikel.Artsuchtext;
                    edVKMasseinheit.Text = oArtikel.Vkmasskode;
                    // Artseriennummer equal to 1 marks a serial-tracked article; any other value
                    // disables the serial field.
                    bOhneSeriennummer = oArtikel.Artseriennummer != 1; // BOOLEAN(1) 

                    edSeriennummer.Text = "";

                    // For a serial-tracked article the lot number from the barcode is checked
                    // against this article, and only a found serial number is put into the field.
                    if (oArtikel.Artseriennummer == 1 && !string.IsNullOrEmpty(lotnummer))
                    {
                        AcsRadixStammdatenService.ServiceResult oSnResult = PocketVelrevoTechnik.oStammdatenService.GetSeriennummer(lotnummer, oArtikel.Artid, out oSeriennummer);
                        if (oSnResult.ResultOK == true)
                        {
                            edSeriennummer.Text = oSeriennummer.Snseriennummer;
                        }
                    }


                    // Without a depot the expected stock is queried for the article across all
                    // depots and places; otherwise for the inventory's depot.
                    if (oLagerinventar.Depot == null) // Gesamtlager
                    {
                        double dSollBestand = 0;
                        bool bNichtAbfragbar = false; // Not used
                        AcsRadixInventurService.ServiceResult oSollBestand =PocketVelrevoTechnik.oInventurService.GetArtikelBestand(
                            oArtikel.Artid, "", "", out dSollBestand, out bNichtAbfragbar);

                        // A failed query only shows the error; dSollBestand stays as returned and
                        // is still displayed.
                        if (oSollBestand.ResultOK == false)
                        {
                            laInfo.Text = PocketVelrevoTechnik.GetErrorFromServiceResult(oSollBestand);
                        }
                        // Umrechnen in VK-Masseinheit
                        if (Math.Round(oArtikel.Vkumrechnung, 2) != 0)
                            dSollBestand = Math.Round(dSollBestand / oArtikel.Vkumrechnung, 2);

                        edMengeSoll.Text = dSollBestand.ToString("g");
                    }
                    else // In einem Lagerbereich
                    {
                        double dSollBestand = 0;
                        bool bNichtAbfragbar = false; // Not used
                        AcsRadixInventurService.ServiceResult oSollBestand = PocketVelrevoTechnik.oInventurService.GetArtikelBestand(
                            oArtikel.Artid, oLagerinventar.Depot.Depotid, "", out dSollBestand, out bNichtAbfragbar);

                        if (oSollBestand.ResultOK == false)
                        {
                            laInfo.Text = PocketVelrevoTechnik.GetErrorFromServiceResult(oSollBestand);
                        }
                        // Umrechnen in VK-Masseinheit
                        if (Math.Round(oArtikel.Vkumrechnung, 2) != 0)
                            dSollBestand = Math.Round(dSollBestand / oArtikel.Vkumrechnung, 2);
                        edMengeSoll.Text = dSollBestand.ToString("g");
                    }

                    // A new article always starts without a place, so an earlier place cannot be
                    // reused without being scanned again.
                    oStellplatz = null;
                    edStellplatz.Text = "";

                    // The posting counter restarts for each scanned article, so edTotale counts
                    // postings of this article only.
                    TotaleSeriennummern = 0;
                    this.edTotale.Text = TotaleSeriennummern.ToString();
                    if (bOhneStellplatz == false)
                    {
                        // Prefilling a text and selecting it means any typed input replaces it,
                        // while Enter alone submits it as the place code.
                        edStellplatz.Text = "MAG";
                        edStellplatz.SelectAll();
                        laInfo.Text = PocketDornerioTechnikText.InsertStoringPosition;
                        edStellplatz.Focus();
                    }
                    else
                    {
                        // Without places the next step is the serial number, unless it is not
                        // needed or was already filled from the barcode; otherwise the quantity.
                        if (bOhneSeriennummer == false && string.IsNullOrEmpty(edSeriennummer.Text))
                        {
                            laInfo.Text = PocketDornerioTechnikText.InsertSN;
                            edSeriennummer.Focus();
                        }
                        else
                        {
                            laInfo.Text = PocketDornerioTechnikText.InsertQuantity;
                            edMenge.Text = "";
                            edMenge.Focus();
                        }
                    }

                }
                SetButtonState();
            }
        }

        /// <summary>
        /// KeyPress Stellplatz
        /// 
        /// </summary>

        private void edStellplatz_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // A place lookup needs both an article and an inventory, because the expected
                // stock is queried with both.
                if (oArtikel == null)
                {
                    edArtikel.Focus();
                    laInfo.Text = PocketDornerioTechnikText.MissingArticle;
                    return;
                }
                if (oLagerinventar == null)
                {
                    edInventarkode.Focus();
                    laInfo.Text = PocketDornerioTechnikText.InsertInventoryCode;
                    return;
                }

                // The place code is upper-cased before the lookup; the failed branch below relies
                // on oStellplatz being reset.
                AcsRadixLagerService.ServiceResult oResult = PocketVelrevoTechnik.oLagerService.GetStellplatz(edStellplatz.Text.ToUpper(),"", out oStellplatz);
                if (oResult.ResultOK == false)
                {
                    laInfo.Text = PocketVelrevoTechnik.GetErrorFromServiceResult(oResult);
                    edStellplatz.Text = "";
                    oStellplatz = null;
                    // After a failed place lookup the expected stock is queried again without a
                    // place, so the shown value does not refer to a place that was rejected.
                    if (oLagerinventar.Depot == null) // Gesamtlager
                    {
                        double dSollBestand = 0;
                        bool bNichtAbfragbar = false; // Not used
                        AcsRadixInventurService.ServiceResult oSollBestand = PocketVelrevoTechnik.oInventurService.GetArtikelBestand(
                            oArtikel.Artid, "", "", out dSollBestand, out bNichtAbfragbar);

                        if (oSollBestand.ResultOK == false)
                        {
                            laInfo.Text = PocketVelrevoTechnik.GetErrorFromServiceResult(oSollBestand);
                        }
                        // Umrechnen in VK-Masseinheit
                        if (Math.Round(oArtikel.Vkumrechnung, 2) != 0)
                            dSollBestand = Math.Round(dSollBestand / oArtikel.Vkumrechnung, 2);
                        edMengeSoll.Text = dSollBestand.ToString("g");
                    }
                    else // In einem Lagerbereich
                    {
                        double dSollBestand = 0;
                        bool bNichtAbfragbar = false; // Not used
                        AcsRadixInventurService.ServiceResult oSollBestand = PocketVelrevoTechnik.oInventurService.GetArtikelBestand(
                            oArtikel.Artid, oLagerinventar.Depot.Depotid, "", out dSollBestand, out bNichtAbfragbar);

                        if (oSollBestand.ResultOK == false)
                        {
                            laInfo.Text = PocketVelrevoTechnik.GetErrorFromServiceResult(oSollBestand);
                        }
                        // Umrechnen in VK-Masseinheit
                        if (Math.Round(oArtikel.Vkumrechnung, 2) != 0)
                            dSollBestand = Math.Round(dSollBestand / oArtikel.Vkumrechnung, 2);
                        edMengeSoll.Text = dSollBestand.ToString("g");
                    }
                }
                else
                {
                    edStellplatz.Text = oStellplatz.Stplkode;
                    laInfo.Text = PocketDornerioTechnikText.InsertQuantity;

                    // When the inventory has no depot, the place's own depot is used together with
                    // the place for the stock query.
                    if (oLagerinventar.Depot == null) // Gesamtlager
                    {
                        double dSollBestand = 0;
                        bool bNichtAbfragbar = false; // Not used
                        AcsRadixInventurService.ServiceResult oSollBestand = PocketVelrevoTechnik.oInventurService.GetArtikelBestand(
                            oArtikel.Artid, oStellplatz.Depotid, oStellplatz.Stplid, out dSollBestand, out bNichtAbfragbar);

                        if (oSollBestand.ResultOK == false)
                        {
                            laInfo.Text = PocketVelrevoTechnik.GetErrorFromServiceResult(oSollBestand);
                        }
                        // Umrechnen in VK-Masseinheit
                        if (Math.Round(oArtikel.Vkumrechnung, 2) != 0)
                            dSollBestand = Math.Round(dSollBestand / oArtikel.Vkumrechnung, 2);
                        edMengeSoll.Text = dSollBestand.ToString("g");
                    }
                    else // In einem Lagerbereich
                    {
                        double dSollBestand = 0;
                        bool bNichtAbfragbar = false; // Not used
                        AcsRadixInventurService.ServiceResult oSollBestand = PocketVelrevoTechnik.oInventurService.GetArtikelBestand(
                            oArtikel.Artid, oLagerinventar.Depot.Depotid, oStellplatz.Stplid, out dSollBestand, out bNichtAbfragbar);

                        if (oSollBestand.ResultOK == false)
                        {
                            laInfo.Text = PocketVelrevoTechnik.GetErrorFromServiceResult(oSollBestand);
                        }
                        // Umrechnen in VK-Masseinheit
                        if (Math.Round(oArtikel.Vkumrechnung, 2) != 0)
                            dSollBestand = Math.Round(dSollBestand / oArtikel.Vkumrechnung, 2);
                        edMengeSoll.Text = dSollBestand.ToString("g");
                    }
                    // Serial-tracked articles go on to the serial number, the rest straight to the
                    // quantity.
                    if (bOhneSeriennummer == false)
                    {
                        laInfo.Text = PocketDornerioTechnikText.InsertSN;
                        edSeriennummer.Focus();
                    }
                    else
                    {
                        laInfo.Text = PocketDornerioTechnikText.InsertQuantity;
                        edMenge.Text = "";
                        edMenge.Focus();
                    }
                }
                SetButtonState();
            }
        }

        /// <summary>
        /// KeyPress Inventarcode
        /// </summary>

        private void edInventarkode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // The scanned code is upper-cased; a null result leaves the form without an
                // inventory and only updates the button state.
                oLagerinventar = PocketVelrevoTechnik.oInventurService.GetLagerinventarFromScan(edInventarkode.Text.ToUpper());
                if (oLagerinventar != null)
                {
                    // A returned object with an Error text counts as failure: the message is shown
                    // and the reference dropped.
                    if (string.IsNullOrEmpty(oLagerinventar.Error) == false)
                    {
                        laInfo.Text = oLagerinventar.Error;
                        edInventarkode.Text = "";
                        oLagerinventar = null;
                    }
                    else
                    {
                        edInventarkode.Text = oLagerinventar.Lagerinvkode + " " + oLagerinventar.Lagerinvbezeichnung1;
                        // Places are used only when the inventory has a depot whose
                        // Depotsummejestellplatz is non-zero; an inventory without a depot never
                        // uses places.
                        bOhneStellplatz = true;
                        if (oLagerinventar.Depot != null)
                        {
                            bOhneStellplatz = oLagerinventar.Depot.Depotsummejestellplatz == 0;
                        }
                        laInfo.Text = PocketDornerioTechnikText.InsertArticle;
                        // A new inventory empties the article text and unit, so the next article
                        // scan starts from an empty field.
                        edArtikel.Text = "";
                        edVKMasseinheit.Text = "";
                        edArtikel.Focus();
                    }
                }
                SetButtonState();
            }
        }

        /// <summary>
        /// KeyPress Menge
        /// </summary>

        private void edMenge_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // Enter in the quantity field posts at once, the same as pressing Save.
                Buchen();
            }
        }

        // <summary>
        /// Click Button Speichern
        /// </summary>

        private void btSpeichern_Click(object sender, EventArgs e)
        {
            Buchen();
        }

        /// <summary>
        /// Buchen der Inventur
        /// </summary>

        private void Buchen()
        {
            // Silently does nothing unless the same conditions that enable Save are met.
            if (oArtikel == null || oLagerinventar == null || (oStellplatz == null && bOhneStellplatz == false))
                return;

            if (string.IsNullOrEmpty(edMenge.Text))
                return;

            // Umrechnen ist Lagermasseinheit
            double dMenge = 0;
            if (string.IsNullOrEmpty(edMenge.Text.Trim()) == false)
            {
                // The quantity is parsed with the current culture; unparsable text keeps focus in
                // the field and posts nothing.
                if (double.TryParse(edMenge.Text, out dMenge) == false)
                {
                    laInfo.Text = PocketDornerioTechnikText.InsertQuantity;
                    edMenge.Focus();
                    return;
                }
                dMenge = Math.Round(dMenge, 2);
            }
            // The quantity is converted back from the sales unit by multiplying with the factor;
            // for example 2 counted with factor 6 is posted as 12.
            if (Math.Round(oArtikel.Vkumrechnung, 2) != 0)
                dMenge = Math.Round(dMenge * oArtikel.Vkumrechnung, 2);

            // Checken ob das Depot Stellplätze hat
            bOhneStellplatz = true;
            // The place flag is re-derived from the depot here, so the posting below does not
            // depend on an older value of it.
            if (oLagerinventar.Depot != null)
            {
                bOhneStellplatz = oLagerinventar.Depot.Depotsummejestellplatz == 0;
            }

            string sError = "";
            bool bDoBuchung = true;
            // Stellplatz Check
            if (bOhneStellplatz == false)
            {
                if (oLagerinventar.Depot != null)
                {
                    // The service returns an error text when the place does not suit this article
                    // in the depot; an empty text means the place passes.
                    sError = PocketVelrevoTechnik.oInventurService.CheckStellplatzOkForInventar(oLagerinventar.Depot.Depotid, oStellplatz.Stplid, oArtikel.Artid);
                    if (string.IsNullOrEmpty(sError) == false)
                    {
                        bDoBuchung = false;
                        // The user may post anyway with Yes; No drops the article and place and
                        // posts nothing.
                        if (MessageBox.Show(sError, PocketDornerioTechnikText.Inventory, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            bDoBuchung = true;
                        }
                        else
                        {
                            InitNewArtikel();
                        }
                    }
                }
            }


            if (bDoBuchung == true)
            {
                AcsRadixInventurService.ServiceResult oInvResult;
                // With no places a null place id is posted; the serial number is always sent
                // upper-cased, and empty when the field is read-only.
                if (bOhneStellplatz == true) // Es werden keine Lagerplätze verwendet
                    oInvResult = PocketVelrevoTechnik.oInventurService.CreateLagerinventarbewegung(oLagerinventar.Lagerinvid,
                            Convert.ToDateTime(edDatum.Text), true, oArtikel.Artid, edSeriennummer.Text.ToUpper(), null, Convert.ToDecimal(dMenge), true);
                else
                    oInvResult = PocketVelrevoTechnik.oInventurService.CreateLagerinventarbewegung(oLagerinventar.Lagerinvid,
                           Convert.ToDateTime(edDatum.Text), true, oArtikel.Artid, edSeriennummer.Text.ToUpper(),  oStellplatz.Stplid, Convert.ToDecimal(dMenge), true);

                // Each successful posting increments the counter shown in edTotale.
                if (oInvResult.ResultOK == true)
                {
                    sError = PocketDornerioTechnikText.DataSaved;
                    TotaleSeriennummern++;
                    this.edTotale.Text = TotaleSeriennummern.ToString();
                    // Articles without serial numbers are cleared for the next scan;
                    // serial-tracked ones keep article and place so the next serial number can
                    // follow.
                    if (bOhneSeriennummer == true)
                        InitNewArtikel();
                    else InitNewSeriennummer();
                    laInfo.Text = sError;
                }
                else
                {
                    // On failure the serial field is cleared and focused so another serial number
                    // can be entered; the article and quantity stay.
                    sError = PocketVelrevoTechnik.GetErrorFromServiceResult(oInvResult);
                    edSeriennummer.Text = "";
                    edSeriennummer.Focus();
                    laInfo.Text = sError;
                }
            }
        }

        /// <summary>
        /// Initialisierung für neuen Artikel
        /// </summary>
        ///
        private void InitNewArtikel()
        {
            // Keeps the inventory but needs it to be non-null, since its depot decides the place
            // flag below.
            oArtikel = null;
            oStellplatz = null;

            edArtikel.Text = "";
            edVKMasseinheit.Text = "";
            edStellplatz.Text = "";
            edSeriennummer.Text = "";
            edMengeSoll.Text = (0).ToString("g");
            edMenge.Text = "";
            edMengeRest.Text = (0).ToString("g");

            // The flag is reset from the depot because the earlier value may have been cleared or
            // overwritten during the previous article.
            bOhneStellplatz = true;
            if (oLagerinventar.Depot != null)
            {
                bOhneStellplatz = oLagerinventar.Depot.Depotsummejestellplatz == 0;
            }

            edArtikel.Focus();
            SetButtonState();
        }

        /// <summary>
        /// Initialisierung für neue Seriennummer
        /// </summary>
        ///
        private void InitNewSeriennummer()
        {
            // Unlike InitNewArtikel, this keeps the article and place and only clears the
            // per-serial fields.
            edSeriennummer.Text = "";
            edMengeSoll.Text = (0).ToString("g");
            edMenge.Text = "";
            edMengeRest.Text = (0).ToString("g");

            bOhneStellplatz = true;
            if (oLagerinventar.Depot != null)
            {
                bOhneStellplatz = oLagerinventar.Depot.Depotsummejestellplatz == 0;
            }

            // Focus returns to the serial number, so each further scan of the same article repeats
            // serial and quantity.
            edSeriennummer.Focus();
            SetButtonState();
        }

        /// <summary>
        /// KeyPress Seriennummer
        /// 
        /// </summary>

        private void edSeriennummer_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // An empty serial number only repeats the prompt; a filled one is not checked here
                // and is only sent upper-cased with the posting.
                if (string.IsNullOrEmpty(edSeriennummer.Text))
                {
                    laInfo.Text = PocketDornerioTechnikText.InsertSN;
                    edSeriennummer.Text = "";
                }
                else
                {
                    laInfo.Text = PocketDornerioTechnikText.InsertQuantity;
                    edMenge.Text = "";
                    edMenge.Focus();
                }
                SetButtonState();
            }
        }
    }
}
