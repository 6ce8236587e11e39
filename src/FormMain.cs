/*
 * Main window that initialises the hardware library and opens the individual test forms from its
 * menu. Load shows a FormInitialize window while ApiClass.lib_init runs; only a return of 0 sets
 * init, and without it the form closes. Closing calls ApiClass.lib_close only when init is set, so
 * the library is released only if it was opened. Each menu entry opens its test form modally.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TestUtility
{
    public partial class FormMain : Form
    {
        /**
         * 初始化顯示畫面
         */
        private FormInitialize InitializeForm;
        /// <summary>
        /// True only after lib_init has returned 0; it gates the lib_close call on closing.
        /// </summary>
        private bool init;

        public FormMain()
        {
            InitializeComponent();

            //OS Check
            if (Environment.OSVersion.Platform.ToString().ToUpper().Equals("UNIX"))
            {
                // Set to false when the runtime reports a Unix platform; PlatformID.Unix renders
                // as "Unix", which matches after ToUpper.
                ApiClass.WindowsOS = false;
            }
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            this.Text = String.Format("{0}", MainAboutBox.AssemblyProduct);

            InitializeForm = new FormInitialize();

            try
            {
                InitializeForm.Show();
                // Lets the initialise window paint before lib_init occupies the UI thread.
                Application.DoEvents();

                if (ApiClass.lib_init() == 0)
                {
                    init = true;
                }

                InitializeForm.Close();

                // A non-zero result from lib_init closes the main form without a message; an
                // exception shows "lib init error" instead.
                if (!init)
                {
                    Close();
                }
            }
            catch (Exception)
            {
                InitializeForm.Close();
                MessageBox.Show("lib init error");
                this.Close();
            }
        }

        private void exitItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (init)
            {
                ApiClass.lib_close();
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainAboutBox _aboutBox = new MainAboutBox();
            _aboutBox.ShowDialog();
        }

        private void gpioItem_Click(object sender, EventArgs e)
        {
            FormGPIO _formGPIO = new FormGPIO();
            _formGPIO.ShowDialog();
        }

        private void watchdogItem_Click(object sender, EventArgs e)
        {
            FormWDT _formWDT = new FormWDT();
            _formWDT.ShowDialog();
        }

        private void lanBypassItem_Click(object sender, EventArgs e)
        {
            FormLanBypass _formLanBypass = new FormLanBypass();
            _formLanBypass.ShowDialog();
        }

        private void lcmItem_Click(object sender, EventArgs e)
        {
            // Picks the test form from the mode that ApiClass.getLcmMode reports: 0 shows an
            // error, CHARMODE opens FormLCM and GRAPHICMODE opens FormLCMG; any other value does
            // nothing.
            switch (ApiClass.getLcmMode())
            {
                case 0:                //No Module
                    MessageBox.Show("No any LCM Module detect", "Module Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case ApiClass.CHARMODE:     //No Graphics Mode
                    FormLCM _formLCM = new FormLCM();
                    _formLCM.ShowDialog();
                    break;
                case ApiClass.GRAPHICMODE:  //Graphics Mode
                    FormLCMG _formLCMG = new FormLCMG();
                    _formLCMG.ShowDialog();
                    break;
            }
        }
    }
}
