/*
 * Runs a handheld picking workflow for one load list. The user scans a list, then for each
 * position a storage place, an article and, where needed, a serial number, enters a quantity,
 * books it through the sales service and finally confirms delivery of the whole list. Fields hold
 * the loaded list, its sorted positions, the index of the current position and the looked-up
 * article, storage place and serial number. Each Enter-key handler fills one of these and calls
 * LesenBewegung, which picks the next prompt or, once everything is present, looks up stock and
 * proposes a quantity. SpeichernLadelisteBewegungen books the quantity, recounts the picked amount
 * from the server and advances the index when a position is complete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ACS;

namespace PocketVelrevo
{
    public partial class fKommissionierung : System.Windows.Forms.Form
	{
        #region Variablen

        /// <summary>
        /// The load list returned by the service. Null means no list is loaded, and most handlers
        /// check this first and fall back to InitForm.
        /// </summary>
        private PocketVelrevo.AcsRadixVerkaufService.VkLadeliste oLadeliste;
        private PocketVelrevo.AcsRadixVerkaufService.VkLadelistePosition oLadelisteposition;
        /// <summary>
        /// Positions of oLadeliste in picking order, sorted when the list is loaded.
        /// iPosIndexReaded indexes into this list.
        /// </summary>
        private List<PocketVelrevo.AcsRadixVerkaufService.VkLadelistePosition> liLadelistepositionen;
        /// <summary>
        /// Article, storage place and serial number found for the current position's scans. InitBew
        /// sets all three back to null whenever a position is (re)loaded.
        /// </summary>
        private PocketVelrevo.AcsRadixStammdatenService.Artikel oArtikel;
        private PocketVelrevo.AcsRadixLagerService.Stellplatz oStellplatz;
        private PocketVelrevo.AcsRadixStammdatenService.Seriennummer oSeriennummer;
        /// <summary>
        /// Index of the current position in liLadelistepositionen. It can run past the end through
        /// btNext or a completed save, and InitBew treats any index outside the list as the end of
        /// the list.
        /// </summary>
        private int iPosIndexReaded;

        #endregion

        /// <summary>
        /// Resets the form to wait for a new load list scan and sets all captions from the text
        /// resources.
        /// </summary>
        private void InitForm()
        {
            this.oLadeliste = null;
            this.liLadelistepositionen = new List<PocketVelrevo.AcsRadixVerkaufService.VkLadelistePosition>();
            this.edLadeliste.Text = "";
            this.iPosIndexReaded = 0;
            // oLadeliste is already null here, so InitBew only clears the position fields and
            // focuses edLadeliste without loading anything.
            this.InitBew("");

            // InitBew wrote its empty argument into laInfo, so the scan prompt has to be set after
            // that call.
            this.laInfo.Text = PocketDornerioTechnikText.ScanPackiglist;
            this.edLadeliste.Focus();

            this.Text = PocketDornerioTechnikText.Consignment;
            this.label1.Text = PocketDornerioTechnikText.Packinglist;
            this.label2.Text = PocketDornerioTechnikText.StoringPosition;
            this.label3.Text = PocketDornerioTechnikText.Article;
            this.label4.Text = PocketDornerioTechnikText.SerialNumber;
            this.label6.Text = PocketDornerioTechnikText.ConsignmentQuant;
            this.label7.Text = PocketDornerioTechnikText.ConsigedQuant;
            this.label8.Text = PocketDornerioTechnikText.StoringPositionQuant;
            this.label5.Text = PocketDornerioTechnikText.Quantity;

            this.btUebernehmen.Text = PocketDornerioTechnikText.SaveTransaction;

            this.btBeenden.Text = RALNONOText.Exit;
            this.btAusliefern.Text = RALNONOText.Confirm;
        }
        /// <summary>
        /// Clears all per-position scan state, then loads the position at iPosIndexReaded and shows
        /// the next instruction in laInfo. Positions that are already fully picked are skipped
        /// forward to the next one that is not complete. Any exception is treated as fatal and
        /// closes the application.
        /// </summary>
        private void InitBew(string inText)
        {
            this.oLadelisteposition = null;
            this.oArtikel = null;
            this.oStellplatz = null;
            this.oSeriennummer = null;

            this.edStellplatzToScan.Text = "";
            this.edArtikelToScan.Text = "";
            this.edArtikel.Text = "";
            this.edArtikelBeschrToScan.Text = "";
            this.edVKMasseinheit.Text = "";
            this.edStellplatz.Text = "";
            this.edSeriennummer.Text = "";
            // Defaults for a fresh position: proposed quantity 1, stock on place, picked and
            // to-pick all 0.
            this.edMengeAufStellplatz.Text = (0).ToString("g");

            this.edMenge.Text = (1).ToString("g");
            this.edMengeErfasst.Text = (0).ToString("g");
            this.edMengeZuKommissionieren.Text = (0).ToString("g");
            this.laInfo.Text = inText;
            
            this.oLadelisteposition = null;

            string sErrorCaption = "";
            string sErrorMessage = "";
            try
            {
                // With no list loaded, nothing inside this block runs, no error is recorded, and
                // control ends at the final focus on edLadeliste.
                if (this.oLadeliste != null
                    && this.liLadelistepositionen != null)
                {
                    // An empty list, or an index below 0 or at or past Count, shows the End text
                    // and leaves no current position.
                    if (this.liLadelistepositionen.Count() > 0 && this.iPosIndexReaded < this.liLadelistepositionen.Count() && this.iPosIndexReaded >= 0)
                    {
                        this.oLadelisteposition = this.liLadelistepositionen[this.iPosIndexReaded];

                        // The current position is already complete, so the loop advances to the
                        // next position that is not complete, partly picked ones included.
                        if (this.oLadelisteposition.VkMengeErfasst >= this.oLadelisteposition.VkMenge)
                        {
                            // Example: picked/required 5/5, 3/3 and 2/4 with the index at 0. The
                            // loop moves to index 1, sees 3 >= 3, moves to index 2 and stops there
                            // because 2 < 4. If every remaining position is complete, the index
                            // ends at Count and the position becomes null.
                            bool finded = false;
                            try{

                                while (!finded)
                                {
                                    this.iPosIndexReaded++;
                                    
                                    if (this.iPosIndexReaded >= this.liLadelistepositionen.Count())
                                    {
                                        this.oLadelisteposition = null;
                                        finded = true;
                                        break;
                                    }

                                    this.oLadelisteposition = this.liLadelistepositionen[this.iPosIndexReaded];
                                    
                                    if (this.oLadelisteposition.VkMengeErfasst < this.oLadelisteposition.VkMenge)
                                    {
                                        finded = true;
                                        break;
                                    }

                                }
                            }
                            catch
                            {
                                // Any exception while stepping through the positions leaves no
                                // current position, so the End text is shown below.
                                this.oLadelisteposition = null;
                                finded = true;
                            }
                        }

                        if (this.oLadelisteposition != null)
                        {
                            // A position without a storage place id disables the storage place
                            // field. Otherwise the expected place code is shown in the read-only
                            // box, and the input box gets the preset text "MAG" for the user to
                            // overwrite.
                            if (string.IsNullOrEmpty(this.oLadelisteposition.Stplid))
                            {
                                this.edStellplatz.Text = string.Empty;
                                this.edStellplatz.Enabled = false;
                            }
                            else
                            {
                                this.edStellplatz.Enabled = true;
                                this.edStellplatzToScan.Text = this.oLadelisteposition.Stplkode;
                                this.edStellplatz.Text = "MAG";
                            }
                            this.edArtikelToScan.Text = this.oLadelisteposition.ArtKode;
                            this.edArtikelBeschrToScan.Text = this.oLadelisteposition.ArtBeschreibung;

                            // MengeErfasst is divided by Vkumrechnung unless the factor is 0 or 1.
                            // Example: MengeErfasst 24 with factor 12 shows 2.
                            if (this.oLadelisteposition.Vkumrechnung != 1 && this.oLadelisteposition.Vkumrechnung != 0)
                                this.edMengeErfasst.Text = (this.oLadelisteposition.MengeErfasst / this.oLadelisteposition.Vkumrechnung).ToString("g");
                            else
                                this.edMengeErfasst.Text = (this.oLadelisteposition.MengeErfasst).ToString("g");
                            // VkMenge is shown without conversion, next to the unit from
                            // VkMasseinheit.
                            this.edMengeZuKommissionieren.Text = (this.oLadelisteposition.VkMenge).ToString("g");
                            this.edVKMasseinheit.Text = this.oLadelisteposition.VkMasseinheit;
                        }
                        else
                        {
                            this.edStellplatzToScan.Text = PocketDornerioTechnikText.End;
                        }
                    }
                    else
                    {
                        this.edStellplatzToScan.Text = PocketDornerioTechnikText.End;
                    }

                    // A position with a storage place waits for a place scan. A position without
                    // one goes straight to LesenBewegung, which at this point has no article and
                    // prompts for it.
                    if (this.oLadelisteposition != null)
                    {
                        if (!string.IsNullOrEmpty(this.oLadelisteposition.Stplid))
                        {
                            this.edStellplatz.Focus();
                        }
                        else
                        {
                            this.LesenBewegung();
                        }
                    }
                    // Returning here skips the final focus on edLadeliste, which is only meant for
                    // the no-list case.
                    return;
                }
            }
            catch (Exception ex)
            {
                sErrorCaption = PocketDornerioTechnikText.InternalError;
                sErrorMessage = ex.Message;
            }
            
            // A caught exception is shown in an fError dialog and then the whole application
            // exits.
            if (sErrorCaption != "")
            {
                fError f = new fError(sErrorCaption, sErrorMessage, RALNONOText.ErrorMessage);
                f.ShowDialog();

                System.Windows.Forms.Application.Exit();
                return;
            }
            
            this.edLadeliste.Focus();
        }
        /// <summary>
        /// Enables saving only once a position is current and an article has been scanned. Storage
        /// place and serial number are checked later by SpeichernLadelisteBewegungen.
        /// </summary>
        private void SetButtonState()
        {
            if (oLadelisteposition != null
                && this.oArtikel != null)
            {
                this.btUebernehmen.Enabled = true;
            }
            else
            {
                this.btUebernehmen.Enabled = false;
            }
        }
        /// <summary>
        /// Decides the next step from the scan state. It checks, in this order: the list; a storage
        /// place for an article with Artlagerbewegung 1; the article; and a serial number for an
        /// article with Artseriennummer 1. Each missing piece sets a prompt and focuses its field.
        /// When all are present it validates article and serial against the position, shows stock
        /// in sales units and proposes a quantity.
        /// </summary>
        private void LesenBewegung()
        {
            // Cleared first so an early return does not leave the stock of an earlier scan on
            // screen.
            this.edMengeAufStellplatz.Text = (0).ToString("g");

            if (this.oLadeliste == null)
            {
                this.laInfo.Text = PocketDornerioTechnikText.ScanPackiglist;
                this.InitForm();
            }
            else if (this.oStellplatz == null
                && this.oArtikel != null
                && this.oArtikel.Artlagerbewegung == 1)
            {
                this.laInfo.Text = PocketDornerioTechnikText.ScanStoringPosition;
                this.edStellplatz.Focus();
            }
            else if (this.oArtikel == null)
            {
                this.laInfo.Text = PocketDornerioTechnikText.ScanArticle;
                this.oSeriennummer = null;
                this.edSeriennummer.Text = "";
                this.edArtikel.Focus();
            }
            else
            {
                string sSnId = "";

                if (this.oArtikel.Artseriennummer == 1
                    && this.oSeriennummer == null)
                {
                    this.laInfo.Text = PocketDornerioTechnikText.ScanSerialNr;
                    this.edSeriennummer.Focus();
                    return;
                }
                else if (this.oSeriennummer != null)
                {
                    sSnId = this.oSeriennummer.Snid;
                }

                if (this.oLadelisteposition != null)
                {
                    // A scanned article that differs from the position's article reloads the
                    // position with the WrongArticle1 message.
                    if (this.oLadelisteposition.ArtID != this.oArtikel.Artid)
                    {
                        this.InitBew(PocketDornerioTechnikText.WrongArticle1);
                        return;
                    }

                    bool bSerialNumberFound = false;
                    double dMenge = 0;

                    // When the position carries serial numbers, the scanned one must be among
                    // them, and its quantity becomes the proposal. A scanned serial that is not in
                    // a non-empty list is rejected. When the position has no serial list, or the
                    // serial is not found in an empty one, the service is asked for reservations
                    // instead.
                    if (!string.IsNullOrEmpty(sSnId))
                    {
                        if (this.oLadelisteposition.Seriennummern != null)
                        {
                            foreach (PocketVelrevo.AcsRadixVerkaufService.VkLadelistePositionSeriennummer snInfo in this.oLadelisteposition.Seriennummern)
                            {
                                if (snInfo.ID == sSnId)
                                {
                                    bSerialNumberFound = true;
                                    dMenge = snInfo.Menge;
                                    break;
                                }
                            }

                            // An empty serial list does not reject the scan; it falls through to
                            // the reservation query below.
                            if (this.oLadelisteposition.Seriennummern.Count() > 0 && !bSerialNumberFound)
                            {
                                // InitBew reloads the position with the mismatch message and
                                // clears the scan state. Focus then goes back to the serial number
                                // field for a new scan.
                                this.InitBew(PocketDornerioTechnikText.SNMissmatch);
                                this.oSeriennummer = null;
                                this.edSeriennummer.Text = string.Empty;
                                this.edSeriennummer.Focus();
                                return;
                            }
                        }

                        if (!bSerialNumberFound)
                        {
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                            PocketVelrevo.AcsRadixVerkaufService.VKAuftragbewSN[] oPosReservations;
                            // Any order movement returned for this serial id counts as a
                            // reservation, and the serial is cleared and must be scanned again. If
                            // the query itself fails, its error is shown and the flow stops with
                            // the state unchanged.
                            PocketVelrevo.AcsRadixVerkaufService.ServiceResult rsl = PocketVelrevoTechnik.oVerkaufService.GetAuftraegebewListBySNID(sSnId, out oPosReservations);
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                            if (rsl.ResultOK)
                            {
                                if (oPosReservations.ToList<PocketVelrevo.AcsRadixVerkaufService.VKAuftragbewSN>().Count > 0)
                                {
                                    this.oSeriennummer = null;
                                    this.edSeriennummer.Text = string.Empty;
                                    this.edSeriennummer.Focus();

                                    this.laInfo.Text = PocketDornerioTechnikText.ReservationSN;

                                    return;
                                }
                            }
                            else
                            {
                                this.laInfo.Text = PocketVelrevoTechnik.GetErrorFromServiceResult(rsl);
                                return;
                            }
                        }
                    }

                    // The depot and place come from the scanned storage place. Without one, the
                    // depot configured under "STANDARD" is used with an empty place id, and if
                    // that lookup returns null the depot stays empty.
                    string sDepot = "";
                    string sStplId = "";

                    if (this.oStellplatz != null)
                    {
                        sDepot = this.oStellplatz.Depotid;
                        sStplId = this.oStellplatz.Stplid;
                    }
                    else
                    {
                        PocketVelrevo.AcsRadixLagerService.Depot oDepot = PocketVelrevoTechnik.oLagerService.GetDepotAusKonfig("STANDARD");

                        if (oDepot != null)
                            sDepot = oDepot.Depotid;
                    }

                    // A serial number uses the serial's stock on the given depot and place.
                    // Otherwise net availability is used: place stock when a place id is known,
                    // else depot stock. A failed call leaves the value at 0, and its error text in
                    // laInfo is replaced by the quantity prompt further down.
                    double dLagerbestand = 0;

                    if (!string.IsNullOrEmpty(sSnId))
                    {
                        double dSiLagerbestand = 0;
                        bool SiIstReserviert;
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        PocketVelrevo.AcsRadixLagerService.ServiceResult rslt = PocketVelrevoTechnik.oLagerService.GetSeriennummerLagermengeFromStellplatz(sSnId, sDepot, sStplId, out dSiLagerbestand, out SiIstReserviert);
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        if (!rslt.ResultOK)
                        {
                            this.laInfo.Text = PocketVelrevoTechnik.GetErrorFromServiceResult(rslt);
                        }
                        else
                        {
                            dLagerbestand = dSiLagerbestand;
                        }
                    }
                    else
                    {
                        PocketVelrevo.AcsRadixLagerService.Artikelverfuegbarkeit oVerfuegbarkeit = null;

                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        PocketVelrevo.AcsRadixLagerService.ServiceResult rslt = PocketVelrevoTechnik.oLagerService.GetArtikelStellplatzNettoverfuegbarkeit(
                                                                                                                    this.oArtikel.Artid, "", sDepot, sStplId, out oVerfuegbarkeit);
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        if (!rslt.ResultOK)
                        {
                            this.laInfo.Text = PocketVelrevoTechnik.GetErrorFromServiceResult(rslt);
                        }
                        else
                        {
                            dLagerbestand = oVerfuegbarkeit.LagerbestandDepot;
                            if (!string.IsNullOrEmpty(sStplId))
                                dLagerbestand = oVerfuegbarkeit.LagerbestandStellplatz;
                        }
                    }

                    // Stock is shown in sales units with the same factor rule as the picked
                    // amount. Example: 120 with factor 12 shows 10.
                    if (this.oLadelisteposition.Vkumrechnung != 1 && this.oLadelisteposition.Vkumrechnung != 0)
                        this.edMengeAufStellplatz.Text = (dLagerbestand / this.oLadelisteposition.Vkumrechnung).ToString("g");
                    else
                        this.edMengeAufStellplatz.Text = (dLagerbestand).ToString("g");

                    this.laInfo.Text = PocketDornerioTechnikText.InsertQuantity;
                    // A quantity taken from the position's serial entry leaves edMenge as it is.
                    // Otherwise the proposal is VkMenge minus the picked amount in sales units.
                    // Example: VkMenge 5, MengeErfasst 24, factor 12 gives 5 - 2 = 3.
                    double dRestMenge = dMenge;

                    if (dRestMenge == 0)
                    {
                        dRestMenge = this.oLadelisteposition.VkMenge;
                        if (this.oLadelisteposition.Vkumrechnung != 1 && this.oLadelisteposition.Vkumrechnung != 0)
                            this.edMenge.Text = ((dRestMenge - (this.oLadelisteposition.MengeErfasst / this.oLadelisteposition.Vkumrechnung))).ToString("g");
                        else
                            this.edMenge.Text = ((dRestMenge - this.oLadelisteposition.MengeErfasst)).ToString("");
                    }

                    this.edMenge.Focus();
                }
            }
        }

        /// <summary>
        /// InitForm leaves no article, so SetButtonState starts the form with saving disabled.
        /// </summary>
        private void fKommissionierung_Load(object sender, System.EventArgs e)
        {
            this.InitForm();
            this.SetButtonState();
        }

        private void btBeenden_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void edLadeliste_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Character 13 is the Enter key that ends a scan. Other keys are just typed into the
            // box.
            if (e.KeyChar == 13)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                PocketVelrevo.AcsRadixVerkaufService.ServiceResult rslt = PocketVelrevoTechnik.oVerkaufService.GetLadelisteByID(this.edLadeliste.Text, "", fMain.oBenutzer.SprID, 1, true, true, true, out this.oLadeliste);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                // InitForm would overwrite laInfo, so the error text is fetched first and written
                // back after the reset.
                if (!rslt.ResultOK)
                {
                    string sMsg = PocketVelrevoTechnik.GetErrorFromServiceResult(rslt);

                    this.InitForm();
                    this.laInfo.Text = sMsg;
                    return;
                }

                // The scanned text is replaced by the list key returned by the service.
                this.edLadeliste.Text = this.oLadeliste.Vklfskey;

                // Picking order is storage place code descending, then position number ascending.
                // Example: codes B2, A1, A1 with positions 3 and 1 give B2, then A1/1, then A1/3.
                this.liLadelistepositionen = (from x in this.oLadeliste.Positionen
                                              orderby x.Stplkode descending,
                                               x.Position
                                              select x).ToList<PocketVelrevo.AcsRadixVerkaufService.VkLadelistePosition>();
                // Starting at 0 works even if the first positions are already complete, since
                // InitBew skips forward past complete ones.
                this.iPosIndexReaded = 0;
                this.InitBew(PocketDornerioTechnikText.ScanStoringPosition);
            }
        }

        /// <summary>
        /// Handles an article scan. The barcode is decoded first: type 1 gives an article code, and
        /// type 15 may carry only a serial number, which is then resolved to its article. Any other
        /// type uses the raw text as the article code. The article is then checked for being
        /// blocked and for matching the current position before the serial step or LesenBewegung
        /// runs.
        /// </summary>
        private void edArtikel_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (this.oLadeliste == null)
                {
                    this.laInfo.Text = PocketDornerioTechnikText.ScanPackiglistBefore;
                    this.InitForm();
                    return;
                }

                // oArtikel here is still from an earlier scan. If that article moves stock and no
                // storage place was scanned, the position is reset and the place is asked for
                // first.
                if (this.oStellplatz == null
                    && this.oArtikel != null
                    && this.oArtikel.Artlagerbewegung == 1)
                {
                    this.InitBew(PocketDornerioTechnikText.ScanStoringPositionBefore);
                    return;
                }

                string sLoscode = this.edArtikel.Text;
                string sLosnr = "";
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                PocketVelrevo.AcsRadixStammdatenService.EAN128Barcode oEAN128 = PocketVelrevoTechnik.oStammdatenService.DecodeEAN128(this.edArtikel.Text);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                if (oEAN128.Art == 1)   //Barcodeart 1: Artikelkode
                {
                    // The first character of Kodex is dropped. Example: "0123" becomes "123".
                    sLoscode = oEAN128.Kodex.Substring(1, oEAN128.Kodex.Length - 1);
                    sLosnr = oEAN128.Losnummer;
                }
                else if (oEAN128.Art == 15)   //Barcodeart 15: Seriennummer
                {
                    sLoscode = oEAN128.Kodex;
                    sLosnr = oEAN128.Losnummer;

                    // A type 15 code with no article code but a lot number is looked up as a
                    // serial number across all articles (empty article id). Its article code and
                    // serial text then replace the decoded values.
                    if (string.IsNullOrEmpty(sLoscode)
                        && !string.IsNullOrEmpty(sLosnr))
                    {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        PocketVelrevo.AcsRadixStammdatenService.ServiceResult r = PocketVelrevoTechnik.oStammdatenService.GetSeriennummer(sLosnr, "", out this.oSeriennummer);
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        if (r.ResultOK
                            && this.oSeriennummer.Artikel.Artkode != null)
                        {
                            sLoscode = this.oSeriennummer.Artikel.Artkode.Trim();
                            sLosnr = this.oSeriennummer.Snseriennummer;
                        } 
                        else
                        {
                            this.laInfo.Text = PocketDornerioTechnikText.ArticleNotFound;
                            this.edArtikel.Text = "";
                            this.edArtikel.Focus();
                            return;
                        }
                    }
                }

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                PocketVelrevo.AcsRadixStammdatenService.ServiceResult rslt = PocketVelrevoTechnik.oStammdatenService.GetArtikelFromScan(sLoscode, out this.oArtikel);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                if (!rslt.ResultOK)
                {
                    this.InitBew(PocketVelrevoTechnik.GetErrorFromServiceResult(rslt));
                    this.SetButtonState();
                    return;
                }

                // Any Artgesperrt date after DateTime.MinValue marks the article as blocked.
                if (this.oArtikel.Artgesperrt > DateTime.MinValue)
                {
                    this.InitBew(PocketDornerioTechnikText.BlockedArticle);
                    this.SetButtonState();
                    return;
                }

                // At the end of the list there is no current position, so no article belongs there.
                if (this.oLadelisteposition != null && this.oLadelisteposition.ArtID == this.oArtikel.Artid)
                {
                    this.edArtikel.Text = this.oArtikel.Artkode.Trim();
                    // A serial found while decoding is dropped here. It is looked up again below,
                    // now restricted to the matched article id.
                    this.oSeriennummer = null;
                    this.edSeriennummer.Text = "";
                    this.SetButtonState();

                    if (this.oArtikel.Artseriennummer == 1)   //Serialnummer ist aktiv
                    {
                        if (!string.IsNullOrEmpty(sLosnr))
                        {
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                            PocketVelrevo.AcsRadixStammdatenService.ServiceResult r = PocketVelrevoTechnik.oStammdatenService.GetSeriennummer(sLosnr,
                                this.oArtikel.Artid, out this.oSeriennummer);
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                            if (r.ResultOK)
                            {
                                this.edSeriennummer.Text = this.oSeriennummer.Snseriennummer;
                            }
                        }

                        // An empty serial field means either no lot number came with the scan or
                        // the restricted lookup failed, so the user must scan the serial
                        // separately.
                        if (string.IsNullOrEmpty(this.edSeriennummer.Text))
                        {
                            this.laInfo.Text = PocketDornerioTechnikText.ScanSerialNr;
                            this.edSeriennummer.Focus();
                        }
                        else
                        {
                            this.LesenBewegung();
                        }
                    }
                    else
                    {
                        this.LesenBewegung();
                    }
                }
                else
                {
                    // On a wrong article only the article and serial are cleared. The current
                    // position and storage place stay, so the user can rescan the article.
                    this.laInfo.Text = PocketDornerioTechnikText.WrongArticle2;
                    this.oArtikel = null;
                    this.edArtikel.Text = "";
                    this.oSeriennummer = null;
                    this.edSeriennummer.Text = "";
                    this.edArtikel.Focus();
                }

                // Runs after every branch. It ends up enabling saving only on the matching-article
                // path, since the mismatch path has cleared oArtikel.
                this.SetButtonState();
            }
        }
        /// <summary>
        /// Handles a storage place scan. It looks the code up in the current position's depot and
        /// compares it, trimmed, with the expected code. A different place can still be accepted by
        /// answering Yes; No reloads the position.
        /// </summary>
        private void edStellplatz_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (this.oLadeliste == null)
                {
                    this.laInfo.Text = PocketDornerioTechnikText.ScanPackiglistBefore;
                    this.InitForm();
                    return;
                }

                if (this.oLadelisteposition == null)
                {
                    // At the end of the list there is no position to check against, so InitBew
                    // just reloads from the current index.
                    InitBew("");
                    return;
                }

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                PocketVelrevo.AcsRadixLagerService.ServiceResult rslt = PocketVelrevoTechnik.oLagerService.GetStellplatz(this.edStellplatz.Text, this.oLadelisteposition.Depotid, out this.oStellplatz);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                if (!rslt.ResultOK)
                {
                    this.InitBew(PocketVelrevoTechnik.GetErrorFromServiceResult(rslt));
                    return;
                }

                if (this.oStellplatz.Stplkode.Trim() != this.edStellplatzToScan.Text.Trim())
                {
                    if (System.Windows.Forms.MessageBox.Show(
                        PocketDornerioTechnikText.StoringPositionMissmatch,
                        PocketDornerioTechnikText.Consignment,
                        System.Windows.Forms.MessageBoxButtons.YesNo,
                        System.Windows.Forms.MessageBoxIcon.Question,
                        System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.No)
                    {
                        this.InitBew(PocketDornerioTechnikText.ScanStoringPosition);
                        return;
                    }
                }

                // The service's own code replaces the typed text, including "MAG" if it was left
                // in the box.
                this.edStellplatz.Text = this.oStellplatz.Stplkode;

                this.LesenBewegung();
            }
        }
        private void btUebernehmen_Click(object sender, System.EventArgs e)
        {
            this.SpeichernLadelisteBewegungen();
        }
        /// <summary>
        /// Validates the scan state and the entered quantity, converts it to the base unit and
        /// checks stock. It then books the movement and recounts the picked amount from the
        /// server's collo records. Every validation failure only writes laInfo and returns, so the
        /// user can correct one field and save again.
        /// </summary>
        private void SpeichernLadelisteBewegungen()
        {

            if (this.oLadeliste == null
                || this.oArtikel == null
                || this.oLadelisteposition == null)
            {
                this.laInfo.Text = PocketDornerioTechnikText.CompleteAllFields;
                return;
            }
            if (this.oStellplatz == null
                && this.oArtikel.Artlagerbewegung == 1)
            {
                this.laInfo.Text = PocketDornerioTechnikText.CompleteAllFields;
                return;
            }

            string sSnId = "";

            // For serial-tracked articles a serial is required. For all other articles sSnId stays
            // empty, which selects the plain stock path below.
            if (oArtikel.Artseriennummer == 1
                && this.oSeriennummer == null)
            {
                this.laInfo.Text = PocketDornerioTechnikText.ScanArticleSN;
                return;
            }
            else if (this.oArtikel.Artseriennummer == 1)   //Serialnummer ist aktiv
            {
                sSnId = this.oSeriennummer.Snid;
            }

            double dQuantity = 0;

            // An empty quantity field leaves 0, which then goes to the zero-quantity confirmation
            // instead of a parse error.
            if (!string.IsNullOrEmpty(this.edMenge.Text.Trim()))
            {
                if (!double.TryParse(this.edMenge.Text, out dQuantity))
                {
                    this.laInfo.Text = PocketDornerioTechnikText.InsertQuantity;
                    this.edMenge.Focus();
                    return;
                }
                dQuantity = Math.Round(dQuantity, 2);
            }

            // The sales quantity is multiplied by the article's factor and rounded to 2 decimals
            // unless the factor rounds to 0. Example: 2.5 with factor 12 gives 30.
            if (Math.Round(this.oArtikel.Vkumrechnung, 2) != 0)
                dQuantity = Math.Round((dQuantity * this.oArtikel.Vkumrechnung), 2);

            // Quantities above the position's Menge need explicit confirmation. A zero quantity
            // also needs confirmation.
            if (dQuantity > this.oLadelisteposition.Menge)
            {
                if (System.Windows.Forms.MessageBox.Show(
                    PocketDornerioTechnikText.QuantityBigger1,
                    PocketDornerioTechnikText.Consignment,
                    System.Windows.Forms.MessageBoxButtons.YesNo,
                    System.Windows.Forms.MessageBoxIcon.Question,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1) != System.Windows.Forms.DialogResult.Yes)
                {
                    this.laInfo.Text = PocketDornerioTechnikText.QuantityBigger2;
                    this.edMenge.Focus();
                    return;
                }
            }

            if (dQuantity == 0)
            {
                if (System.Windows.Forms.MessageBox.Show(
                    PocketDornerioTechnikText.ZeroQuantity1,
                    PocketDornerioTechnikText.Consignment,
                    System.Windows.Forms.MessageBoxButtons.YesNo,
                    System.Windows.Forms.MessageBoxIcon.Question,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1) != System.Windows.Forms.DialogResult.Yes)
                {
                    this.laInfo.Text = PocketDornerioTechnikText.ZeroQuantity2;
                    this.edMenge.Focus();
                    return;
                }
            }

            // Depot and place are chosen by the same rule LesenBewegung uses, so the checked stock
            // matches the stock shown on screen.
            string sDepot = "";
            string sStplId = "";

            if (this.oStellplatz != null)
            {
                sDepot = this.oStellplatz.Depotid;
                sStplId = this.oStellplatz.Stplid;
            }
            else
            {
                PocketVelrevo.AcsRadixLagerService.Depot oDepot = PocketVelrevoTechnik.oLagerService.GetDepotAusKonfig("STANDARD");

                if (oDepot != null)
                    sDepot = oDepot.Depotid;
            }

            double dVerfuegbar = 0;

            // A failed availability call leaves dVerfuegbar at 0, so only a zero quantity passes
            // the stock check below. For any other quantity the error text is replaced by the
            // insufficient-quantity message.
            if (!string.IsNullOrEmpty(sSnId))
            {
                double dSiLagerbestand = 0;
                bool SiIstReserviert;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                PocketVelrevo.AcsRadixLagerService.ServiceResult rslt = PocketVelrevoTechnik.oLagerService.GetSeriennummerLagermengeFromStellplatz(sSnId, sDepot, sStplId, out dSiLagerbestand, out SiIstReserviert);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                if (!rslt.ResultOK)
                {
                    this.laInfo.Text = PocketVelrevoTechnik.GetErrorFromServiceResult(rslt);
                }
                else
                {
                    dVerfuegbar = dSiLagerbestand;
                }
            }
            else
            {
                PocketVelrevo.AcsRadixLagerService.Artikelverfuegbarkeit oVerfuegbarkeit = null;

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                PocketVelrevo.AcsRadixLagerService.ServiceResult rslt = null;

                if (!string.IsNullOrEmpty(sStplId))
                {
                    // With a storage place id, availability is read for that place. Otherwise it
                    // is read for the whole depot.
                    rslt = PocketVelrevoTechnik.oLagerService.GetArtikel_ArtikelmatrixStellplatzverfuegbarkeit(this.oArtikel.Artid, "", "", sStplId, true, true, out oVerfuegbarkeit);
                }
                else
                {
                    rslt = PocketVelrevoTechnik.oLagerService.GetArtikel_Artikelmatrixverfuegbarkeit(this.oArtikel.Artid, "", "", sDepot, true, true, out oVerfuegbarkeit);
                }
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                if (!rslt.ResultOK)
                {
                    this.laInfo.Text = PocketVelrevoTechnik.GetErrorFromServiceResult(rslt);
                }
                else
                {
                    dVerfuegbar = oVerfuegbarkeit.LagerbestandDepot;
                    if (!string.IsNullOrEmpty(sStplId))
                        dVerfuegbar = oVerfuegbarkeit.LagerbestandStellplatz;
                }
            }


            // Booking happens only when the checked stock covers the base quantity. Example: 30
            // available and 24 requested is booked.
            if (dVerfuegbar >= dQuantity)
            {
                PocketVelrevo.AcsRadixVerkaufService.UserContext oUserContext = PocketVelrevoTechnik.GetUserContextVerkauf();

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // The booking uses the position id, the place id (empty without a place), the
                // article, the serial id (empty for non-serial articles) and the quantity as a
                // decimal.
                PocketVelrevo.AcsRadixVerkaufService.ServiceResult rslt = PocketVelrevoTechnik.oVerkaufService.SetLadelistebewMengeStellplatzSeriennummer(
                                            this.oLadelisteposition.ID, "", sStplId, this.oArtikel.Artid, sSnId, Convert.ToDecimal(dQuantity),
                                            true, 1, true, "", oUserContext);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                if (!rslt.ResultOK)
                {
                    this.laInfo.Text = PocketVelrevoTechnik.GetErrorFromServiceResult(rslt);
                    return;
                }

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                PocketVelrevo.AcsRadixVerkaufService.Kollonummerinfo[] kollonummernInfo;
                // The picked amount is rebuilt from the server, not added locally: MengeErfasst is
                // the sum of all Kollonrmenge entries, and VkMengeErfasst is derived with the
                // position's factor. Example: entries 12 and 12 give 24, which with factor 12 is
                // 2. If the read fails, both values keep their old state.
                PocketVelrevo.AcsRadixVerkaufService.ServiceResult kollonummerRslt = PocketVelrevoTechnik.oVerkaufService.GetLadelisteBewegungKollonummerinfo(
                            this.oLadelisteposition.ID, "", 2, true, out kollonummernInfo);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                if (kollonummerRslt.ResultOK)
                {
                    this.oLadelisteposition.MengeErfasst = 0;
                    foreach (PocketVelrevo.AcsRadixVerkaufService.Kollonummerinfo ki in kollonummernInfo)
                    {
                        this.oLadelisteposition.MengeErfasst += ki.Kollonrmenge;
                    }

                    if (this.oLadelisteposition.Vkumrechnung != 1 && this.oLadelisteposition.Vkumrechnung != 0)
                        this.oLadelisteposition.VkMengeErfasst = this.oLadelisteposition.MengeErfasst / this.oLadelisteposition.Vkumrechnung;
                    else
                        this.oLadelisteposition.VkMengeErfasst = this.oLadelisteposition.MengeErfasst;
                }

                // A complete position moves the index on, and InitBew skips any further complete
                // ones. A partly picked position stays current for another booking.
                if (this.oLadelisteposition.VkMenge <= this.oLadelisteposition.VkMengeErfasst)
                {
                    this.iPosIndexReaded++;
                }

                this.InitBew(PocketDornerioTechnikText.TransactionSaved);

                return;
            }
            else
            {
                this.laInfo.Text = PocketDornerioTechnikText.InsufficientQuantity;
                this.edMenge.Focus();
            }
        }
        /// <summary>
        /// Confirms delivery of the loaded list. Differences reported by the service are shown
        /// first, and only OK in that dialog lets delivery go on. If the difference check itself
        /// fails, proceed stays true and delivery is still attempted.
        /// </summary>
        private void btAusliefern_Click(object sender, System.EventArgs e)
        {
            if (this.oLadeliste == null)
                return;

            bool proceed = true;

            PocketVelrevo.AcsRadixVerkaufService.ServiceResult rslt;

            PocketVelrevo.AcsRadixVerkaufService.VkLadelistePosition[] oPositionen = null;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            rslt = PocketVelrevoTechnik.oVerkaufService.CheckLadeListeDifferenzen(this.oLadeliste.VklfsID, 0, true, 1, true, out oPositionen);
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            if (rslt.ResultOK)
            {
                if (oPositionen != null && oPositionen.Length > 0)
                {
                    PocketVelrevo.fLadelisteDifferenzen fLD = new PocketVelrevo.fLadelisteDifferenzen(oPositionen);
                    proceed = (fLD.ShowDialog() == System.Windows.Forms.DialogResult.OK);
                }
            }

            if (proceed)
            {
                PocketVelrevo.AcsRadixVerkaufService.UserContext oUserContext = PocketVelrevoTechnik.GetUserContextVerkauf();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                PocketVelrevo.AcsRadixVerkaufService.VkLadelistePosition[] liPosErfassungen;

                rslt = PocketVelrevoTechnik.oVerkaufService.AusliefernLadeliste(this.oLadeliste.VklfsID, true, true, 1, true, oUserContext, out liPosErfassungen);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                // After a successful delivery the form is reset for the next list.
                if (rslt.ResultOK)
                {
                    // InitForm writes the scan-list prompt, so Delivered is written after it.
                    this.InitForm();
                    this.laInfo.Text = PocketDornerioTechnikText.Delivered;

                    this.edLadeliste.Focus();
                    return;
                }
                else
                {
                    // A service exception message goes to laInfo. Any other failure text is shown
                    // in a dialog, and the list stays loaded for another attempt.
                    if (!string.IsNullOrEmpty(rslt.Exceptionmessage))
                    {
                        this.laInfo.Text = rslt.Exceptionmessage;
                        return;
                    }
                    else
                    {
                        fError f = new fError(PocketVelrevoTechnik.GetErrorFromServiceResult(rslt), PocketVelrevoTechnik.GetErrorFromServiceResult(rslt), "Information");
                        f.ShowDialog();
                    }
                }
            }
        }
        /// <summary>
        /// Handles a serial number scan. The text is upper-cased and looked up, restricted to the
        /// current article when one is known. If no article was scanned yet, the serial's article
        /// is taken over with its code and description. LesenBewegung then checks it against the
        /// position. Exceptions end the application the same way as in InitBew.
        /// </summary>
        private void edSeriennummer_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                this.laInfo.Text = "";
                this.edSeriennummer.Text = this.edSeriennummer.Text.ToUpper();

                string sErrorCaption = "";
                string sErrorMessage = "";

                try
                {

                    string sArtid = "";

                    if (this.oArtikel != null)
                    {
                        sArtid = this.oArtikel.Artid;
                    }

                    PocketVelrevo.AcsRadixStammdatenService.ServiceResult rslt = PocketVelrevoTechnik.oStammdatenService.GetSeriennummer(this.edSeriennummer.Text, sArtid, out this.oSeriennummer);

                    if (rslt.ResultOK)
                    {
                        this.edSeriennummer.Text = this.oSeriennummer.Snseriennummer;

                        // A serial scanned before any article sets the article from the serial
                        // itself, so the article scan can be skipped.
                        if (this.oArtikel == null
                            && this.oSeriennummer.Artikel != null)
                        {
                            this.oArtikel = oSeriennummer.Artikel;

                            this.edArtikel.Text = oSeriennummer.Artikel.Artkode.TrimEnd(null);
                            // Description falls back to the search text unless an article text
                            // with language id "DE" exists. The first such text wins.
                            string artikelbeschreibung = oSeriennummer.Artikel.Artsuchtext.Trim();

                            foreach (PocketVelrevo.AcsRadixStammdatenService.Artikeltexte txt in oSeriennummer.Artikel.Artikeltexte)
                            {
                                if (txt.Sprid.Trim() == "DE")
                                {
                                    artikelbeschreibung = txt.Artbezeichnungnohtml;
                                    break;
                                }
                            }

                            this.edArtikelBeschrToScan.Text = artikelbeschreibung;
                        }
                        // With a serial and an article now present, LesenBewegung validates the
                        // serial against the position and proposes a quantity.
                        this.LesenBewegung();
                    }
                    else
                    {
                        this.laInfo.Text = PocketVelrevoTechnik.GetErrorFromServiceResult(rslt);
                        this.edSeriennummer.Text = "";
                        this.oSeriennummer = null;
                    }
                }
                catch (Exception ex)
                {
                    sErrorCaption = PocketDornerioTechnikText.InternalError;
                    sErrorMessage = ex.Message;
                }


                if (sErrorCaption != "")
                {
                    fError f = new fError(sErrorCaption, sErrorMessage, RALNONOText.ErrorMessage);
                    f.ShowDialog();

                    System.Windows.Forms.Application.Exit();
                    return;
                }

                // Updated here because this handler may have set oArtikel.
                this.SetButtonState();

            }
        }

        /// <summary>
        /// Enter in the quantity field saves directly. SpeichernLadelisteBewegungen does its own
        /// checks, so this does not depend on the save button being enabled.
        /// </summary>
        private void edMenge_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                this.SpeichernLadelisteBewegungen();
            }
        }

        /// <summary>
        /// Selecting all the text on focus means the next scan or keystroke replaces the old
        /// content instead of appending to it.
        /// </summary>
        private void edTextbox_GotFocus(object sender, System.EventArgs e)
        {
            ((System.Windows.Forms.TextBox)sender).SelectAll();
        }

        /// <summary>
        /// Moves to the next position without booking. InitBew then skips complete positions, and
        /// past the end it shows the End text.
        /// </summary>
        private void btNext_Click(object sender, EventArgs e)
        {
            this.iPosIndexReaded++;
            this.InitBew("");
        }
    }
}
