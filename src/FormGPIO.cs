/*
 * Shows the state of two ports, each split into four input bits (0–3) and four output bits (4–7).
 * When the form is shown, the output bits are read once into switch icons. A background worker
 * then polls the input bits every 100 ms and marshals light updates onto the UI thread. Clicking
 * an output icon reads the port, sets or clears that icon's bit, writes the port back and flips
 * the icon. Each output icon's Tag holds "bit;state", which the click handlers depend on.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TestUtility.Properties;
using System.Threading;

namespace TestUtility
{
    public partial class FormGPIO : Form
    {
        /// <summary>
        /// Index i in each array maps to bit i of the port for inputs, and to bit i + 4 for
        /// outputs.
        /// </summary>
        private PictureBox[] gpiIconP0 = new PictureBox[4];
        private PictureBox[] gpiIconP1 = new PictureBox[4];
        private PictureBox[] gpoIconP0 = new PictureBox[4];
        private PictureBox[] gpoIconP1 = new PictureBox[4];
        /// <summary>
        /// Keeps the polling loop in gpiWorker_DoWork running; it is set before the worker starts
        /// and cleared when the form closes.
        /// </summary>
        private bool workerFlag = false;

        public FormGPIO()
        {
            InitializeComponent();

            gpiIconP0[0] = gpiIcon1;
            gpiIconP0[1] = gpiIcon2;
            gpiIconP0[2] = gpiIcon3;
            gpiIconP0[3] = gpiIcon4;
            gpiIconP1[0] = gpiIcon5;
            gpiIconP1[1] = gpiIcon6;
            gpiIconP1[2] = gpiIcon7;
            gpiIconP1[3] = gpiIcon8;
            gpoIconP0[0] = gpoIcon1;
            gpoIconP0[1] = gpoIcon2;
            gpoIconP0[2] = gpoIcon3;
            gpoIconP0[3] = gpoIcon4;
            gpoIconP1[0] = gpoIcon5;
            gpoIconP1[1] = gpoIcon6;
            gpoIconP1[2] = gpoIcon7;
            gpoIconP1[3] = gpoIcon8;
        }

        /// <summary>
        /// Runs on the worker thread. A set bit shows the red light and a clear bit the green one,
        /// matching the High and Low legend.
        /// </summary>
        private void GetGPIStatus()
        {
            int status = 0;

            status = ApiClass.readPort(ApiClass.PORT0_DATA);

            // Invoke blocks until the lambda has run on the UI thread, so the captured loop
            // variable i and status are read before the loop moves on. An asynchronous call could
            // see i already advanced to 4.
            for (int i = 0; i < 4; i++)
            {
                // Invoke是 Control Class 下的函式，也就是多執行緒Thread的安全調用。
                gpiIconP0[i].Invoke(new MethodInvoker(() =>
                {
                    if ((status & (0x01 << i)) > 0)
                    {
                        gpiIconP0[i].Image = Resources.red_light;
                    }
                    else 
                    {
                        gpiIconP0[i].Image = Resources.green_light;
                    }
                }));
            }

            status = ApiClass.readPort(ApiClass.PORT1_DATA);

            for (int i = 0; i < 4; i++)
            {
                gpiIconP1[i].Invoke(new MethodInvoker(() =>
                {
                    if ((status & (0x01 << i)) > 0)
                    {
                        gpiIconP1[i].Image = Resources.red_light;
                    }
                    else 
                    {
                        gpiIconP1[i].Image = Resources.green_light;
                    }
                }));
            }
        }

        /// <summary>
        /// Runs on the UI thread before polling starts and writes the "bit;state" Tags that the
        /// click handlers parse.
        /// </summary>
        private void GetGPOStatus()
        {
            byte status = 0;
            status = ApiClass.readPort(ApiClass.PORT0_DATA);
            for (int i = 0; i < 4; i++)
            {
                // Example: status 0x40 with i = 2 tests bit 6, so the third switch shows on and
                // its Tag becomes "6;1".
                if ((status & (0x01 << (i + 4))) > 0)
                {
                    gpoIconP0[i].Image = Resources.switch_on;
                    gpoIconP0[i].Tag = string.Format("{0};1", i + 4);
                }
                else
                {
                    gpoIconP0[i].Image = Resources.switch_off;
                    gpoIconP0[i].Tag = string.Format("{0};0", i + 4);
                }
            }

            status = ApiClass.readPort(ApiClass.PORT1_DATA);
            for (int i = 0; i < 4; i++)
            {
                if ((status & (0x01 << (i + 4))) > 0)
                {
                    gpoIconP1[i].Image = Resources.switch_on;
                    gpoIconP1[i].Tag = string.Format("{0};1", i + 4);
                }
                else
                {
                    gpoIconP1[i].Image = Resources.switch_off;
                    gpoIconP1[i].Tag = string.Format("{0};0", i + 4);
                }
            }
        }

        /// <summary>
        /// Handles the output icons of port 0. The Tag gives the bit number and its last known
        /// state.
        /// </summary>
        private void gpoIconP0_Click(object sender, EventArgs e)
        {
            byte bitIndex = 0;
            byte status = 0;
            PictureBox pb = sender as PictureBox;
            string[] info = pb.Tag.ToString().Split(';');

            bitIndex = Convert.ToByte(info[0]);
            int action = Convert.ToInt32(info[1]);
            status = ApiClass.readPort(ApiClass.PORT0_DATA);

            if (action == 1)
            {
                pb.Image = Resources.switch_off;
                pb.Tag = string.Format("{0};0", bitIndex);
                // XOR flips the bit that the Tag recorded as set, turning it off; for example,
                // 0x55 with bit 6 gives 0x15.
                status = Convert.ToByte(status ^ (0x01 << bitIndex));
                ApiClass.writePort(ApiClass.PORT0_DATA, status);
            }
            else
            {
                pb.Image = Resources.switch_on;
                pb.Tag = string.Format("{0};1", bitIndex);
                // Bits are at most 7, so the OR result stays within a byte: 0x15 with bit 6 gives
                // 0x55.
                status = Convert.ToByte(status | (0x01 << bitIndex));
                ApiClass.writePort(ApiClass.PORT0_DATA, status);
            }
        }

        /// <summary>
        /// Same as gpoIconP0_Click, but reads and writes port 1.
        /// </summary>
        private void gpoIconP1_Click(object sender, EventArgs e)
        {
            byte bitIndex = 0;
            byte status = 0;
            PictureBox pb = sender as PictureBox;
            string[] info = pb.Tag.ToString().Split(';');

            bitIndex = Convert.ToByte(info[0]);
            int action = Convert.ToInt32(info[1]);
            status = ApiClass.readPort(ApiClass.PORT1_DATA);

            if (action == 1)
            {
                pb.Image = Resources.switch_off;
                pb.Tag = string.Format("{0};0", bitIndex);
                status = Convert.ToByte(status ^ (0x01 << bitIndex));
                ApiClass.writePort(ApiClass.PORT1_DATA, status);
            }
            else
            {
                pb.Image = Resources.switch_on;
                pb.Tag = string.Format("{0};1", bitIndex);
                status = Convert.ToByte(status | (0x01 << bitIndex));
                ApiClass.writePort(ApiClass.PORT1_DATA, status);
            }
        }

        /// <summary>
        /// Output icons get their Tags before the worker starts. By this point the form's controls
        /// exist, which the Invoke calls in GetGPIStatus need.
        /// </summary>
        private void FormGPIO_Shown(object sender, EventArgs e)
        {
            GetGPOStatus();

            workerFlag = true;
            gpiWorker.RunWorkerAsync();
        }

        private void FormGPIO_FormClosing(object sender, FormClosingEventArgs e)
        {
            workerFlag = false;
            gpiWorker.CancelAsync();
        }

        /// <summary>
        /// Polls until workerFlag turns false; the loop checks only that flag, not
        /// CancellationPending.
        /// </summary>
        private void gpiWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            while (workerFlag)
            {
                GetGPIStatus();
                Thread.Sleep(100);
            }
        }
    }
}
