/*
 * Main menu shown after login: it shows the user, opens the picking and inventory dialogs modally
 * and lets the user switch the caption language. On Load, InitTexte picks the language from
 * Settings.Language or, when that is empty, from the logged-in user's SprID. It loads the texts
 * through PocketDornerioTechnikText and writes the captions. The combo box is then set from the
 * saved language. Its change handler is attached only after that first selection, so a later pick
 * saves the new language to the settings and reloads every caption at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PocketVelrevo
{
    public class fMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// The logged-in user, set by fLogin; its SprID is the language when Settings.Language is
        /// empty.
        /// </summary>
        public static AcsRadixBenutzerService.Benutzer oBenutzer;

        /// <summary>
        /// Tests reach these controls by field name through reflection, so renaming a field breaks
        /// Ui.Control lookups.
        /// </summary>
        private System.Windows.Forms.Label laBenutzer;
        private System.Windows.Forms.Button btKommissionierung;
        private System.Windows.Forms.Button btInventur;
        private System.Windows.Forms.Label laSprache;
        private System.Windows.Forms.ComboBox cbSprache;
        private System.Windows.Forms.Button btBeenden;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of the cbSprache items ("Standard", "DE", "IT") must match
        /// PocketDornerioTechnikText.SetLanguageIndex and SetLanguageConfig, which map 0, 1 and 2
        /// to "", "DE" and "IT".
        /// </summary>
        private void InitializeComponent()
        {
            this.laBenutzer = new System.Windows.Forms.Label();
            this.btKommissionierung = new System.Windows.Forms.Button();
            this.btInventur = new System.Windows.Forms.Button();
            this.laSprache = new System.Windows.Forms.Label();
            this.cbSprache = new System.Windows.Forms.ComboBox();
            this.btBeenden = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // laBenutzer
            // 
            this.laBenutzer.Location = new System.Drawing.Point(5, 6);
            this.laBenutzer.Name = "laBenutzer";
            this.laBenutzer.Size = new System.Drawing.Size(230, 18);
            // 
            // btKommissionierung
            // 
            this.btKommissionierung.Location = new System.Drawing.Point(5, 30);
            this.btKommissionierung.Name = "btKommissionierung";
            this.btKommissionierung.Size = new System.Drawing.Size(230, 45);
            this.btKommissionierung.TabIndex = 1;
            this.btKommissionierung.Click += new System.EventHandler(this.btKommissionierung_Click);
            // 
            // btInventur
            // 
            this.btInventur.Location = new System.Drawing.Point(5, 81);
            this.btInventur.Name = "btInventur";
            this.btInventur.Size = new System.Drawing.Size(230, 45);
            this.btInventur.TabIndex = 2;
            this.btInventur.Click += new System.EventHandler(this.btInventur_Click);
            // 
            // laSprache
            // 
            this.laSprache.Location = new System.Drawing.Point(5, 138);
            this.laSprache.Name = "laSprache";
            this.laSprache.Size = new System.Drawing.Size(90, 18);
            // 
            // cbSprache
            // 
            this.cbSprache.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSprache.Items.AddRange(new object[] { "Standard", "DE", "IT" });
            this.cbSprache.Location = new System.Drawing.Point(100, 135);
            this.cbSprache.Name = "cbSprache";
            this.cbSprache.Size = new System.Drawing.Size(135, 21);
            this.cbSprache.TabIndex = 3;
            // 
            // btBeenden
            // 
            this.btBeenden.Location = new System.Drawing.Point(5, 227);
            this.btBeenden.Name = "btBeenden";
            this.btBeenden.Size = new System.Drawing.Size(230, 32);
            this.btBeenden.TabIndex = 4;
            this.btBeenden.Click += new System.EventHandler(this.btBeenden_Click);
            // 
            // fMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.laBenutzer);
            this.Controls.Add(this.btKommissionierung);
            this.Controls.Add(this.btInventur);
            this.Controls.Add(this.laSprache);
            this.Controls.Add(this.cbSprache);
            this.Controls.Add(this.btBeenden);
            this.Name = "fMain";
            this.Text = "Menu";
            this.Load += new System.EventHandler(this.fMain_Load);
            this.ResumeLayout(false);

        }

        public fMain()
        {
            InitializeComponent();
        }

        private void fMain_Load(object sender, EventArgs e)
        {
            InitTexte();
            // SetLanguageIndex returns 0 (Standard) both for an empty setting and for an unknown
            // code such as "FR".
            cbSprache.SelectedIndex = PocketDornerioTechnikText.SetLanguageIndex(PocketVelrevoTechnik.Settings.Language);
            // The handler is attached here, after SelectedIndex is set, so the initial selection
            // neither saves the settings nor loads the texts a second time.
            cbSprache.SelectedIndexChanged += new System.EventHandler(this.cbSprache_SelectedIndexChanged);
        }

        /// <summary>
        /// Loads the texts in Settings.Language, or in the user's language when that is empty, and
        /// shows the captions.
        /// </summary>
        private void InitTexte()
        {
            string sLanguage = PocketVelrevoTechnik.Settings.Language;
            if (String.IsNullOrEmpty(sLanguage))
            {
                // When Settings.Language is empty, oBenutzer must already be set, as fLogin does;
                // otherwise this line dereferences null. Trim turns a padded code such as "IT "
                // into "IT".
                sLanguage = oBenutzer.SprID.Trim();
            }
            // Initializiation fills the static text fields read below; codes are case-sensitive,
            // so "" and "de" both give the English texts.
            new PocketDornerioTechnikText().Initializiation(sLanguage);

            this.Text = RALNONOText.Menu;
            // The name comes from the saved settings, not from oBenutzer.
            laBenutzer.Text = RALNONOText.User + ": " + PocketVelrevoTechnik.Settings.User;
            btKommissionierung.Text = PocketDornerioTechnikText.Consignment;
            btInventur.Text = PocketDornerioTechnikText.Inventory;
            laSprache.Text = RALNONOText.Language;
            btBeenden.Text = RALNONOText.Exit;
        }

        private void cbSprache_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For example, index 2 gives "IT", which Save writes under the UserLanguage key of the
            // settings file.
            PocketVelrevoTechnik.Settings.Language = PocketDornerioTechnikText.SetLanguageConfig(cbSprache.SelectedIndex);
            PocketVelrevoTechnik.Settings.Save();
            // Reloads the texts so the open menu shows the new language at once; dialogs opened
            // later read the same static texts.
            InitTexte();
        }

        private void btKommissionierung_Click(object sender, EventArgs e)
        {
            fKommissionierung sfKommissionierung = new fKommissionierung();
            // ShowDialog blocks until the dialog closes; the menu stays open afterwards.
            sfKommissionierung.ShowDialog();
        }

        private void btInventur_Click(object sender, EventArgs e)
        {
            fInventur sfInventur = new fInventur();
            sfInventur.ShowDialog();
        }

        private void btBeenden_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
