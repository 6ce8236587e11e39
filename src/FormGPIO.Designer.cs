namespace TestUtility
{
    partial class FormGPIO
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGPIO));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.gpoLabel5 = new System.Windows.Forms.Label();
            this.gpoIcon5 = new System.Windows.Forms.PictureBox();
            this.gpoIcon8 = new System.Windows.Forms.PictureBox();
            this.gpoLabel6 = new System.Windows.Forms.Label();
            this.gpoLabel8 = new System.Windows.Forms.Label();
            this.gpoIcon6 = new System.Windows.Forms.PictureBox();
            this.gpoIcon7 = new System.Windows.Forms.PictureBox();
            this.gpoLabel7 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.gpoIcon1 = new System.Windows.Forms.PictureBox();
            this.gpoLabel1 = new System.Windows.Forms.Label();
            this.gpoLabel2 = new System.Windows.Forms.Label();
            this.gpoIcon2 = new System.Windows.Forms.PictureBox();
            this.gpoLabel3 = new System.Windows.Forms.Label();
            this.gpoIcon3 = new System.Windows.Forms.PictureBox();
            this.gpoLabel4 = new System.Windows.Forms.Label();
            this.gpoIcon4 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.gpiLabel5 = new System.Windows.Forms.Label();
            this.gpiIcon5 = new System.Windows.Forms.PictureBox();
            this.gpiLabel8 = new System.Windows.Forms.Label();
            this.gpiIcon6 = new System.Windows.Forms.PictureBox();
            this.gpiIcon8 = new System.Windows.Forms.PictureBox();
            this.gpiLabel6 = new System.Windows.Forms.Label();
            this.gpiLabel7 = new System.Windows.Forms.Label();
            this.gpiIcon7 = new System.Windows.Forms.PictureBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.gpiLabel1 = new System.Windows.Forms.Label();
            this.gpiIcon1 = new System.Windows.Forms.PictureBox();
            this.gpiIcon2 = new System.Windows.Forms.PictureBox();
            this.gpiLabel2 = new System.Windows.Forms.Label();
            this.gpiIcon3 = new System.Windows.Forms.PictureBox();
            this.gpiLabel3 = new System.Windows.Forms.Label();
            this.gpiIcon4 = new System.Windows.Forms.PictureBox();
            this.gpiLabel4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.gpiWorker = new System.ComponentModel.BackgroundWorker();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpoIcon5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpoIcon8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpoIcon6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpoIcon7)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpoIcon1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpoIcon2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpoIcon3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpoIcon4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpiIcon5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpiIcon6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpiIcon8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpiIcon7)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpiIcon1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpiIcon2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpiIcon3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpiIcon4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.pictureBox4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.pictureBox3);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 177);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(493, 160);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "GPO";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.gpoLabel5);
            this.groupBox4.Controls.Add(this.gpoIcon5);
            this.groupBox4.Controls.Add(this.gpoIcon8);
            this.groupBox4.Controls.Add(this.gpoLabel6);
            this.groupBox4.Controls.Add(this.gpoLabel8);
            this.groupBox4.Controls.Add(this.gpoIcon6);
            this.groupBox4.Controls.Add(this.gpoIcon7);
            this.groupBox4.Controls.Add(this.gpoLabel7);
            this.groupBox4.Location = new System.Drawing.Point(241, 25);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(235, 98);
            this.groupBox4.TabIndex = 23;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Port1";
            // 
            // gpoLabel5
            // 
            this.gpoLabel5.Location = new System.Drawing.Point(19, 33);
            this.gpoLabel5.Name = "gpoLabel5";
            this.gpoLabel5.Size = new System.Drawing.Size(46, 17);
            this.gpoLabel5.TabIndex = 14;
            this.gpoLabel5.Text = "4";
            this.gpoLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gpoIcon5
            // 
            this.gpoIcon5.Image = ((System.Drawing.Image)(resources.GetObject("gpoIcon5.Image")));
            this.gpoIcon5.Location = new System.Drawing.Point(17, 53);
            this.gpoIcon5.Name = "gpoIcon5";
            this.gpoIcon5.Size = new System.Drawing.Size(48, 28);
            this.gpoIcon5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.gpoIcon5.TabIndex = 15;
            this.gpoIcon5.TabStop = false;
            this.gpoIcon5.Tag = "5";
            this.gpoIcon5.Click += new System.EventHandler(this.gpoIconP1_Click);
            // 
            // gpoIcon8
            // 
            this.gpoIcon8.Image = ((System.Drawing.Image)(resources.GetObject("gpoIcon8.Image")));
            this.gpoIcon8.Location = new System.Drawing.Point(179, 53);
            this.gpoIcon8.Name = "gpoIcon8";
            this.gpoIcon8.Size = new System.Drawing.Size(48, 28);
            this.gpoIcon8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.gpoIcon8.TabIndex = 21;
            this.gpoIcon8.TabStop = false;
            this.gpoIcon8.Tag = "8";
            this.gpoIcon8.Click += new System.EventHandler(this.gpoIconP1_Click);
            // 
            // gpoLabel6
            // 
            this.gpoLabel6.Location = new System.Drawing.Point(73, 33);
            this.gpoLabel6.Name = "gpoLabel6";
            this.gpoLabel6.Size = new System.Drawing.Size(46, 17);
            this.gpoLabel6.TabIndex = 16;
            this.gpoLabel6.Text = "5";
            this.gpoLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gpoLabel8
            // 
            this.gpoLabel8.Location = new System.Drawing.Point(181, 33);
            this.gpoLabel8.Name = "gpoLabel8";
            this.gpoLabel8.Size = new System.Drawing.Size(46, 17);
            this.gpoLabel8.TabIndex = 20;
            this.gpoLabel8.Text = "7";
            this.gpoLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gpoIcon6
            // 
            this.gpoIcon6.Image = ((System.Drawing.Image)(resources.GetObject("gpoIcon6.Image")));
            this.gpoIcon6.Location = new System.Drawing.Point(71, 53);
            this.gpoIcon6.Name = "gpoIcon6";
            this.gpoIcon6.Size = new System.Drawing.Size(48, 28);
            this.gpoIcon6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.gpoIcon6.TabIndex = 17;
            this.gpoIcon6.TabStop = false;
            this.gpoIcon6.Tag = "6";
            this.gpoIcon6.Click += new System.EventHandler(this.gpoIconP1_Click);
            // 
            // gpoIcon7
            // 
            this.gpoIcon7.Image = ((System.Drawing.Image)(resources.GetObject("gpoIcon7.Image")));
            this.gpoIcon7.Location = new System.Drawing.Point(125, 53);
            this.gpoIcon7.Name = "gpoIcon7";
            this.gpoIcon7.Size = new System.Drawing.Size(48, 28);
            this.gpoIcon7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.gpoIcon7.TabIndex = 19;
            this.gpoIcon7.TabStop = false;
            this.gpoIcon7.Tag = "7";
            this.gpoIcon7.Click += new System.EventHandler(this.gpoIconP1_Click);
            // 
            // gpoLabel7
            // 
            this.gpoLabel7.Location = new System.Drawing.Point(127, 33);
            this.gpoLabel7.Name = "gpoLabel7";
            this.gpoLabel7.Size = new System.Drawing.Size(46, 17);
            this.gpoLabel7.TabIndex = 18;
            this.gpoLabel7.Text = "6";
            this.gpoLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.gpoIcon1);
            this.groupBox3.Controls.Add(this.gpoLabel1);
            this.groupBox3.Controls.Add(this.gpoLabel2);
            this.groupBox3.Controls.Add(this.gpoIcon2);
            this.groupBox3.Controls.Add(this.gpoLabel3);
            this.groupBox3.Controls.Add(this.gpoIcon3);
            this.groupBox3.Controls.Add(this.gpoLabel4);
            this.groupBox3.Controls.Add(this.gpoIcon4);
            this.groupBox3.Location = new System.Drawing.Point(12, 25);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(223, 98);
            this.groupBox3.TabIndex = 22;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Port0";
            // 
            // gpoIcon1
            // 
            this.gpoIcon1.Image = ((System.Drawing.Image)(resources.GetObject("gpoIcon1.Image")));
            this.gpoIcon1.Location = new System.Drawing.Point(5, 53);
            this.gpoIcon1.Name = "gpoIcon1";
            this.gpoIcon1.Size = new System.Drawing.Size(48, 28);
            this.gpoIcon1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.gpoIcon1.TabIndex = 3;
            this.gpoIcon1.TabStop = false;
            this.gpoIcon1.Tag = "1";
            this.gpoIcon1.Click += new System.EventHandler(this.gpoIconP0_Click);
            // 
            // gpoLabel1
            // 
            this.gpoLabel1.Location = new System.Drawing.Point(7, 33);
            this.gpoLabel1.Name = "gpoLabel1";
            this.gpoLabel1.Size = new System.Drawing.Size(46, 17);
            this.gpoLabel1.TabIndex = 2;
            this.gpoLabel1.Text = "4";
            this.gpoLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gpoLabel2
            // 
            this.gpoLabel2.Location = new System.Drawing.Point(61, 33);
            this.gpoLabel2.Name = "gpoLabel2";
            this.gpoLabel2.Size = new System.Drawing.Size(46, 17);
            this.gpoLabel2.TabIndex = 4;
            this.gpoLabel2.Text = "5";
            this.gpoLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gpoIcon2
            // 
            this.gpoIcon2.Image = ((System.Drawing.Image)(resources.GetObject("gpoIcon2.Image")));
            this.gpoIcon2.Location = new System.Drawing.Point(59, 53);
            this.gpoIcon2.Name = "gpoIcon2";
            this.gpoIcon2.Size = new System.Drawing.Size(48, 28);
            this.gpoIcon2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.gpoIcon2.TabIndex = 5;
            this.gpoIcon2.TabStop = false;
            this.gpoIcon2.Tag = "2";
            this.gpoIcon2.Click += new System.EventHandler(this.gpoIconP0_Click);
            // 
            // gpoLabel3
            // 
            this.gpoLabel3.Location = new System.Drawing.Point(115, 33);
            this.gpoLabel3.Name = "gpoLabel3";
            this.gpoLabel3.Size = new System.Drawing.Size(46, 17);
            this.gpoLabel3.TabIndex = 6;
            this.gpoLabel3.Text = "6";
            this.gpoLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gpoIcon3
            // 
            this.gpoIcon3.Image = ((System.Drawing.Image)(resources.GetObject("gpoIcon3.Image")));
            this.gpoIcon3.Location = new System.Drawing.Point(113, 53);
            this.gpoIcon3.Name = "gpoIcon3";
            this.gpoIcon3.Size = new System.Drawing.Size(48, 28);
            this.gpoIcon3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.gpoIcon3.TabIndex = 7;
            this.gpoIcon3.TabStop = false;
            this.gpoIcon3.Tag = "3";
            this.gpoIcon3.Click += new System.EventHandler(this.gpoIconP0_Click);
            // 
            // gpoLabel4
            // 
            this.gpoLabel4.Location = new System.Drawing.Point(169, 33);
            this.gpoLabel4.Name = "gpoLabel4";
            this.gpoLabel4.Size = new System.Drawing.Size(46, 17);
            this.gpoLabel4.TabIndex = 8;
            this.gpoLabel4.Text = "7";
            this.gpoLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gpoIcon4
            // 
            this.gpoIcon4.Image = ((System.Drawing.Image)(resources.GetObject("gpoIcon4.Image")));
            this.gpoIcon4.Location = new System.Drawing.Point(167, 53);
            this.gpoIcon4.Name = "gpoIcon4";
            this.gpoIcon4.Size = new System.Drawing.Size(48, 28);
            this.gpoIcon4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.gpoIcon4.TabIndex = 9;
            this.gpoIcon4.TabStop = false;
            this.gpoIcon4.Tag = "4";
            this.gpoIcon4.Click += new System.EventHandler(this.gpoIconP0_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(449, 129);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 16);
            this.label4.TabIndex = 13;
            this.label4.Text = "High";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::TestUtility.Properties.Resources.switch_on;
            this.pictureBox4.Location = new System.Drawing.Point(413, 127);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(35, 21);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 12;
            this.pictureBox4.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(379, 129);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 16);
            this.label3.TabIndex = 11;
            this.label3.Text = "Low";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::TestUtility.Properties.Resources.switch_off;
            this.pictureBox3.Location = new System.Drawing.Point(343, 127);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(35, 21);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 10;
            this.pictureBox3.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox6);
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.pictureBox2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(493, 177);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "GPI";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.gpiLabel5);
            this.groupBox6.Controls.Add(this.gpiIcon5);
            this.groupBox6.Controls.Add(this.gpiLabel8);
            this.groupBox6.Controls.Add(this.gpiIcon6);
            this.groupBox6.Controls.Add(this.gpiIcon8);
            this.groupBox6.Controls.Add(this.gpiLabel6);
            this.groupBox6.Controls.Add(this.gpiLabel7);
            this.groupBox6.Controls.Add(this.gpiIcon7);
            this.groupBox6.Location = new System.Drawing.Point(241, 25);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(235, 100);
            this.groupBox6.TabIndex = 21;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Port1";
            // 
            // gpiLabel5
            // 
            this.gpiLabel5.Location = new System.Drawing.Point(6, 22);
            this.gpiLabel5.Name = "gpiLabel5";
            this.gpiLabel5.Size = new System.Drawing.Size(46, 17);
            this.gpiLabel5.TabIndex = 13;
            this.gpiLabel5.Text = "0";
            this.gpiLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gpiIcon5
            // 
            this.gpiIcon5.Image = global::TestUtility.Properties.Resources.green_light;
            this.gpiIcon5.Location = new System.Drawing.Point(4, 42);
            this.gpiIcon5.Name = "gpiIcon5";
            this.gpiIcon5.Size = new System.Drawing.Size(48, 48);
            this.gpiIcon5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.gpiIcon5.TabIndex = 12;
            this.gpiIcon5.TabStop = false;
            this.gpiIcon5.Tag = "";
            // 
            // gpiLabel8
            // 
            this.gpiLabel8.Location = new System.Drawing.Point(168, 22);
            this.gpiLabel8.Name = "gpiLabel8";
            this.gpiLabel8.Size = new System.Drawing.Size(46, 17);
            this.gpiLabel8.TabIndex = 19;
            this.gpiLabel8.Text = "3";
            this.gpiLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gpiIcon6
            // 
            this.gpiIcon6.Image = ((System.Drawing.Image)(resources.GetObject("gpiIcon6.Image")));
            this.gpiIcon6.Location = new System.Drawing.Point(58, 42);
            this.gpiIcon6.Name = "gpiIcon6";
            this.gpiIcon6.Size = new System.Drawing.Size(48, 48);
            this.gpiIcon6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.gpiIcon6.TabIndex = 14;
            this.gpiIcon6.TabStop = false;
            this.gpiIcon6.Tag = "";
            // 
            // gpiIcon8
            // 
            this.gpiIcon8.Image = ((System.Drawing.Image)(resources.GetObject("gpiIcon8.Image")));
            this.gpiIcon8.Location = new System.Drawing.Point(166, 42);
            this.gpiIcon8.Name = "gpiIcon8";
            this.gpiIcon8.Size = new System.Drawing.Size(48, 48);
            this.gpiIcon8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.gpiIcon8.TabIndex = 18;
            this.gpiIcon8.TabStop = false;
            this.gpiIcon8.Tag = "";
            // 
            // gpiLabel6
            // 
            this.gpiLabel6.Location = new System.Drawing.Point(60, 22);
            this.gpiLabel6.Name = "gpiLabel6";
            this.gpiLabel6.Size = new System.Drawing.Size(46, 17);
            this.gpiLabel6.TabIndex = 15;
            this.gpiLabel6.Text = "1";
            this.gpiLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gpiLabel7
            // 
            this.gpiLabel7.Location = new System.Drawing.Point(114, 22);
            this.gpiLabel7.Name = "gpiLabel7";
            this.gpiLabel7.Size = new System.Drawing.Size(46, 17);
            this.gpiLabel7.TabIndex = 17;
            this.gpiLabel7.Text = "2";
            this.gpiLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gpiIcon7
            // 
            this.gpiIcon7.Image = ((System.Drawing.Image)(resources.GetObject("gpiIcon7.Image")));
            this.gpiIcon7.Location = new System.Drawing.Point(112, 42);
            this.gpiIcon7.Name = "gpiIcon7";
            this.gpiIcon7.Size = new System.Drawing.Size(48, 48);
            this.gpiIcon7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.gpiIcon7.TabIndex = 16;
            this.gpiIcon7.TabStop = false;
            this.gpiIcon7.Tag = "";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.gpiLabel1);
            this.groupBox5.Controls.Add(this.gpiIcon1);
            this.groupBox5.Controls.Add(this.gpiIcon2);
            this.groupBox5.Controls.Add(this.gpiLabel2);
            this.groupBox5.Controls.Add(this.gpiIcon3);
            this.groupBox5.Controls.Add(this.gpiLabel3);
            this.groupBox5.Controls.Add(this.gpiIcon4);
            this.groupBox5.Controls.Add(this.gpiLabel4);
            this.groupBox5.Location = new System.Drawing.Point(12, 25);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(223, 100);
            this.groupBox5.TabIndex = 20;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Port0";
            // 
            // gpiLabel1
            // 
            this.gpiLabel1.Location = new System.Drawing.Point(7, 22);
            this.gpiLabel1.Name = "gpiLabel1";
            this.gpiLabel1.Size = new System.Drawing.Size(46, 17);
            this.gpiLabel1.TabIndex = 1;
            this.gpiLabel1.Text = "0";
            this.gpiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gpiIcon1
            // 
            this.gpiIcon1.Image = global::TestUtility.Properties.Resources.green_light;
            this.gpiIcon1.Location = new System.Drawing.Point(5, 42);
            this.gpiIcon1.Name = "gpiIcon1";
            this.gpiIcon1.Size = new System.Drawing.Size(48, 48);
            this.gpiIcon1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.gpiIcon1.TabIndex = 0;
            this.gpiIcon1.TabStop = false;
            this.gpiIcon1.Tag = "";
            // 
            // gpiIcon2
            // 
            this.gpiIcon2.Image = ((System.Drawing.Image)(resources.GetObject("gpiIcon2.Image")));
            this.gpiIcon2.Location = new System.Drawing.Point(59, 42);
            this.gpiIcon2.Name = "gpiIcon2";
            this.gpiIcon2.Size = new System.Drawing.Size(48, 48);
            this.gpiIcon2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.gpiIcon2.TabIndex = 2;
            this.gpiIcon2.TabStop = false;
            this.gpiIcon2.Tag = "";
            // 
            // gpiLabel2
            // 
            this.gpiLabel2.Location = new System.Drawing.Point(61, 22);
            this.gpiLabel2.Name = "gpiLabel2";
            this.gpiLabel2.Size = new System.Drawing.Size(46, 17);
            this.gpiLabel2.TabIndex = 3;
            this.gpiLabel2.Text = "1";
            this.gpiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gpiIcon3
            // 
            this.gpiIcon3.Image = ((System.Drawing.Image)(resources.GetObject("gpiIcon3.Image")));
            this.gpiIcon3.Location = new System.Drawing.Point(113, 42);
            this.gpiIcon3.Name = "gpiIcon3";
            this.gpiIcon3.Size = new System.Drawing.Size(48, 48);
            this.gpiIcon3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.gpiIcon3.TabIndex = 4;
            this.gpiIcon3.TabStop = false;
            this.gpiIcon3.Tag = "";
            // 
            // gpiLabel3
            // 
            this.gpiLabel3.Location = new System.Drawing.Point(115, 22);
            this.gpiLabel3.Name = "gpiLabel3";
            this.gpiLabel3.Size = new System.Drawing.Size(46, 17);
            this.gpiLabel3.TabIndex = 5;
            this.gpiLabel3.Text = "2";
            this.gpiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gpiIcon4
            // 
            this.gpiIcon4.Image = ((System.Drawing.Image)(resources.GetObject("gpiIcon4.Image")));
            this.gpiIcon4.Location = new System.Drawing.Point(167, 42);
            this.gpiIcon4.Name = "gpiIcon4";
            this.gpiIcon4.Size = new System.Drawing.Size(48, 48);
            this.gpiIcon4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.gpiIcon4.TabIndex = 6;
            this.gpiIcon4.TabStop = false;
            this.gpiIcon4.Tag = "";
            // 
            // gpiLabel4
            // 
            this.gpiLabel4.Location = new System.Drawing.Point(169, 22);
            this.gpiLabel4.Name = "gpiLabel4";
            this.gpiLabel4.Size = new System.Drawing.Size(46, 17);
            this.gpiLabel4.TabIndex = 7;
            this.gpiLabel4.Text = "3";
            this.gpiLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(443, 137);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 16);
            this.label2.TabIndex = 11;
            this.label2.Text = "High";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::TestUtility.Properties.Resources.red_light;
            this.pictureBox2.Location = new System.Drawing.Point(419, 131);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(25, 24);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 10;
            this.pictureBox2.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(382, 137);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 16);
            this.label1.TabIndex = 9;
            this.label1.Text = "Low";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::TestUtility.Properties.Resources.green_light;
            this.pictureBox1.Location = new System.Drawing.Point(358, 131);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(25, 24);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // gpiWorker
            // 
            this.gpiWorker.WorkerSupportsCancellation = true;
            this.gpiWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.gpiWorker_DoWork);
            // 
            // FormGPIO
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(493, 337);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGPIO";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GPIO TEST";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormGPIO_FormClosing);
            this.Shown += new System.EventHandler(this.FormGPIO_Shown);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpoIcon5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpoIcon8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpoIcon6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpoIcon7)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpoIcon1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpoIcon2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpoIcon3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpoIcon4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpiIcon5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpiIcon6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpiIcon8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpiIcon7)).EndInit();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpiIcon1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpiIcon2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpiIcon3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpiIcon4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.PictureBox gpoIcon4;
        private System.Windows.Forms.Label gpoLabel4;
        private System.Windows.Forms.PictureBox gpoIcon3;
        private System.Windows.Forms.Label gpoLabel3;
        private System.Windows.Forms.PictureBox gpoIcon2;
        private System.Windows.Forms.Label gpoLabel2;
        private System.Windows.Forms.PictureBox gpoIcon1;
        private System.Windows.Forms.Label gpoLabel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label gpiLabel4;
        private System.Windows.Forms.PictureBox gpiIcon4;
        private System.Windows.Forms.Label gpiLabel3;
        private System.Windows.Forms.PictureBox gpiIcon3;
        private System.Windows.Forms.Label gpiLabel2;
        private System.Windows.Forms.PictureBox gpiIcon2;
        private System.Windows.Forms.Label gpiLabel1;
        private System.Windows.Forms.PictureBox gpiIcon1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.ComponentModel.BackgroundWorker gpiWorker;
        private System.Windows.Forms.PictureBox gpoIcon8;
        private System.Windows.Forms.Label gpoLabel8;
        private System.Windows.Forms.PictureBox gpoIcon7;
        private System.Windows.Forms.Label gpoLabel7;
        private System.Windows.Forms.PictureBox gpoIcon6;
        private System.Windows.Forms.Label gpoLabel6;
        private System.Windows.Forms.PictureBox gpoIcon5;
        private System.Windows.Forms.Label gpoLabel5;
        private System.Windows.Forms.Label gpiLabel8;
        private System.Windows.Forms.PictureBox gpiIcon8;
        private System.Windows.Forms.Label gpiLabel7;
        private System.Windows.Forms.PictureBox gpiIcon7;
        private System.Windows.Forms.Label gpiLabel6;
        private System.Windows.Forms.PictureBox gpiIcon6;
        private System.Windows.Forms.Label gpiLabel5;
        private System.Windows.Forms.PictureBox gpiIcon5;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
    }
}
