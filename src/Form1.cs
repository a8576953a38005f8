/*
 * Plots two cosine waves, y = A·cos(W·x + F), and their sum, with arrowed axes, over a range the
 * user types in. Scroll bars set each wave's amplitude, angular frequency and phase, and
 * hScrollBar_Scroll turns their positions into fields. Paint redraws everything from those fields,
 * the colour panels, the width spinners and the check boxes. ex/ey and rzx/rzy convert between
 * world and pixel coordinates through the shared Xp..Yk range. While animation is on, the timer
 * moves the second wave's phase by 3 degrees per tick.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dudnienie
{
    public partial class Form1 : Form
    {
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel tLabelEkr;
        private ToolStripStatusLabel tLabelRzecz;
        private Panel panel1;
        private PictureBox pictureBox1;
        private Label labelA2;
        private Label labelA1;
        private GroupBox groupBox1;
        private HScrollBar hScrollBarA2;
        private HScrollBar hScrollBarA1;
        private GroupBox groupBox2;
        private HScrollBar hScrollBarW2;
        private HScrollBar hScrollBarW1;
        private Label labelW1;
        private Label labelW2;
        private GroupBox groupBox3;
        private HScrollBar hScrollBarF1;
        private Label labelF1;
        private CheckBox checkBox1;
        private Timer timer1;
        private GroupBox groupBox4;
        private Label label2;
        private ColorDialog colorDialog1;
        private Panel panelSin1;
        private NumericUpDown numericUpDownSin1;
        /// <summary>
        /// The world range is static, so every Form1 instance shares it. It starts at -1..1 until
        /// Form1_Load applies the text boxes' -5..5 and -2..2.
        /// </summary>
        private static double Xp = -1.0;
        private static double Xk = 1.0;
        private static double Yp = -1.0;
        private static double Yk = 1.0;

        private HScrollBar hScrollBarF2;
        private Label labelF2;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        private TextBox textBoxYk;
        private TextBox textBoxYp;
        private TextBox textBoxXk;
        private TextBox textBoxXp;
        private CheckBox checkBoxSin12;
        private CheckBox checkBoxSin2;
        private CheckBox checkBoxSin1;
        private Panel panelSin12;
        private Panel panelSin2;
        private NumericUpDown numericUpDownSin12;
        private NumericUpDown numericUpDownSin2;
        private Label label3;
        private Button button1;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Each wave has an amplitude, an angular frequency in radians per x unit, and a phase in
        /// radians. Paint reads these fields and never reads the scroll bars.
        /// </summary>
        private double A1;
        private double A2;
        private double W1;
        private double W2;
        private double F1;
        private double F2;

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            this.components = new System.ComponentModel.Container();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tLabelEkr = new System.Windows.Forms.ToolStripStatusLabel();
            this.tLabelRzecz = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.numericUpDownSin12 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownSin2 = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.panelSin12 = new System.Windows.Forms.Panel();
            this.panelSin2 = new System.Windows.Forms.Panel();
            this.checkBoxSin12 = new System.Windows.Forms.CheckBox();
            this.checkBoxSin2 = new System.Windows.Forms.CheckBox();
            this.checkBoxSin1 = new System.Windows.Forms.CheckBox();
            this.panelSin1 = new System.Windows.Forms.Panel();
            this.numericUpDownSin1 = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxYk = new System.Windows.Forms.TextBox();
            this.textBoxYp = new System.Windows.Forms.TextBox();
            this.textBoxXk = new System.Windows.Forms.TextBox();
            this.textBoxXp = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.hScrollBarF2 = new System.Windows.Forms.HScrollBar();
            this.labelF2 = new System.Windows.Forms.Label();
            this.hScrollBarA2 = new System.Windows.Forms.HScrollBar();
            this.hScrollBarW2 = new System.Windows.Forms.HScrollBar();
            this.labelA2 = new System.Windows.Forms.Label();
            this.labelW2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.hScrollBarF1 = new System.Windows.Forms.HScrollBar();
            this.labelF1 = new System.Windows.Forms.Label();
            this.hScrollBarA1 = new System.Windows.Forms.HScrollBar();
            this.labelA1 = new System.Windows.Forms.Label();
            this.hScrollBarW1 = new System.Windows.Forms.HScrollBar();
            this.labelW1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSin12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSin2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSin1)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tLabelEkr,
            this.tLabelRzecz});
            this.statusStrip1.Location = new System.Drawing.Point(0, 409);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(640, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tLabelEkr
            // 
            this.tLabelEkr.AutoSize = false;
            this.tLabelEkr.Name = "tLabelEkr";
            this.tLabelEkr.Size = new System.Drawing.Size(200, 17);
            this.tLabelEkr.Text = "(x,y)ekr = (100; 100)";
            this.tLabelEkr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tLabelRzecz
            // 
            this.tLabelRzecz.AutoSize = false;
            this.tLabelRzecz.Name = "tLabelRzecz";
            this.tLabelRzecz.Size = new System.Drawing.Size(200, 17);
            this.tLabelRzecz.Text = "(x,y)rzecz = (0,00; 0,00)";
            this.tLabelRzecz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(213, 409);
            this.panel1.TabIndex = 1;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(126, 279);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 21);
            this.button1.TabIndex = 9;
            this.button1.Text = "O programie";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.numericUpDownSin12);
            this.groupBox4.Controls.Add(this.numericUpDownSin2);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.panelSin12);
            this.groupBox4.Controls.Add(this.panelSin2);
            this.groupBox4.Controls.Add(this.checkBoxSin12);
            this.groupBox4.Controls.Add(this.checkBoxSin2);
            this.groupBox4.Controls.Add(this.checkBoxSin1);
            this.groupBox4.Controls.Add(this.panelSin1);
            this.groupBox4.Controls.Add(this.numericUpDownSin1);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Location = new System.Drawing.Point(9, 302);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(198, 97);
            this.groupBox4.TabIndex = 8;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Wykres";
            // 
            // numericUpDownSin12
            // 
            this.numericUpDownSin12.Location = new System.Drawing.Point(123, 72);
            this.numericUpDownSin12.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownSin12.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownSin12.Name = "numericUpDownSin12";
            this.numericUpDownSin12.Size = new System.Drawing.Size(38, 20);
            this.numericUpDownSin12.TabIndex = 19;
            this.numericUpDownSin12.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownSin12.ValueChanged += new System.EventHandler(this.pictureBox1_Resize);
            // 
            // numericUpDownSin2
            // 
            this.numericUpDownSin2.Location = new System.Drawing.Point(123, 51);
            this.numericUpDownSin2.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownSin2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownSin2.Name = "numericUpDownSin2";
            this.numericUpDownSin2.Size = new System.Drawing.Size(38, 20);
            this.numericUpDownSin2.TabIndex = 18;
            this.numericUpDownSin2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownSin2.ValueChanged += new System.EventHandler(this.pictureBox1_Resize);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(87, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "kolor";
            // 
            // panelSin12
            // 
            this.panelSin12.BackColor = System.Drawing.Color.Blue;
            this.panelSin12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelSin12.Location = new System.Drawing.Point(85, 72);
            this.panelSin12.Name = "panelSin12";
            this.panelSin12.Size = new System.Drawing.Size(32, 18);
            this.panelSin12.TabIndex = 16;
            this.panelSin12.Click += new System.EventHandler(this.panel_Click);
            // 
            // panelSin2
            // 
            this.panelSin2.BackColor = System.Drawing.Color.Blue;
            this.panelSin2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelSin2.Location = new System.Drawing.Point(85, 52);
            this.panelSin2.Name = "panelSin2";
            this.panelSin2.Size = new System.Drawing.Size(32, 18);
            this.panelSin2.TabIndex = 15;
            this.panelSin2.Click += new System.EventHandler(this.panel_Click);
            // 
            // checkBoxSin12
            // 
            this.checkBoxSin12.AutoSize = true;
            this.checkBoxSin12.Checked = true;
            this.checkBoxSin12.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSin12.Location = new System.Drawing.Point(10, 73);
            this.checkBoxSin12.Name = "checkBoxSin12";
            this.checkBoxSin12.Size = new System.Drawing.Size(74, 17);
            this.checkBoxSin12.TabIndex = 14;
            this.checkBoxSin12.Text = "suma 2 fal";
            this.checkBoxSin12.UseVisualStyleBackColor = true;
            this.checkBoxSin12.CheckedChanged += new System.EventHandler(this.pictureBox1_Resize);
            // 
            // checkBoxSin2
            // 
            this.checkBoxSin2.AutoSize = true;
            this.checkBoxSin2.Checked = true;
            this.checkBoxSin2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSin2.Location = new System.Drawing.Point(10, 55);
            this.checkBoxSin2.Name = "checkBoxSin2";
            this.checkBoxSin2.Size = new System.Drawing.Size(52, 17);
            this.checkBoxSin2.TabIndex = 13;
            this.checkBoxSin2.Text = "fala 2";
            this.checkBoxSin2.UseVisualStyleBackColor = true;
            this.checkBoxSin2.CheckedChanged += new System.EventHandler(this.pictureBox1_Resize);
            // 
            // checkBoxSin1
            // 
            this.checkBoxSin1.AutoSize = true;
            this.checkBoxSin1.Checked = true;
            this.checkBoxSin1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSin1.Location = new System.Drawing.Point(10, 34);
            this.checkBoxSin1.Name = "checkBoxSin1";
            this.checkBoxSin1.Size = new System.Drawing.Size(52, 17);
            this.checkBoxSin1.TabIndex = 12;
            this.checkBoxSin1.Text = "fala 1";
            this.checkBoxSin1.UseVisualStyleBackColor = true;
            this.checkBoxSin1.CheckedChanged += new System.EventHandler(this.pictureBox1_Resize);
            // 
            // panelSin1
            // 
            this.panelSin1.BackColor = System.Drawing.Color.Blue;
            this.panelSin1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelSin1.Location = new System.Drawing.Point(85, 32);
            this.panelSin1.Name = "panelSin1";
            this.panelSin1.Size = new System.Drawing.Size(32, 18);
            this.panelSin1.TabIndex = 11;
            this.panelSin1.Click += new System.EventHandler(this.panel_Click);
            // 
            // numericUpDownSin1
            // 
            this.numericUpDownSin1.Location = new System.Drawing.Point(123, 30);
            this.numericUpDownSin1.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownSin1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownSin1.Name = "numericUpDownSin1";
            this.numericUpDownSin1.Size = new System.Drawing.Size(38, 20);
            this.numericUpDownSin1.TabIndex = 10;
            this.numericUpDownSin1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownSin1.ValueChanged += new System.EventHandler(this.pictureBox1_Resize);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(120, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "grubość";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox1.Location = new System.Drawing.Point(12, 279);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(91, 20);
            this.checkBox1.TabIndex = 6;
            this.checkBox1.Text = "Animacja";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.textBoxYk);
            this.groupBox3.Controls.Add(this.textBoxYp);
            this.groupBox3.Controls.Add(this.textBoxXk);
            this.groupBox3.Controls.Add(this.textBoxXp);
            this.groupBox3.Location = new System.Drawing.Point(9, 8);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(198, 72);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Zakres";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(11, 47);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(26, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "Yp=";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(107, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(26, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Yk=";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(106, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(26, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Xk=";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Xp=";
            // 
            // textBoxYk
            // 
            this.textBoxYk.Location = new System.Drawing.Point(138, 44);
            this.textBoxYk.Name = "textBoxYk";
            this.textBoxYk.Size = new System.Drawing.Size(50, 20);
            this.textBoxYk.TabIndex = 3;
            this.textBoxYk.Text = "2";
            this.textBoxYk.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBoxYp
            // 
            this.textBoxYp.Location = new System.Drawing.Point(41, 44);
            this.textBoxYp.Name = "textBoxYp";
            this.textBoxYp.Size = new System.Drawing.Size(50, 20);
            this.textBoxYp.TabIndex = 2;
            this.textBoxYp.Text = "-2";
            this.textBoxYp.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBoxXk
            // 
            this.textBoxXk.Location = new System.Drawing.Point(139, 18);
            this.textBoxXk.Name = "textBoxXk";
            this.textBoxXk.Size = new System.Drawing.Size(50, 20);
            this.textBoxXk.TabIndex = 1;
            this.textBoxXk.Text = "5";
            this.textBoxXk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxXk_KeyDown);
            this.textBoxXk.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBoxXp
            // 
            this.textBoxXp.Location = new System.Drawing.Point(41, 19);
            this.textBoxXp.Name = "textBoxXp";
            this.textBoxXp.Size = new System.Drawing.Size(50, 20);
            this.textBoxXp.TabIndex = 0;
            this.textBoxXp.Text = "-5";
            this.textBoxXp.TextChanged += new System.EventHandler(this.textBoxXp_TextChanged);
            this.textBoxXp.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.hScrollBarF2);
            this.groupBox2.Controls.Add(this.labelF2);
            this.groupBox2.Controls.Add(this.hScrollBarA2);
            this.groupBox2.Controls.Add(this.hScrollBarW2);
            this.groupBox2.Controls.Add(this.labelA2);
            this.groupBox2.Controls.Add(this.labelW2);
            this.groupBox2.Location = new System.Drawing.Point(9, 186);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(198, 87);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Parametry drugiej fali";
            // 
            // hScrollBarF2
            // 
            this.hScrollBarF2.Location = new System.Drawing.Point(65, 60);
            this.hScrollBarF2.Maximum = 360;
            this.hScrollBarF2.Name = "hScrollBarF2";
            this.hScrollBarF2.Size = new System.Drawing.Size(127, 16);
            this.hScrollBarF2.TabIndex = 5;
            this.hScrollBarF2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar_Scroll);
            // 
            // labelF2
            // 
            this.labelF2.AutoSize = true;
            this.labelF2.Location = new System.Drawing.Point(4, 60);
            this.labelF2.Name = "labelF2";
            this.labelF2.Size = new System.Drawing.Size(34, 13);
            this.labelF2.TabIndex = 4;
            this.labelF2.Text = "F2= 0";
            // 
            // hScrollBarA2
            // 
            this.hScrollBarA2.Location = new System.Drawing.Point(65, 16);
            this.hScrollBarA2.Maximum = 500;
            this.hScrollBarA2.Name = "hScrollBarA2";
            this.hScrollBarA2.Size = new System.Drawing.Size(127, 16);
            this.hScrollBarA2.TabIndex = 3;
            this.hScrollBarA2.Value = 100;
            this.hScrollBarA2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar_Scroll);
            // 
            // hScrollBarW2
            // 
            this.hScrollBarW2.Location = new System.Drawing.Point(65, 38);
            this.hScrollBarW2.Maximum = 200;
            this.hScrollBarW2.Name = "hScrollBarW2";
            this.hScrollBarW2.Size = new System.Drawing.Size(127, 16);
            this.hScrollBarW2.TabIndex = 3;
            this.hScrollBarW2.Value = 98;
            this.hScrollBarW2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar_Scroll);
            // 
            // labelA2
            // 
            this.labelA2.AutoSize = true;
            this.labelA2.Location = new System.Drawing.Point(4, 17);
            this.labelA2.Name = "labelA2";
            this.labelA2.Size = new System.Drawing.Size(53, 13);
            this.labelA2.TabIndex = 1;
            this.labelA2.Text = "A2 = 1,00";
            // 
            // labelW2
            // 
            this.labelW2.AutoSize = true;
            this.labelW2.Location = new System.Drawing.Point(4, 38);
            this.labelW2.Name = "labelW2";
            this.labelW2.Size = new System.Drawing.Size(57, 13);
            this.labelW2.TabIndex = 1;
            this.labelW2.Text = "W2 = 9,80";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.hScrollBarF1);
            this.groupBox1.Controls.Add(this.labelF1);
            this.groupBox1.Controls.Add(this.hScrollBarA1);
            this.groupBox1.Controls.Add(this.labelA1);
            this.groupBox1.Controls.Add(this.hScrollBarW1);
            this.groupBox1.Controls.Add(this.labelW1);
            this.groupBox1.Location = new System.Drawing.Point(9, 84);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(198, 98);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Parametry pierwszej fali";
            // 
            // hScrollBarF1
            // 
            this.hScrollBarF1.Location = new System.Drawing.Point(65, 64);
            this.hScrollBarF1.Maximum = 360;
            this.hScrollBarF1.Name = "hScrollBarF1";
            this.hScrollBarF1.Size = new System.Drawing.Size(127, 16);
            this.hScrollBarF1.TabIndex = 2;
            this.hScrollBarF1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar_Scroll);
            // 
            // labelF1
            // 
            this.labelF1.AutoSize = true;
            this.labelF1.Location = new System.Drawing.Point(5, 66);
            this.labelF1.Name = "labelF1";
            this.labelF1.Size = new System.Drawing.Size(37, 13);
            this.labelF1.TabIndex = 0;
            this.labelF1.Text = "F1 = 0";
            // 
            // hScrollBarA1
            // 
            this.hScrollBarA1.Location = new System.Drawing.Point(65, 18);
            this.hScrollBarA1.Maximum = 500;
            this.hScrollBarA1.Name = "hScrollBarA1";
            this.hScrollBarA1.Size = new System.Drawing.Size(127, 16);
            this.hScrollBarA1.TabIndex = 2;
            this.hScrollBarA1.Value = 100;
            this.hScrollBarA1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar_Scroll);
            // 
            // labelA1
            // 
            this.labelA1.AutoSize = true;
            this.labelA1.Location = new System.Drawing.Point(4, 20);
            this.labelA1.Name = "labelA1";
            this.labelA1.Size = new System.Drawing.Size(53, 13);
            this.labelA1.TabIndex = 0;
            this.labelA1.Text = "A1 = 1,00";
            // 
            // hScrollBarW1
            // 
            this.hScrollBarW1.Location = new System.Drawing.Point(65, 40);
            this.hScrollBarW1.Maximum = 200;
            this.hScrollBarW1.Name = "hScrollBarW1";
            this.hScrollBarW1.Size = new System.Drawing.Size(127, 16);
            this.hScrollBarW1.TabIndex = 2;
            this.hScrollBarW1.Value = 91;
            this.hScrollBarW1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar_Scroll);
            // 
            // labelW1
            // 
            this.labelW1.AutoSize = true;
            this.labelW1.Location = new System.Drawing.Point(4, 42);
            this.labelW1.Name = "labelW1";
            this.labelW1.Size = new System.Drawing.Size(57, 13);
            this.labelW1.TabIndex = 0;
            this.labelW1.Text = "W1 = 9,10";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(213, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(427, 409);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox1.Resize += new System.EventHandler(this.pictureBox1_Resize);
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // timer1
            // 
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 431);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Name = "Form1";
            this.Text = "Dudnienie";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSin12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSin2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSin1)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Przelicznik

        /// <summary>
        /// Maps world x linearly to a pixel column, so Xp goes to 0 and Xk to the width. For
        /// example, with -5..5 and a width of 427, x = 0 gives 0.5·427 = 213.5, which the cast
        /// truncates to 213.
        /// </summary>
        private int ex(double x)
        {
            return (int)(((x - Xp) / (Xk - Xp)) * pictureBox1.Width);
        }
        /// <summary>
        /// Inverted because pixel y grows downward, so Yk goes to 0 and Yp to the height. With
        /// -2..2 and a height of 409, y = 1 gives (2-1)/4·409 = 102.25, which becomes 102.
        /// </summary>
        private int ey(double y)
        {
            return (int)(((Yk - y) / (Yk - Yp)) * pictureBox1.Height);
        }
        /// <summary>
        /// rzx and rzy invert ex and ey without truncating. With -5..5 and a width of 427, pixel
        /// 213 maps to -5 + 10·213/427 ≈ -0.01.
        /// </summary>
        private double rzx(double x)
        {
            return Xp + (Xk - Xp) * x / pictureBox1.Width;
        }
        private double rzy(double y)
        {
            return Yk - (Yk - Yp) * y / pictureBox1.Height;
        }

        #endregion


        /// <summary>
        /// These values match the scroll bars' starting positions (for example W1: 91·0.1), so the
        /// designer's labels already fit. The panel colours here replace the designer's blue.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            A1 = 1.0;
            A2 = 1.0;
            W1 = 9.10;
            W2 = 9.80;
            F1 = 0.0;
            F2 = 0.0;
            panelSin1.BackColor = Color.Blue;
            panelSin2.BackColor = Color.Green;
            panelSin12.BackColor = Color.FromArgb(128, 0, 0);

            // Loads the range from the boxes and triggers the first repaint.
            textBox_Leave(sender, e);
        }

        /// <summary>
        /// All six bars share this handler, so all parameters are recomputed whichever bar moved. A
        /// is in hundredths (Maximum 500 gives 5), W is in tenths (200 gives 20), and F is in
        /// degrees converted to radians.
        /// </summary>
        private void hScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            A1 = 0.01 * hScrollBarA1.Value;
            A2 = 0.01 * hScrollBarA2.Value;
            W1 = 0.1 * hScrollBarW1.Value;
            W2 = 0.1 * hScrollBarW2.Value;
            F1 = hScrollBarF1.Value * Math.PI / 180;
            F2 = hScrollBarF2.Value * Math.PI / 180;

            labelA1.Text = "A1 = " + A1.ToString("F2");
            labelA2.Text = "A2 = " + A2.ToString("F2");
            labelW1.Text = "W1 = " + W1.ToString("F2");
            labelW2.Text = "W2 = " + W2.ToString("F2");
            // Phases are shown converted back to whole degrees.
            labelF1.Text = "F1 = " + (F1 * 180.0 / Math.PI).ToString("F0");
            labelF2.Text = "F2 = " + (F2 * 180 / Math.PI).ToString("F0");

            pictureBox1.Invalidate();
        }

        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(Color.White);
            Pen pen = new Pen(Color.Black);
            pen.EndCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
            g.DrawLine(pen, ex(Xp), ey(0), ex(Xk), ey(0));
            g.DrawLine(pen, ex(0), ey(Yp), ex(0), ey(Yk));

            // Each curve is a polyline of segments about one pixel column wide, because dX is the
            // world width divided by the pixel width. The first pass draws a flat stub from Xp -
            // dX to Xp. The loop stops before Xk, and x gathers floating-point error as dX is
            // added.
            pen.EndCap = System.Drawing.Drawing2D.LineCap.NoAnchor;
            // The spinners allow 1..10, which is used as the pen width.
            pen.Width = (int)numericUpDownSin1.Value;
            pen.Color = panelSin1.BackColor;
            double dX = (Xk - Xp) / pictureBox1.Width;
            double y1 = A1 * Math.Cos(W1 * Xp + F1);
            if (checkBoxSin1.Checked)
            {
                for (double x = Xp; x < Xk; x = x + dX)
                {
                    double yA = y1;
                    y1 = A1 * Math.Cos(W1 * x + F1);
                    g.DrawLine(pen, ex(x - dX), ey(yA), ex(x), ey(y1));
                }
            }

            pen.Width = (int)numericUpDownSin2.Value;
            pen.Color = panelSin2.BackColor;
            y1 = A2 * Math.Cos(W2 * Xp + F2);
            if (checkBoxSin2.Checked)
            {
                for (double x = Xp; x < Xk; x = x + dX)
                {
                    double yA = y1;
                    y1 = A2 * Math.Cos(W2 * x + F2);
                    g.DrawLine(pen, ex(x - dX), ey(yA), ex(x), ey(y1));
                }
            }

            pen.Width = (int)numericUpDownSin12.Value;
            pen.Color = panelSin12.BackColor;
            // The sum shows the beats. With W1 = 9.1 and W2 = 9.8, the envelope repeats every
            // 2π/0.7 ≈ 8.98 x units.
            y1 = A1 * Math.Cos(W1 * Xp + F1) + A2 * Math.Cos(W2 * Xp + F2);
            if (checkBoxSin12.Checked)
            {
                for (double x = Xp; x < Xk; x = x + dX)
                {
                    double yA = y1;
                    y1 = A1 * Math.Cos(W1 * x + F1) + A2 * Math.Cos(W2 * x + F2);
                    g.DrawLine(pen, ex(x - dX), ey(yA), ex(x), ey(y1));
                }
            }
            // One pen is reused for the axes and all three curves, so it is disposed only once, at
            // the end.
            pen.Dispose();
        }

        /// <summary>
        /// The resize event, the spinners and the check boxes share this handler. Paint reads their
        /// state, so a repaint is all each needs.
        /// </summary>
        private void pictureBox1_Resize(object sender, EventArgs e)
        {
            pictureBox1.Invalidate();
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            // Shows the raw pixel position and its world coordinates from rzx and rzy.
            tLabelEkr.Text = "(x,y)ekr = (" + e.X + "; " + e.Y + ")";
            tLabelRzecz.Text = "(x,y)rzecz = (" + rzx(e.X).ToString("F2") + "; " + rzy(e.Y).ToString("F2") + ")";
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // The timer ticks every 10 ms, but only while the box is checked.
            timer1.Enabled = checkBox1.Checked;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Wraps modulo Maximum (360), so 358 + 3 gives 1. Setting Value from code does not
            // raise Scroll, so F2 and its label are updated here.
            hScrollBarF2.Value = (hScrollBarF2.Value + 3) % hScrollBarF2.Maximum;
            F2 = hScrollBarF2.Value * Math.PI / 180;

            labelF2.Text = "F2 = " + (F2 * 180 / Math.PI).ToString("F0");
            pictureBox1.Invalidate();

        }

        /// <summary>
        /// The three colour panels share this handler, and sender tells which one was clicked.
        /// Paint takes each curve's colour from its panel's BackColor. Cancelling the dialog keeps
        /// the old colour.
        /// </summary>
        private void panel_Click(object sender, EventArgs e)
        {
            Panel panel = (Panel)sender;
            colorDialog1.Color = panel.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                panel.BackColor = colorDialog1.Color;
            }
            pictureBox1.Invalidate();
        }

        private void textBoxXp_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox_Leave(object sender, EventArgs e)
        {
            // Reads the range in the current culture, as the labels show numbers. An empty box, a
            // non-number or equal ends (ex and ey divide by Xk - Xp and Yk - Yp) keep the range in
            // force, and the boxes show it again.
            double xp, xk, yp, yk;
            if (double.TryParse(textBoxXp.Text, out xp) && double.TryParse(textBoxXk.Text, out xk)
                && double.TryParse(textBoxYp.Text, out yp) && double.TryParse(textBoxYk.Text, out yk)
                && xk != xp && yk != yp)
            {
                // All four ends are assigned together only after every check passes, so the range
                // is never half updated.
                Xp = xp;
                Xk = xk;
                Yp = yp;
                Yk = yk;
            }
            else
            {
                // ToString uses the current culture, the same one TryParse reads with.
                textBoxXp.Text = Xp.ToString();
                textBoxXk.Text = Xk.ToString();
                textBoxYp.Text = Yp.ToString();
                textBoxYk.Text = Yk.ToString();
            }
            pictureBox1.Invalidate();
        }

        private void textBoxXk_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter applies the range without leaving the box.
            if (e.KeyCode == Keys.Enter)
            {
                textBox_Leave(sender, new EventArgs());
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Form2 dlg2 = new Form2();
            dlg2.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            dlg2.Dispose();
        }
    }
}
