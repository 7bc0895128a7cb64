/*
 * Shows a splash form on its own background STA thread with its own message loop, so it stays
 * responsive while the caller's thread keeps working. ShowSplashScreen is called on one instance,
 * which builds a second instance inside that thread; only the inner instance is localized, shown
 * and later closed. CloseSplash marshals the close onto the splash thread and needs the inner form
 * created, which Ready reports.
 */
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace VALMEMEX.VCVOApp
{
    public class SplashScreen : Form
    {
        private const string C_CL = nameof(SplashScreen);
        /// <summary>
        /// Form actually on screen; assigned on the splash thread by ShowForm and read from the
        /// caller's thread, null until then.
        /// </summary>
        private SplashScreen _splashInstance;
        private IContainer components = null;
        private PictureBox pbSplash;
        private Label lblWait;

        public SplashScreen()
        {
            this.InitializeComponent();
        }

        private void ShowForm()
        {
            _splashInstance = new SplashScreen();
            _splashInstance.SetLanguage(Program.g_oSourceData.LanguageVALMEMEX);
            // Blocks the splash thread in a message loop until the form closes.
            Application.Run(_splashInstance);
        }

        public void ShowSplashScreen()
        {
            if (_splashInstance != null)
                return;
            var oThread = new Thread(this.ShowForm);
            // Background so this thread never keeps the process alive on exit.
            oThread.IsBackground = true;
            // WinForms controls require a single-threaded apartment.
            oThread.SetApartmentState(ApartmentState.STA);
            var oCulture = new CultureInfo(Program.g_oSourceData.LanguageVALMEMEX);
            oThread.CurrentUICulture = oCulture;
            oThread.Start();
        }

        public bool Ready()
        {
            return _splashInstance != null && _splashInstance.Created;
        }

        public void CloseSplash()
        {
            // Invoke runs the close on the thread that owns the form; the form's handle must
            // already exist, so Ready should be true first.
            _splashInstance.Invoke(new CloseDelegate(this.CloseFormInternal));
        }

        private delegate void CloseDelegate();

        private void CloseFormInternal()
        {
            // Closing the main form ends Application.Run in ShowForm, letting the thread finish.
            _splashInstance.Close();
        }

        private void SetLanguage(string lang)
        {
            var culture = new CultureInfo(lang);
            // Lets resource lookups on this thread pick the chosen language.
            Thread.CurrentThread.CurrentUICulture = culture;
            var res = new ComponentResourceManager(typeof(SplashScreen));

            ApplyResourceToControl(res, this, culture);
        }

        private void ApplyResourceToControl(ComponentResourceManager res, Control control, CultureInfo ci)
        {
            // Resources are keyed by control name, so a control named lblWait receives entries
            // such as its text under that prefix.
            res.ApplyResources(control, control.Name, ci);

            foreach (Control ctl in control.Controls)
            {
                this.ApplyResourceToControl(res, ctl, ci);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashScreen));
            this.pbSplash = new System.Windows.Forms.PictureBox();
            this.lblWait = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbSplash)).BeginInit();

            this.SuspendLayout();
            //
            // pbSplash
            //
            resources.ApplyResources(this.pbSplash, "pbSplash");
            this.pbSplash.Name = "pbSplash";
            this.pbSplash.TabStop = false;
            //
            // lblWait
            //
            this.lblWait.BackColor = System.Drawing.Color.White;
            this.lblWait.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.lblWait, "lblWait");
            this.lblWait.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblWait.Name = "lblWait";
            //
            // Splash
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblWait);
            this.Controls.Add(this.pbSplash);

            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = C_CL;
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.pbSplash)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
