/*
 * Builds a non-resizable window with no control box, whose one label fills the client area and
 * centers a wait message.
 */
using System.Windows.Forms;

namespace TestUtility
{
    /// <summary>
    /// Splash window shown while lib_init runs.
    /// </summary>
    public class FormInitialize : Form
    {
        private Label messageLabel;

        public FormInitialize()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.messageLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.messageLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Text = "Initializing the device library, please wait...";
            this.messageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(360, 80);
            this.Controls.Add(this.messageLabel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.Name = "FormInitialize";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TestUtility";
            this.ResumeLayout(false);
        }
    }
}
