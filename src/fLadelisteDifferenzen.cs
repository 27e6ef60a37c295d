/*
 * Shows a modal dialog with one row per position passed in, listing ArtKode, VkMenge and
 * VkMengeErfasst under a question. btWeiter closes it with OK and btAbbruch with Cancel through
 * each button's DialogResult, so the caller reads ShowDialog's result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PocketVelrevo
{
    /// <summary>
    /// Lists the positions of a loading list whose picked quantity differs from the quantity to
    /// pick; OK goes on with the delivery, Cancel stops it.
    /// </summary>
    public class fLadelisteDifferenzen : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ListView lvPositionen;
        private System.Windows.Forms.ColumnHeader chArtikel;
        private System.Windows.Forms.ColumnHeader chMenge;
        private System.Windows.Forms.ColumnHeader chMengeErfasst;
        private System.Windows.Forms.Label laFrage;
        private System.Windows.Forms.Button btWeiter;
        private System.Windows.Forms.Button btAbbruch;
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

        private void InitializeComponent()
        {
            this.lvPositionen = new System.Windows.Forms.ListView();
            this.chArtikel = new System.Windows.Forms.ColumnHeader();
            this.chMenge = new System.Windows.Forms.ColumnHeader();
            this.chMengeErfasst = new System.Windows.Forms.ColumnHeader();
            this.laFrage = new System.Windows.Forms.Label();
            this.btWeiter = new System.Windows.Forms.Button();
            this.btAbbruch = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvPositionen
            // 
            this.lvPositionen.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.chArtikel, this.chMenge, this.chMengeErfasst });
            this.lvPositionen.FullRowSelect = true;
            this.lvPositionen.Location = new System.Drawing.Point(5, 5);
            this.lvPositionen.Name = "lvPositionen";
            this.lvPositionen.Size = new System.Drawing.Size(230, 170);
            this.lvPositionen.TabIndex = 0;
            this.lvPositionen.View = System.Windows.Forms.View.Details;
            this.chArtikel.Width = 100;
            this.chMenge.Width = 65;
            this.chMengeErfasst.Width = 60;
            // 
            // laFrage
            // 
            this.laFrage.Location = new System.Drawing.Point(5, 180);
            this.laFrage.Name = "laFrage";
            this.laFrage.Size = new System.Drawing.Size(230, 36);
            // 
            // btWeiter
            // 
            this.btWeiter.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btWeiter.Location = new System.Drawing.Point(5, 224);
            this.btWeiter.Name = "btWeiter";
            this.btWeiter.Size = new System.Drawing.Size(112, 38);
            this.btWeiter.TabIndex = 1;
            // 
            // btAbbruch
            // 
            this.btAbbruch.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAbbruch.Location = new System.Drawing.Point(123, 224);
            this.btAbbruch.Name = "btAbbruch";
            this.btAbbruch.Size = new System.Drawing.Size(112, 38);
            this.btAbbruch.TabIndex = 2;
            // 
            // fLadelisteDifferenzen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.lvPositionen);
            this.Controls.Add(this.laFrage);
            this.Controls.Add(this.btWeiter);
            this.Controls.Add(this.btAbbruch);
            this.Name = "fLadelisteDifferenzen";
            this.ResumeLayout(false);

        }

        public fLadelisteDifferenzen(AcsRadixVerkaufService.VkLadelistePosition[] inPositionen)
        {
            // InitializeComponent must run first, since the labels below are set on controls it
            // creates.
            InitializeComponent();
            this.Text = PocketDornerioTechnikText.Packinglist;
            chArtikel.Text = PocketDornerioTechnikText.Article;
            chMenge.Text = PocketDornerioTechnikText.ConsignmentQuant;
            chMengeErfasst.Text = PocketDornerioTechnikText.ConsigedQuant;
            laFrage.Text = PocketDornerioTechnikText.Differenz;
            btWeiter.Text = RALNONOText.GoOn;
            btAbbruch.Text = RALNONOText.Cancelation;

            // inPositionen must not be null, since a foreach over null throws.
            foreach (AcsRadixVerkaufService.VkLadelistePosition oPosition in inPositionen)
            {
                // The "g" format drops trailing zeros and follows the current culture, so 2.50
                // shows as 2.5 or 2,5.
                lvPositionen.Items.Add(new ListViewItem(new string[] {
                    oPosition.ArtKode, oPosition.VkMenge.ToString("g"), oPosition.VkMengeErfasst.ToString("g") }));
            }
        }
    }
}
