namespace Physio
{
    partial class Alert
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
            lbText = new System.Windows.Forms.Label();
            btOk = new System.Windows.Forms.Button();
            btPause = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // lbText
            // 
            lbText.Font = new System.Drawing.Font("Segoe UI", 16F);
            lbText.Location = new System.Drawing.Point(12, 9);
            lbText.Name = "lbText";
            lbText.Size = new System.Drawing.Size(396, 90);
            lbText.TabIndex = 0;
            lbText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btOk
            // 
            btOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            btOk.Location = new System.Drawing.Point(110, 110);
            btOk.Margin = new System.Windows.Forms.Padding(4);
            btOk.Name = "btOk";
            btOk.Size = new System.Drawing.Size(82, 32);
            btOk.TabIndex = 1;
            btOk.Text = "OK";
            btOk.UseVisualStyleBackColor = true;
            // 
            // btPause
            // 
            btPause.DialogResult = System.Windows.Forms.DialogResult.No;
            btPause.Location = new System.Drawing.Point(228, 110);
            btPause.Margin = new System.Windows.Forms.Padding(4);
            btPause.Name = "btPause";
            btPause.Size = new System.Drawing.Size(82, 32);
            btPause.TabIndex = 2;
            btPause.Text = "Pause";
            btPause.UseVisualStyleBackColor = true;
            // 
            // Alert
            // 
            AcceptButton = btOk;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(420, 155);
            Controls.Add(btPause);
            Controls.Add(btOk);
            Controls.Add(lbText);
            Font = new System.Drawing.Font("Segoe UI", 12F);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Margin = new System.Windows.Forms.Padding(4);
            Name = "Alert";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Physio";
            ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbText;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btPause;
    }
}
