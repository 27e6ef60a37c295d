namespace PocketVelrevo
{
    partial class fInventur
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MainMenu mainMenu1;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.label6 = new System.Windows.Forms.Label();
            this.edMengeRest = new System.Windows.Forms.TextBox();
            this.edDatum = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.edInventarkode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.edMengeSoll = new System.Windows.Forms.TextBox();
            this.edStellplatz = new System.Windows.Forms.TextBox();
            this.laInfo = new System.Windows.Forms.TextBox();
            this.btSpeichern = new System.Windows.Forms.Button();
            this.edMenge = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.edArtikel = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btBeenden = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.edSeriennummer = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.edTotale = new System.Windows.Forms.TextBox();
            this.edVKMasseinheit = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(3, 169);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(129, 18);
            this.label6.Text = "Quantità residua";
            // 
            // edMengeRest
            // 
            this.edMengeRest.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.edMengeRest.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.edMengeRest.Location = new System.Drawing.Point(138, 164);
            this.edMengeRest.Name = "edMengeRest";
            this.edMengeRest.ReadOnly = true;
            this.edMengeRest.Size = new System.Drawing.Size(62, 26);
            this.edMengeRest.TabIndex = 28;
            this.edMengeRest.TabStop = false;
            // 
            // edDatum
            // 
            this.edDatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.edDatum.Location = new System.Drawing.Point(129, 27);
            this.edDatum.Name = "edDatum";
            this.edDatum.Size = new System.Drawing.Size(108, 22);
            this.edDatum.TabIndex = 20;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(3, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 18);
            this.label4.Text = "Data";
            // 
            // edInventarkode
            // 
            this.edInventarkode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.edInventarkode.Location = new System.Drawing.Point(85, 3);
            this.edInventarkode.Name = "edInventarkode";
            this.edInventarkode.Size = new System.Drawing.Size(152, 21);
            this.edInventarkode.TabIndex = 18;
            this.edInventarkode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edInventarkode_KeyPress);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(3, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 18);
            this.label2.Text = "Cod.inventario";
            // 
            // edMengeSoll
            // 
            this.edMengeSoll.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.edMengeSoll.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.edMengeSoll.Location = new System.Drawing.Point(84, 132);
            this.edMengeSoll.Name = "edMengeSoll";
            this.edMengeSoll.ReadOnly = true;
            this.edMengeSoll.Size = new System.Drawing.Size(48, 26);
            this.edMengeSoll.TabIndex = 26;
            this.edMengeSoll.TabStop = false;
            // 
            // edStellplatz
            // 
            this.edStellplatz.Location = new System.Drawing.Point(85, 81);
            this.edStellplatz.Name = "edStellplatz";
            this.edStellplatz.Size = new System.Drawing.Size(152, 21);
            this.edStellplatz.TabIndex = 22;
            this.edStellplatz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edStellplatz_KeyPress);
            // 
            // laInfo
            // 
            this.laInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.laInfo.BackColor = System.Drawing.SystemColors.Info;
            this.laInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.laInfo.Location = new System.Drawing.Point(3, 270);
            this.laInfo.Name = "laInfo";
            this.laInfo.ReadOnly = true;
            this.laInfo.Size = new System.Drawing.Size(234, 21);
            this.laInfo.TabIndex = 27;
            this.laInfo.TabStop = false;
            // 
            // btSpeichern
            // 
            this.btSpeichern.Location = new System.Drawing.Point(3, 222);
            this.btSpeichern.Name = "btSpeichern";
            this.btSpeichern.Size = new System.Drawing.Size(108, 46);
            this.btSpeichern.TabIndex = 24;
            this.btSpeichern.Text = "Salva";
            this.btSpeichern.Click += new System.EventHandler(this.btSpeichern_Click);
            // 
            // edMenge
            // 
            this.edMenge.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.edMenge.Location = new System.Drawing.Point(138, 132);
            this.edMenge.Name = "edMenge";
            this.edMenge.Size = new System.Drawing.Size(62, 26);
            this.edMenge.TabIndex = 23;
            this.edMenge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edMenge_KeyPress);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(2, 137);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 18);
            this.label5.Text = "Quantità";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(3, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 18);
            this.label3.Text = "Ubicazione";
            // 
            // edArtikel
            // 
            this.edArtikel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.edArtikel.Location = new System.Drawing.Point(85, 55);
            this.edArtikel.Name = "edArtikel";
            this.edArtikel.Size = new System.Drawing.Size(152, 21);
            this.edArtikel.TabIndex = 21;
            this.edArtikel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edArtikel_KeyPress);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 18);
            this.label1.Text = "Articolo";
            // 
            // btBeenden
            // 
            this.btBeenden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btBeenden.Location = new System.Drawing.Point(129, 222);
            this.btBeenden.Name = "btBeenden";
            this.btBeenden.Size = new System.Drawing.Size(108, 46);
            this.btBeenden.TabIndex = 25;
            this.btBeenden.Text = "Chiudi";
            this.btBeenden.Click += new System.EventHandler(this.btBeenden_Click);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(3, 109);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(76, 18);
            this.label7.Text = "No. di serie";
            // 
            // edSeriennummer
            // 
            this.edSeriennummer.Location = new System.Drawing.Point(85, 106);
            this.edSeriennummer.MaxLength = 30;
            this.edSeriennummer.Name = "edSeriennummer";
            this.edSeriennummer.Size = new System.Drawing.Size(152, 21);
            this.edSeriennummer.TabIndex = 36;
            this.edSeriennummer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edSeriennummer_KeyPress);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(3, 197);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(141, 18);
            this.label8.Text = "Totale numeri di serie";
            // 
            // edTotale
            // 
            this.edTotale.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.edTotale.ForeColor = System.Drawing.Color.Red;
            this.edTotale.Location = new System.Drawing.Point(138, 193);
            this.edTotale.Name = "edTotale";
            this.edTotale.ReadOnly = true;
            this.edTotale.Size = new System.Drawing.Size(99, 26);
            this.edTotale.TabIndex = 46;
            this.edTotale.TabStop = false;
            // 
            // edVKMasseinheit
            // 
            this.edVKMasseinheit.AcceptsReturn = true;
            this.edVKMasseinheit.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.edVKMasseinheit.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.edVKMasseinheit.Location = new System.Drawing.Point(206, 132);
            this.edVKMasseinheit.Name = "edVKMasseinheit";
            this.edVKMasseinheit.ReadOnly = true;
            this.edVKMasseinheit.Size = new System.Drawing.Size(31, 26);
            this.edVKMasseinheit.TabIndex = 87;
            this.edVKMasseinheit.TabStop = false;
            // 
            // fInventur
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.edVKMasseinheit);
            this.Controls.Add(this.edTotale);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.edSeriennummer);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.edMengeRest);
            this.Controls.Add(this.edDatum);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.edInventarkode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.edMengeSoll);
            this.Controls.Add(this.edStellplatz);
            this.Controls.Add(this.laInfo);
            this.Controls.Add(this.btSpeichern);
            this.Controls.Add(this.edMenge);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.edArtikel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btBeenden);
            this.Name = "fInventur";
            this.Text = "Inventario";
            this.Load += new System.EventHandler(this.fInventur_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox edMengeRest;
        private System.Windows.Forms.DateTimePicker edDatum;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox edInventarkode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox edMengeSoll;
        private System.Windows.Forms.TextBox edStellplatz;
        private System.Windows.Forms.TextBox laInfo;
        private System.Windows.Forms.Button btSpeichern;
        private System.Windows.Forms.TextBox edMenge;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox edArtikel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btBeenden;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox edSeriennummer;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox edTotale;
        private System.Windows.Forms.TextBox edVKMasseinheit;
    }
}
