/*
 * Runs the login dialog: it prefills the stored user and password, checks the entered credentials
 * with the user service, and on success stores them in the shared settings, publishes the user in
 * fMain.oBenutzer and loads the user context. Login is reached from the Login button, the F1 key
 * and Enter in the password box; Enter in the user box only moves focus. A rejected login keeps
 * the dialog open with cleared fields, any exception or failed settings save shows fError and ends
 * the application, and success closes with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using PocketVelrevo.AcsRadixBenutzerService;

namespace PocketVelrevo
{
    public class fLogin : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button btLogin;
        private System.Windows.Forms.TextBox edBenutzer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox edPasswort;
        private System.Windows.Forms.Label label3;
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

        private void InitializeComponent()
        {
            this.btLogin = new System.Windows.Forms.Button();
            this.edBenutzer = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.edPasswort = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btBeenden = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btLogin
            // 
            this.btLogin.Location = new System.Drawing.Point(10, 61);
            this.btLogin.Name = "btLogin";
            this.btLogin.Size = new System.Drawing.Size(102, 38);
            this.btLogin.TabIndex = 7;
            this.btLogin.Text = "Login";
            this.btLogin.Click += new System.EventHandler(this.btLogin_Click);
            // 
            // edBenutzer
            // 
            this.edBenutzer.AcceptsReturn = true;
            this.edBenutzer.AcceptsTab = true;
            this.edBenutzer.Location = new System.Drawing.Point(92, 3);
            this.edBenutzer.Name = "edBenutzer";
            this.edBenutzer.Size = new System.Drawing.Size(145, 21);
            this.edBenutzer.TabIndex = 5;
            this.edBenutzer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edBenutzer_KeyPress);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 18);
            this.label1.Text = "User";
            // 
            // edPasswort
            // 
            this.edPasswort.Location = new System.Drawing.Point(92, 32);
            this.edPasswort.Name = "edPasswort";
            this.edPasswort.PasswordChar = '*';
            this.edPasswort.Size = new System.Drawing.Size(145, 21);
            this.edPasswort.TabIndex = 6;
            this.edPasswort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edPasswort_KeyPress);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 18);
            this.label3.Text = "Password";
            // 
            // btBeenden
            // 
            this.btBeenden.Location = new System.Drawing.Point(135, 61);
            this.btBeenden.Name = "btBeenden";
            this.btBeenden.Size = new System.Drawing.Size(102, 38);
            this.btBeenden.TabIndex = 8;
            this.btBeenden.Text = "Exit";
            this.btBeenden.Click += new System.EventHandler(this.btBeenden_Click);
            // 
            // fLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.btLogin);
            this.Controls.Add(this.edBenutzer);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.edPasswort);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btBeenden);
            this.Name = "fLogin";
            this.Text = "Login";
            this.Load += new System.EventHandler(this.fLogin_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fLogin_KeyDown);
            this.ResumeLayout(false);

        }

        public fLogin()
        {
            InitializeComponent();
            // Installs MyPolicy as the process-wide certificate policy before any service call is
            // made from this form.
            ServicePointManager.CertificatePolicy = new MyPolicy();
        }
        #region Eventhandler

        private void btBeenden_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void btLogin_Click(object sender, EventArgs e)
        {
            Login();
        }


        #endregion
        #region Functions
        private void Login()
        {
            // Upper-casing the box itself makes the stored name and the later comparison use the
            // same casing; clearing oBenutzer first leaves it null if the check fails or throws.
            edBenutzer.Text = edBenutzer.Text.ToUpper();
            fMain.oBenutzer = null;
            // A name made only of spaces counts as empty.
            if (string.IsNullOrEmpty(edBenutzer.Text.Trim()))
            {
                MessageBox.Show("Insert user...");
                edBenutzer.Focus();
                return;
            }
            string sError = "";
            string sErrorInner = "";
            try
            {
                Benutzer oTmpBenutzerParameter = null;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // The service gets the trimmed name and password, while the settings below store
                // the password untrimmed.
                ServiceResult oResult = PocketVelrevoTechnik.oBenutzerService.CheckBenutzer(edBenutzer.Text.Trim(), edPasswort.Text.Trim(), out oTmpBenutzerParameter);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                if (oResult.ResultOK)
                {
                    // Logging in as a different user than last time discards the stored language
                    // choice.
                    if (PocketVelrevoTechnik.Settings.User != edBenutzer.Text.ToUpper())
                    {
                        PocketVelrevoTechnik.Settings.Language = string.Empty;
                    }
                    PocketVelrevoTechnik.Settings.User = edBenutzer.Text.ToUpper();
                    PocketVelrevoTechnik.Settings.Password = edPasswort.Text;
                    PocketVelrevoTechnik.Settings.UserID = oTmpBenutzerParameter.ID;
                    try
                    {
                        // A failed save does not stop the login: the user and context are still
                        // set, and the recorded error later shows fError and ends the application.
                        PocketVelrevoTechnik.Settings.Save();
                    }
                    catch (Exception ex)
                    {
                        sError = "Internal error";
                        sErrorInner = ex.Message;
                    }
                    fMain.oBenutzer = oTmpBenutzerParameter;
                    //get userContext
                    UserContext oTmpUserContextParameter = null;
                    var r = PocketVelrevoTechnik.oBenutzerService.GetUserContext(this.edBenutzer.Text.Trim(), out oTmpUserContextParameter);
                    // When the context call is not OK, the previous oUserContext stays in the
                    // settings.
                    if (r.ResultOK)
                    {
                        PocketVelrevoTechnik.Settings.oUserContext = oTmpUserContextParameter;
                    }

                }
                else
                {
                    // Rejected credentials keep the dialog open for another try.
                    System.Windows.Forms.MessageBox.Show(PocketVelrevoTechnik.GetErrorFromServiceResult(oResult));
                    this.edBenutzer.Text = "";
                    this.edPasswort.Text = "";
                    edBenutzer.Focus();
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from GetUserContext, resets the cursor that may
                // still show wait and leads to the error exit below.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                sError = "Internal error";
                sErrorInner = ex.Message;
            }

            if (sError != "")
            {
                fError sfError = new fError(sError, sErrorInner, "Error");
                sfError.ShowDialog();
                Application.Exit();
                return;
            }
            this.DialogResult = DialogResult.OK;
            Close();
        }
        #endregion

        private void fLogin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                Login();
            }
            else if (e.KeyCode == Keys.F4)
            {
                Application.Exit();
            }
        }


        private void fLogin_Load(object sender, EventArgs e)
        {
            edBenutzer.Text = PocketVelrevoTechnik.Settings.User;
            edPasswort.Text = PocketVelrevoTechnik.Settings.Password;
            // Clearing UserID here means it is only set again by a successful Login.
            PocketVelrevoTechnik.Settings.UserID="";
        }

        private void edBenutzer_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                edPasswort.Focus();
            }
        }

        private void edPasswort_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                Login();
            }
        }
    }
}
