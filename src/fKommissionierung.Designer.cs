using System;

using ACS;

namespace PocketVelrevo
{
    public partial class fKommissionierung : System.Windows.Forms.Form
    {
        //Das Formular überschreibt den Löschvorgang, um die Komponentenliste zu bereinigen.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Die folgende Prozedur ist für den Windows Form-Designer erforderlich.
        //Das Bearbeiten ist mit dem Windows Form-Designer möglich.  
        //Das Bearbeiten mit dem Code-Editor ist nicht möglich.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            this.laInfo = new System.Windows.Forms.TextBox();
            this.btUebernehmen = new System.Windows.Forms.Button();
            this.edMenge = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btBeenden = new System.Windows.Forms.Button();
            this.edArtikel = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.edLadeliste = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.edStellplatz = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btAusliefern = new System.Windows.Forms.Button();
            this.edSeriennummer = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.edStellplatzToScan = new System.Windows.Forms.TextBox();
            this.edArtikelToScan = new System.Windows.Forms.TextBox();
            this.edVKMasseinheit = new System.Windows.Forms.TextBox();
            this.edArtikelBeschrToScan = new System.Windows.Forms.TextBox();
            this.btNext = new System.Windows.Forms.Button();
            this.edMengeErfasst = new System.Windows.Forms.TextBox();
            this.edMengeZuKommissionieren = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.edMengeAufStellplatz = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // laInfo
            // 
            this.laInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.laInfo.BackColor = System.Drawing.SystemColors.Info;
            this.laInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.laInfo.Location = new System.Drawing.Point(5, 237);
            this.laInfo.Name = "laInfo";
            this.laInfo.ReadOnly = true;
            this.laInfo.Size = new System.Drawing.Size(232, 21);
            this.laInfo.TabIndex = 67;
            this.laInfo.TabStop = false;
            // 
            // btUebernehmen
            // 
            this.btUebernehmen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btUebernehmen.Location = new System.Drawing.Point(5, 195);
            this.btUebernehmen.Name = "btUebernehmen";
            this.btUebernehmen.Size = new System.Drawing.Size(182, 38);
            this.btUebernehmen.TabIndex = 66;
            this.btUebernehmen.Text = "Speichern Bewegung";
            this.btUebernehmen.Click += new System.EventHandler(this.btUebernehmen_Click);
            // 
            // edMenge
            // 
            this.edMenge.AcceptsReturn = true;
            this.edMenge.Location = new System.Drawing.Point(98, 171);
            this.edMenge.Name = "edMenge";
            this.edMenge.Size = new System.Drawing.Size(89, 21);
            this.edMenge.TabIndex = 4;
            this.edMenge.GotFocus += new System.EventHandler(this.edTextbox_GotFocus);
            this.edMenge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edMenge_KeyPress);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(5, 172);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 18);
            this.label5.Text = "Menge";
            // 
            // btBeenden
            // 
            this.btBeenden.Location = new System.Drawing.Point(5, 261);
            this.btBeenden.Name = "btBeenden";
            this.btBeenden.Size = new System.Drawing.Size(114, 30);
            this.btBeenden.TabIndex = 65;
            this.btBeenden.Text = "Schließen";
            this.btBeenden.Click += new System.EventHandler(this.btBeenden_Click);
            // 
            // edArtikel
            // 
            this.edArtikel.AcceptsReturn = true;
            this.edArtikel.Location = new System.Drawing.Point(150, 51);
            this.edArtikel.Name = "edArtikel";
            this.edArtikel.Size = new System.Drawing.Size(87, 21);
            this.edArtikel.TabIndex = 2;
            this.edArtikel.GotFocus += new System.EventHandler(this.edTextbox_GotFocus);
            this.edArtikel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edArtikel_KeyPress);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(5, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 18);
            this.label3.Text = "Artikel";
            // 
            // edLadeliste
            // 
            this.edLadeliste.AcceptsReturn = true;
            this.edLadeliste.Location = new System.Drawing.Point(75, 3);
            this.edLadeliste.Name = "edLadeliste";
            this.edLadeliste.Size = new System.Drawing.Size(162, 21);
            this.edLadeliste.TabIndex = 0;
            this.edLadeliste.GotFocus += new System.EventHandler(this.edTextbox_GotFocus);
            this.edLadeliste.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edLadeliste_KeyPress);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(5, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 18);
            this.label1.Text = "Ladeliste";
            // 
            // edStellplatz
            // 
            this.edStellplatz.AcceptsReturn = true;
            this.edStellplatz.Location = new System.Drawing.Point(150, 27);
            this.edStellplatz.Name = "edStellplatz";
            this.edStellplatz.Size = new System.Drawing.Size(87, 21);
            this.edStellplatz.TabIndex = 1;
            this.edStellplatz.GotFocus += new System.EventHandler(this.edTextbox_GotFocus);
            this.edStellplatz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edStellplatz_KeyPress);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(5, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 18);
            this.label2.Text = "Stellplatz";
            // 
            // btAusliefern
            // 
            this.btAusliefern.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.btAusliefern.Location = new System.Drawing.Point(123, 261);
            this.btAusliefern.Name = "btAusliefern";
            this.btAusliefern.Size = new System.Drawing.Size(114, 30);
            this.btAusliefern.TabIndex = 69;
            this.btAusliefern.Text = "Bestätigen";
            this.btAusliefern.Click += new System.EventHandler(this.btAusliefern_Click);
            // 
            // edSeriennummer
            // 
            this.edSeriennummer.Location = new System.Drawing.Point(75, 99);
            this.edSeriennummer.Name = "edSeriennummer";
            this.edSeriennummer.Size = new System.Drawing.Size(162, 21);
            this.edSeriennummer.TabIndex = 3;
            this.edSeriennummer.GotFocus += new System.EventHandler(this.edTextbox_GotFocus);
            this.edSeriennummer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edSeriennummer_KeyPress);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 99);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 16);
            this.label4.Text = "Seriennr.";
            // 
            // edStellplatzToScan
            // 
            this.edStellplatzToScan.AcceptsReturn = true;
            this.edStellplatzToScan.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.edStellplatzToScan.Location = new System.Drawing.Point(75, 27);
            this.edStellplatzToScan.Name = "edStellplatzToScan";
            this.edStellplatzToScan.ReadOnly = true;
            this.edStellplatzToScan.Size = new System.Drawing.Size(69, 21);
            this.edStellplatzToScan.TabIndex = 74;
            // 
            // edArtikelToScan
            // 
            this.edArtikelToScan.AcceptsReturn = true;
            this.edArtikelToScan.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.edArtikelToScan.Location = new System.Drawing.Point(75, 51);
            this.edArtikelToScan.Name = "edArtikelToScan";
            this.edArtikelToScan.ReadOnly = true;
            this.edArtikelToScan.Size = new System.Drawing.Size(69, 21);
            this.edArtikelToScan.TabIndex = 80;
            // 
            // edVKMasseinheit
            // 
            this.edVKMasseinheit.AcceptsReturn = true;
            this.edVKMasseinheit.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.edVKMasseinheit.Location = new System.Drawing.Point(193, 171);
            this.edVKMasseinheit.Name = "edVKMasseinheit";
            this.edVKMasseinheit.ReadOnly = true;
            this.edVKMasseinheit.Size = new System.Drawing.Size(44, 21);
            this.edVKMasseinheit.TabIndex = 86;
            this.edVKMasseinheit.TabStop = false;
            // 
            // edArtikelBeschrToScan
            // 
            this.edArtikelBeschrToScan.AcceptsReturn = true;
            this.edArtikelBeschrToScan.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.edArtikelBeschrToScan.Location = new System.Drawing.Point(5, 75);
            this.edArtikelBeschrToScan.Name = "edArtikelBeschrToScan";
            this.edArtikelBeschrToScan.ReadOnly = true;
            this.edArtikelBeschrToScan.Size = new System.Drawing.Size(232, 21);
            this.edArtikelBeschrToScan.TabIndex = 92;
            // 
            // btNext
            // 
            this.btNext.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btNext.Location = new System.Drawing.Point(193, 195);
            this.btNext.Name = "btNext";
            this.btNext.Size = new System.Drawing.Size(44, 38);
            this.btNext.TabIndex = 98;
            this.btNext.Text = "Next";
            this.btNext.Click += new System.EventHandler(this.btNext_Click);
            // 
            // edMengeErfasst
            // 
            this.edMengeErfasst.AcceptsReturn = true;
            this.edMengeErfasst.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.edMengeErfasst.Location = new System.Drawing.Point(193, 123);
            this.edMengeErfasst.Name = "edMengeErfasst";
            this.edMengeErfasst.ReadOnly = true;
            this.edMengeErfasst.Size = new System.Drawing.Size(44, 21);
            this.edMengeErfasst.TabIndex = 99;
            this.edMengeErfasst.TabStop = false;
            // 
            // edMengeZuKommissionieren
            // 
            this.edMengeZuKommissionieren.AcceptsReturn = true;
            this.edMengeZuKommissionieren.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.edMengeZuKommissionieren.Location = new System.Drawing.Point(98, 123);
            this.edMengeZuKommissionieren.Name = "edMengeZuKommissionieren";
            this.edMengeZuKommissionieren.ReadOnly = true;
            this.edMengeZuKommissionieren.Size = new System.Drawing.Size(44, 21);
            this.edMengeZuKommissionieren.TabIndex = 106;
            this.edMengeZuKommissionieren.TabStop = false;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(5, 120);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 28);
            this.label6.Text = "Menge zu komm.";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(150, 124);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(42, 18);
            this.label7.Text = "komm.";
            // 
            // edMengeAufStellplatz
            // 
            this.edMengeAufStellplatz.AcceptsReturn = true;
            this.edMengeAufStellplatz.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.edMengeAufStellplatz.Location = new System.Drawing.Point(98, 147);
            this.edMengeAufStellplatz.Name = "edMengeAufStellplatz";
            this.edMengeAufStellplatz.ReadOnly = true;
            this.edMengeAufStellplatz.Size = new System.Drawing.Size(89, 21);
            this.edMengeAufStellplatz.TabIndex = 114;
            this.edMengeAufStellplatz.TabStop = false;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(5, 148);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 18);
            this.label8.Text = "Menge Stellp.";
            // 
            // fKommissionierung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 296);
            this.Controls.Add(this.edMengeAufStellplatz);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.edMengeZuKommissionieren);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.edMengeErfasst);
            this.Controls.Add(this.btNext);
            this.Controls.Add(this.edArtikelBeschrToScan);
            this.Controls.Add(this.edVKMasseinheit);
            this.Controls.Add(this.edArtikelToScan);
            this.Controls.Add(this.edStellplatzToScan);
            this.Controls.Add(this.edSeriennummer);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btAusliefern);
            this.Controls.Add(this.edStellplatz);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.edLadeliste);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.edArtikel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.laInfo);
            this.Controls.Add(this.btUebernehmen);
            this.Controls.Add(this.edMenge);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btBeenden);
            this.Name = "fKommissionierung";
            this.Text = "Kommissionierung";
            this.Load += new System.EventHandler(this.fKommissionierung_Load);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Creates the picking screen; all controls and their event wiring come from
        /// InitializeComponent, and the remaining state is set up in fKommissionierung_Load.
        /// </summary>
        public fKommissionierung()
        {
            //Dieser Aufruf ist für den Windows Form-Designer erforderlich.
            InitializeComponent();
        }

        /// <summary>
        /// Container for designer-created components; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Read-only text box used as the status line; every step writes its next instruction or
        /// error message here.
        /// </summary>
        private System.Windows.Forms.TextBox laInfo;
        private System.Windows.Forms.Button btUebernehmen;
        private System.Windows.Forms.TextBox edMenge;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btBeenden;
        private System.Windows.Forms.TextBox edArtikel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox edLadeliste;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox edStellplatz;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btAusliefern;
        private System.Windows.Forms.TextBox edSeriennummer;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox edStellplatzToScan;
        private System.Windows.Forms.TextBox edArtikelToScan;
        private System.Windows.Forms.TextBox edVKMasseinheit;
        private System.Windows.Forms.TextBox edArtikelBeschrToScan;
        private System.Windows.Forms.Button btNext;
        private System.Windows.Forms.TextBox edMengeErfasst;
        private System.Windows.Forms.TextBox edMengeZuKommissionieren;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox edMengeAufStellplatz;
        private System.Windows.Forms.Label label8;
    }
}
