namespace Physio
{
    partial class Form1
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

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            trayIcon = new System.Windows.Forms.NotifyIcon(components);
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            menuSetOptions = new System.Windows.Forms.ToolStripMenuItem();
            menuPause = new System.Windows.Forms.ToolStripMenuItem();
            menuExit = new System.Windows.Forms.ToolStripMenuItem();
            timer = new System.Windows.Forms.Timer(components);
            label1 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            txtTextToDisplay = new System.Windows.Forms.TextBox();
            btOk = new System.Windows.Forms.Button();
            btTestSound = new System.Windows.Forms.Button();
            groupBox1 = new System.Windows.Forms.GroupBox();
            btSelectSoundFile = new System.Windows.Forms.Button();
            txtSoundFile = new System.Windows.Forms.TextBox();
            radioButton2 = new System.Windows.Forms.RadioButton();
            radioButton1 = new System.Windows.Forms.RadioButton();
            numTimeDelay = new System.Windows.Forms.NumericUpDown();
            cbAutoStart = new System.Windows.Forms.CheckBox();
            panel1 = new System.Windows.Forms.Panel();
            progressBar = new System.Windows.Forms.ProgressBar();
            lbTimeToGo = new System.Windows.Forms.Label();
            refreshTimer = new System.Windows.Forms.Timer(components);
            btReset = new System.Windows.Forms.Button();
            btExit = new System.Windows.Forms.Button();
            lbOk = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            lbExit = new System.Windows.Forms.Label();
            panel2 = new System.Windows.Forms.Panel();
            panel3 = new System.Windows.Forms.Panel();
            panel4 = new System.Windows.Forms.Panel();
            cbPause = new System.Windows.Forms.CheckBox();
            llHelp = new System.Windows.Forms.LinkLabel();
            contextMenuStrip1.SuspendLayout();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numTimeDelay).BeginInit();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            panel4.SuspendLayout();
            SuspendLayout();
            // 
            // trayIcon
            // 
            trayIcon.ContextMenuStrip = contextMenuStrip1;
            trayIcon.Icon = (System.Drawing.Icon)resources.GetObject("trayIcon.Icon");
            trayIcon.Text = "Physio";
            trayIcon.Visible = true;
            trayIcon.MouseClick += TrayIcon_MouseClick;
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { menuSetOptions, menuPause, menuExit });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(117, 70);
            // 
            // menuSetOptions
            // 
            menuSetOptions.Name = "menuSetOptions";
            menuSetOptions.Size = new System.Drawing.Size(116, 22);
            menuSetOptions.Text = "Options";
            menuSetOptions.Click += menuSetOptions_Click;
            // 
            // menuPause
            // 
            menuPause.Name = "menuPause";
            menuPause.Size = new System.Drawing.Size(116, 22);
            menuPause.Text = "Pause";
            menuPause.Click += menuPause_Click;
            // 
            // menuExit
            // 
            menuExit.Name = "menuExit";
            menuExit.Size = new System.Drawing.Size(116, 22);
            menuExit.Text = "Exit";
            menuExit.ToolTipText = "Exit Physio";
            menuExit.Click += menuExit_Click;
            // 
            // timer
            // 
            timer.Interval = 100000;
            timer.Tick += TimerAction;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(28, 60);
            label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(107, 21);
            label1.TabIndex = 3;
            label1.Text = "Text to display";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(28, 19);
            label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(155, 21);
            label3.TabIndex = 1;
            label3.Text = "Time delay (minutes)";
            // 
            // txtTextToDisplay
            // 
            txtTextToDisplay.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtTextToDisplay.Location = new System.Drawing.Point(230, 54);
            txtTextToDisplay.Margin = new System.Windows.Forms.Padding(4);
            txtTextToDisplay.Name = "txtTextToDisplay";
            txtTextToDisplay.Size = new System.Drawing.Size(419, 29);
            txtTextToDisplay.TabIndex = 4;
            txtTextToDisplay.Text = "Get up and stretch!";
            // 
            // btOk
            // 
            btOk.Location = new System.Drawing.Point(20, 4);
            btOk.Margin = new System.Windows.Forms.Padding(4);
            btOk.Name = "btOk";
            btOk.Size = new System.Drawing.Size(82, 32);
            btOk.TabIndex = 7;
            btOk.Text = "Ok";
            btOk.UseVisualStyleBackColor = true;
            btOk.Click += btOk_Click;
            // 
            // btTestSound
            // 
            btTestSound.Location = new System.Drawing.Point(23, 103);
            btTestSound.Margin = new System.Windows.Forms.Padding(4);
            btTestSound.Name = "btTestSound";
            btTestSound.Size = new System.Drawing.Size(96, 32);
            btTestSound.TabIndex = 4;
            btTestSound.Text = "Test";
            btTestSound.UseVisualStyleBackColor = true;
            btTestSound.Click += btTestSound_Click;
            // 
            // groupBox1
            // 
            groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox1.Controls.Add(btSelectSoundFile);
            groupBox1.Controls.Add(txtSoundFile);
            groupBox1.Controls.Add(btTestSound);
            groupBox1.Controls.Add(radioButton2);
            groupBox1.Controls.Add(radioButton1);
            groupBox1.Location = new System.Drawing.Point(13, 89);
            groupBox1.Margin = new System.Windows.Forms.Padding(4);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new System.Windows.Forms.Padding(4);
            groupBox1.Size = new System.Drawing.Size(635, 147);
            groupBox1.TabIndex = 5;
            groupBox1.TabStop = false;
            groupBox1.Text = "Sound";
            // 
            // btSelectSoundFile
            // 
            btSelectSoundFile.Enabled = false;
            btSelectSoundFile.Location = new System.Drawing.Point(128, 58);
            btSelectSoundFile.Margin = new System.Windows.Forms.Padding(4);
            btSelectSoundFile.Name = "btSelectSoundFile";
            btSelectSoundFile.Size = new System.Drawing.Size(49, 32);
            btSelectSoundFile.TabIndex = 2;
            btSelectSoundFile.Text = "...";
            btSelectSoundFile.UseVisualStyleBackColor = true;
            btSelectSoundFile.Click += btSelectSoundFile_Click;
            // 
            // txtSoundFile
            // 
            txtSoundFile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtSoundFile.Enabled = false;
            txtSoundFile.Location = new System.Drawing.Point(185, 61);
            txtSoundFile.Margin = new System.Windows.Forms.Padding(4);
            txtSoundFile.Name = "txtSoundFile";
            txtSoundFile.Size = new System.Drawing.Size(442, 29);
            txtSoundFile.TabIndex = 3;
            // 
            // radioButton2
            // 
            radioButton2.AutoSize = true;
            radioButton2.Location = new System.Drawing.Point(23, 62);
            radioButton2.Margin = new System.Windows.Forms.Padding(4);
            radioButton2.Name = "radioButton2";
            radioButton2.Size = new System.Drawing.Size(85, 25);
            radioButton2.TabIndex = 1;
            radioButton2.Text = "Custom:";
            radioButton2.UseVisualStyleBackColor = true;
            radioButton2.CheckedChanged += radioButton2_CheckedChanged;
            // 
            // radioButton1
            // 
            radioButton1.AutoSize = true;
            radioButton1.Checked = true;
            radioButton1.Location = new System.Drawing.Point(23, 29);
            radioButton1.Margin = new System.Windows.Forms.Padding(4);
            radioButton1.Name = "radioButton1";
            radioButton1.Size = new System.Drawing.Size(117, 25);
            radioButton1.TabIndex = 0;
            radioButton1.TabStop = true;
            radioButton1.Text = "System Beep";
            radioButton1.UseVisualStyleBackColor = true;
            // 
            // numTimeDelay
            // 
            numTimeDelay.Location = new System.Drawing.Point(230, 19);
            numTimeDelay.Margin = new System.Windows.Forms.Padding(4);
            numTimeDelay.Maximum = new decimal(new int[] { 1440, 0, 0, 0 });
            numTimeDelay.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numTimeDelay.Name = "numTimeDelay";
            numTimeDelay.Size = new System.Drawing.Size(154, 29);
            numTimeDelay.TabIndex = 2;
            numTimeDelay.Value = new decimal(new int[] { 3, 0, 0, 0 });
            numTimeDelay.ValueChanged += numTimeDelay_ValueChanged;
            // 
            // cbAutoStart
            // 
            cbAutoStart.AutoSize = true;
            cbAutoStart.Location = new System.Drawing.Point(28, 245);
            cbAutoStart.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            cbAutoStart.Name = "cbAutoStart";
            cbAutoStart.Size = new System.Drawing.Size(477, 25);
            cbAutoStart.TabIndex = 6;
            cbAutoStart.Text = "Start Physio automatically every time you turn on your computer";
            cbAutoStart.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            panel1.Controls.Add(progressBar);
            panel1.Controls.Add(lbTimeToGo);
            panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel1.Location = new System.Drawing.Point(0, 375);
            panel1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(662, 37);
            panel1.TabIndex = 0;
            // 
            // progressBar
            // 
            progressBar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            progressBar.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            progressBar.Location = new System.Drawing.Point(89, 8);
            progressBar.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            progressBar.Name = "progressBar";
            progressBar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            progressBar.Size = new System.Drawing.Size(561, 19);
            progressBar.TabIndex = 1;
            progressBar.Value = 10;
            // 
            // lbTimeToGo
            // 
            lbTimeToGo.AutoSize = true;
            lbTimeToGo.Font = new System.Drawing.Font("Segoe UI", 12F);
            lbTimeToGo.Location = new System.Drawing.Point(10, 8);
            lbTimeToGo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lbTimeToGo.Name = "lbTimeToGo";
            lbTimeToGo.Size = new System.Drawing.Size(52, 21);
            lbTimeToGo.TabIndex = 1;
            lbTimeToGo.Text = "label2";
            // 
            // refreshTimer
            // 
            refreshTimer.Interval = 250;
            refreshTimer.Tick += refreshTimer_Tick;
            // 
            // btReset
            // 
            btReset.Location = new System.Drawing.Point(24, 4);
            btReset.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            btReset.Name = "btReset";
            btReset.Size = new System.Drawing.Size(82, 32);
            btReset.TabIndex = 8;
            btReset.Text = "Reset";
            btReset.UseVisualStyleBackColor = true;
            btReset.Click += btReset_Click;
            // 
            // btExit
            // 
            btExit.Location = new System.Drawing.Point(24, 4);
            btExit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            btExit.Name = "btExit";
            btExit.Size = new System.Drawing.Size(82, 32);
            btExit.TabIndex = 9;
            btExit.Text = "Exit";
            btExit.UseVisualStyleBackColor = true;
            btExit.Click += menuExit_Click;
            // 
            // lbOk
            // 
            lbOk.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lbOk.Font = new System.Drawing.Font("Segoe UI", 10F);
            lbOk.Location = new System.Drawing.Point(2, 40);
            lbOk.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lbOk.Name = "lbOk";
            lbOk.Size = new System.Drawing.Size(123, 23);
            lbOk.TabIndex = 10;
            lbOk.Text = "Close this form";
            lbOk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            label2.Font = new System.Drawing.Font("Segoe UI", 10F);
            label2.Location = new System.Drawing.Point(2, 40);
            label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(122, 23);
            label2.TabIndex = 11;
            label2.Text = "Restart the timer from zero";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbExit
            // 
            lbExit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lbExit.Font = new System.Drawing.Font("Segoe UI", 10F);
            lbExit.Location = new System.Drawing.Point(2, 39);
            lbExit.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lbExit.Name = "lbExit";
            lbExit.Size = new System.Drawing.Size(122, 23);
            lbExit.TabIndex = 12;
            lbExit.Text = "Exit Physio";
            lbExit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.SystemColors.ControlLight;
            panel2.Controls.Add(btOk);
            panel2.Controls.Add(lbOk);
            panel2.Location = new System.Drawing.Point(28, 286);
            panel2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(126, 77);
            panel2.TabIndex = 13;
            // 
            // panel3
            // 
            panel3.BackColor = System.Drawing.SystemColors.ControlLight;
            panel3.Controls.Add(btReset);
            panel3.Controls.Add(label2);
            panel3.Location = new System.Drawing.Point(171, 286);
            panel3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(126, 77);
            panel3.TabIndex = 14;
            // 
            // panel4
            // 
            panel4.BackColor = System.Drawing.SystemColors.ControlLight;
            panel4.Controls.Add(btExit);
            panel4.Controls.Add(lbExit);
            panel4.Location = new System.Drawing.Point(315, 286);
            panel4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(126, 77);
            panel4.TabIndex = 15;
            // 
            // cbPause
            // 
            cbPause.AutoSize = true;
            cbPause.Location = new System.Drawing.Point(469, 286);
            cbPause.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            cbPause.Name = "cbPause";
            cbPause.Size = new System.Drawing.Size(69, 25);
            cbPause.TabIndex = 16;
            cbPause.Text = "Pause";
            cbPause.UseVisualStyleBackColor = true;
            cbPause.CheckedChanged += cbPause_CheckedChanged;
            // 
            // llHelp
            // 
            llHelp.AutoSize = true;
            llHelp.Location = new System.Drawing.Point(469, 328);
            llHelp.Name = "llHelp";
            llHelp.Size = new System.Drawing.Size(42, 21);
            llHelp.TabIndex = 17;
            llHelp.TabStop = true;
            llHelp.Text = "Help";
            llHelp.LinkClicked += llHelp_LinkClicked;
            // 
            // Form1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(662, 412);
            ControlBox = false;
            Controls.Add(llHelp);
            Controls.Add(cbPause);
            Controls.Add(panel4);
            Controls.Add(panel3);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Controls.Add(cbAutoStart);
            Controls.Add(numTimeDelay);
            Controls.Add(groupBox1);
            Controls.Add(txtTextToDisplay);
            Controls.Add(label3);
            Controls.Add(label1);
            Font = new System.Drawing.Font("Segoe UI", 12F);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Margin = new System.Windows.Forms.Padding(4);
            Name = "Form1";
            Text = "Physio";
            FormClosed += Form1_FormClosed;
            contextMenuStrip1.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numTimeDelay).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel4.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.NotifyIcon trayIcon;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuSetOptions;
        private System.Windows.Forms.ToolStripMenuItem menuExit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtTextToDisplay;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btTestSound;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtSoundFile;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Button btSelectSoundFile;
        private System.Windows.Forms.NumericUpDown numTimeDelay;
        private System.Windows.Forms.CheckBox cbAutoStart;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label lbTimeToGo;
        private System.Windows.Forms.Timer refreshTimer;
        private System.Windows.Forms.Button btReset;
        private System.Windows.Forms.Button btExit;
        private System.Windows.Forms.Label lbOk;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbExit;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.CheckBox cbPause;
        private System.Windows.Forms.ToolStripMenuItem menuPause;
        private System.Windows.Forms.LinkLabel llHelp;
    }
}
