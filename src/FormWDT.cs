/*
 * Passes a chosen timeout of 1 to 255 to ApiClass.wdt_start, then shows the count from
 * ApiClass.get_wdt_count in a red label. A one-second timer keeps polling that count until Stop
 * calls wdt_stop and halts the timer. Start and Stop enable opposite controls, so only one is
 * usable at a time.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TestUtility
{
    public class FormWDT : Form
    {
	    private int wdtCount;
	    /// <summary>
	    /// Set while a tick reads the count; a tick that arrives while it is set returns at once.
	    /// </summary>
	    private bool wdtTimerFlag;
		private IContainer components;
		private Panel panel1;
		private Button wdtStopButton;
		private Button wdtStartButton;
		private Label wdtValueLabel;
		private NumericUpDown wdtValue;
		private Label wdtLabel;
		private Timer wdtTimer;

        public FormWDT()
        {
            InitializeComponent();
        }

		private void FormWDT_Shown(object sender, EventArgs e)
		{
			wdtStopButton.Enabled = false;
			wdtLabel.Visible = false;
		}

	    private void wdtStartButton_Click(object sender, EventArgs e)
	    {
		    // The NumericUpDown limits keep this value between 1 and 255.
		    ApiClass.wdt_start(Convert.ToInt32(wdtValue.Value));
		    // ------------------------------检查当前WDT倒数计数----------------------------
		    wdtCount = ApiClass.get_wdt_count();
		    wdtStartButton.Enabled = false;
		    wdtValue.Enabled = false;
		    wdtStopButton.Enabled = true;
			wdtLabel.Text = $"System will reboot {wdtCount} sec";
			if (!wdtLabel.Visible)
		    {
				wdtLabel.Visible = true;
		    }
			// The interval is 1000 ms, so the label refreshes about once a second.
			wdtTimer.Start();
	    }

	    private void wdtStopButton_Click(object sender, EventArgs e)
	    {
		    ApiClass.wdt_stop();
		    wdtTimer.Stop();
		    wdtStartButton.Enabled = true;
		    wdtValue.Enabled = true;
		    wdtStopButton.Enabled = false;
		    wdtLabel.Visible = false;
	    }

	    private void wdtTimer_Tick(object sender, EventArgs e)
	    {
		    if (wdtTimerFlag) return;
		    wdtTimerFlag = true;
		    wdtCount = ApiClass.get_wdt_count();
			wdtLabel.Text = $"System will reboot {wdtCount} sec";
			wdtTimerFlag = false;
	    }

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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWDT));
			this.panel1 = new System.Windows.Forms.Panel();
			this.wdtStopButton = new System.Windows.Forms.Button();
			this.wdtStartButton = new System.Windows.Forms.Button();
			this.wdtValueLabel = new System.Windows.Forms.Label();
			this.wdtValue = new System.Windows.Forms.NumericUpDown();
			this.wdtLabel = new System.Windows.Forms.Label();
			this.wdtTimer = new System.Windows.Forms.Timer(this.components);
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.wdtValue)).BeginInit();
			this.SuspendLayout();
			this.panel1.Controls.Add(this.wdtStopButton);
			this.panel1.Controls.Add(this.wdtStartButton);
			this.panel1.Controls.Add(this.wdtValueLabel);
			this.panel1.Controls.Add(this.wdtValue);
			this.panel1.Controls.Add(this.wdtLabel);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(457, 95);
			this.panel1.TabIndex = 0;
			this.wdtStopButton.Location = new System.Drawing.Point(299, 28);
			this.wdtStopButton.Name = "wdtStopButton";
			this.wdtStopButton.Size = new System.Drawing.Size(56, 33);
			this.wdtStopButton.TabIndex = 14;
			this.wdtStopButton.Text = "Stop";
			this.wdtStopButton.UseVisualStyleBackColor = true;
			this.wdtStopButton.Click += new System.EventHandler(this.wdtStopButton_Click);
			this.wdtStartButton.Location = new System.Drawing.Point(237, 28);
			this.wdtStartButton.Name = "wdtStartButton";
			this.wdtStartButton.Size = new System.Drawing.Size(56, 33);
			this.wdtStartButton.TabIndex = 13;
			this.wdtStartButton.Text = "Start";
			this.wdtStartButton.UseVisualStyleBackColor = true;
			this.wdtStartButton.Click += new System.EventHandler(this.wdtStartButton_Click);
			this.wdtValueLabel.AutoSize = true;
			this.wdtValueLabel.Location = new System.Drawing.Point(131, 14);
			this.wdtValueLabel.Name = "wdtValueLabel";
			this.wdtValueLabel.Size = new System.Drawing.Size(100, 17);
			this.wdtValueLabel.TabIndex = 12;
			this.wdtValueLabel.Text = "value = 1~255";
			this.wdtValue.Location = new System.Drawing.Point(134, 34);
			this.wdtValue.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.wdtValue.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.wdtValue.Name = "wdtValue";
			this.wdtValue.Size = new System.Drawing.Size(97, 25);
			this.wdtValue.TabIndex = 11;
			this.wdtValue.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.wdtLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.wdtLabel.Font = new System.Drawing.Font("Arial", 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
				(byte)0);
			this.wdtLabel.ForeColor = System.Drawing.Color.Red;
			this.wdtLabel.Location = new System.Drawing.Point(0, 66);
			this.wdtLabel.Name = "wdtLabel";
			this.wdtLabel.Size = new System.Drawing.Size(457, 29);
			this.wdtLabel.TabIndex = 10;
			this.wdtLabel.Text = "System will reboot 0 sec";
			this.wdtLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.wdtTimer.Interval = 1000;
			this.wdtTimer.Tick += new System.EventHandler(this.wdtTimer_Tick);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			base.ClientSize = new System.Drawing.Size(457, 95);
			base.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			base.Name = "FormWDT";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "WatchDog TEST";
			base.Shown += new System.EventHandler(this.FormWDT_Shown);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.wdtValue)).EndInit();
			base.ResumeLayout(false);
		}
	}
}
