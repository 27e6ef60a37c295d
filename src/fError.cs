/*
 * Shows an error message in a read-only text box, with one button that swaps in the inner detail
 * text and another that ends the whole application.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PocketVelrevo
{
   public class fError : System.Windows.Forms.Form
    {
        private System.Windows.Forms.MainMenu mainMenu1;
        private Button btDetail;
        private System.Windows.Forms.TextBox laInfo;
        private string sError;
        private string sInnerError;
        private Button btClose;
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
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.btDetail = new System.Windows.Forms.Button();
            this.laInfo = new System.Windows.Forms.TextBox();
            this.btClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btDetail
            // 
            this.btDetail.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btDetail.Location = new System.Drawing.Point(5, 9);
            this.btDetail.Name = "btDetail";
            this.btDetail.Size = new System.Drawing.Size(231, 22);
            this.btDetail.TabIndex = 66;
            this.btDetail.Text = "Error details";
            this.btDetail.Click += new System.EventHandler(this.btDetail_Click);
            // 
            // laInfo
            // 
            this.laInfo.BackColor = System.Drawing.Color.Cornsilk;
            this.laInfo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.laInfo.Location = new System.Drawing.Point(5, 37);
            this.laInfo.Multiline = true;
            this.laInfo.Name = "laInfo";
            this.laInfo.ReadOnly = true;
            this.laInfo.Size = new System.Drawing.Size(230, 184);
            this.laInfo.TabIndex = 65;
            this.laInfo.TabStop = false;
            // 
            // btClose
            // 
            this.btClose.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.btClose.Location = new System.Drawing.Point(4, 227);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(231, 32);
            this.btClose.TabIndex = 64;
            this.btClose.Text = "Exit";
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // fError
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.btDetail);
            this.Controls.Add(this.laInfo);
            this.Controls.Add(this.btClose);
            this.Menu = this.mainMenu1;
            this.Name = "fError";
            this.Text = "Error";
            this.ResumeLayout(false);

        }
        /// <summary>
        /// The inTitle argument is shown only while the RALNONOText captions are unset; once
        /// ErrorMessage is non-null, the title and both button texts come from that table instead.
        /// </summary>
        public fError(string inError,string inInnerError,string inTitle)
        {
            InitializeComponent();
            this.Text = inTitle;
            sError = inError;
            sInnerError = inInnerError;
            this.laInfo.Text = inError;
            if (RALNONOText.ErrorMessage != null)
            {
                this.Text = RALNONOText.ErrorMessage;
                btDetail.Text = RALNONOText.ErrorDetails;
                btClose.Text = RALNONOText.Close;
            }  
        }

        /// <summary>
        /// Ends the application rather than only closing this dialog.
        /// </summary>
        private void btClose_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void btDetail_Click(object sender, EventArgs e)
        {
            // Replaces the shown message, and nothing brings the main message back afterwards.
            laInfo.Text = sInnerError;
        }


    }
}
