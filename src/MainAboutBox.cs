/*
 * Builds a non-resizable dialog, then fills its title and labels from the running assembly's
 * product attribute and version. OK, also triggered by Enter, sets DialogResult.OK, which closes
 * the dialog when it is shown modally.
 */
using System.Reflection;
using System.Windows.Forms;

namespace TestUtility
{
    /// <summary>
    /// The About dialog: product name and version.
    /// </summary>
    public class MainAboutBox : Form
    {
        private Label productLabel;
        private Label versionLabel;
        private Button okButton;

        public MainAboutBox()
        {
            InitializeComponent();
            this.Text = string.Format("About {0}", AssemblyProduct);
            this.productLabel.Text = AssemblyProduct;
            this.versionLabel.Text = string.Format("Version {0}", Assembly.GetExecutingAssembly().GetName().Version);
        }

        public static string AssemblyProduct
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                // With no AssemblyProductAttribute the product is empty, so the title reads just
                // "About ".
                return attributes.Length == 0 ? "" : ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        private void InitializeComponent()
        {
            this.productLabel = new System.Windows.Forms.Label();
            this.versionLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.productLabel.Location = new System.Drawing.Point(12, 15);
            this.productLabel.Name = "productLabel";
            this.productLabel.Size = new System.Drawing.Size(276, 20);
            this.versionLabel.Location = new System.Drawing.Point(12, 40);
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.Size = new System.Drawing.Size(276, 20);
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(213, 70);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 27);
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.AcceptButton = this.okButton;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(300, 109);
            this.Controls.Add(this.productLabel);
            this.Controls.Add(this.versionLabel);
            this.Controls.Add(this.okButton);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainAboutBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
