namespace LST8F_FlashLoader
{
    partial class LGT8F_Loader
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.LoadBTN = new System.Windows.Forms.Button();
            this.WriteBTN = new System.Windows.Forms.Button();
            this.DeviceCB = new System.Windows.Forms.ComboBox();
            this.BaudeCB = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ConsoleTB = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.PortCB = new System.Windows.Forms.ComboBox();
            this.ScanBTN = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LoadBTN
            // 
            this.LoadBTN.Location = new System.Drawing.Point(12, 12);
            this.LoadBTN.Name = "LoadBTN";
            this.LoadBTN.Size = new System.Drawing.Size(109, 33);
            this.LoadBTN.TabIndex = 0;
            this.LoadBTN.Text = "Load HEX";
            this.LoadBTN.UseVisualStyleBackColor = true;
            this.LoadBTN.Click += new System.EventHandler(this.LoadBTN_Click);
            // 
            // WriteBTN
            // 
            this.WriteBTN.Location = new System.Drawing.Point(12, 61);
            this.WriteBTN.Name = "WriteBTN";
            this.WriteBTN.Size = new System.Drawing.Size(109, 33);
            this.WriteBTN.TabIndex = 1;
            this.WriteBTN.Text = "Write to Chip";
            this.WriteBTN.UseVisualStyleBackColor = true;
            this.WriteBTN.Click += new System.EventHandler(this.WriteBTN_Click);
            // 
            // DeviceCB
            // 
            this.DeviceCB.FormattingEnabled = true;
            this.DeviceCB.Items.AddRange(new object[] {
            "LGT8F_SWD",
            "LGT8F",
            "UNO",
            "NANO"});
            this.DeviceCB.Location = new System.Drawing.Point(213, 15);
            this.DeviceCB.Name = "DeviceCB";
            this.DeviceCB.Size = new System.Drawing.Size(89, 24);
            this.DeviceCB.TabIndex = 2;
            this.DeviceCB.Text = "LGT8F_SWD";
            this.DeviceCB.SelectedIndexChanged += new System.EventHandler(this.DeviceCB_SelectedIndexChanged);
            // 
            // BaudeCB
            // 
            this.BaudeCB.FormattingEnabled = true;
            this.BaudeCB.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200",
            "256000"});
            this.BaudeCB.Location = new System.Drawing.Point(213, 48);
            this.BaudeCB.Name = "BaudeCB";
            this.BaudeCB.Size = new System.Drawing.Size(89, 24);
            this.BaudeCB.TabIndex = 3;
            this.BaudeCB.Text = "19200";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(159, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 16);
            this.label1.TabIndex = 4;
            this.label1.Text = "Device";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(163, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 16);
            this.label2.TabIndex = 5;
            this.label2.Text = "Baude";
            // 
            // ConsoleTB
            // 
            this.ConsoleTB.Location = new System.Drawing.Point(12, 111);
            this.ConsoleTB.Multiline = true;
            this.ConsoleTB.Name = "ConsoleTB";
            this.ConsoleTB.Size = new System.Drawing.Size(290, 114);
            this.ConsoleTB.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(165, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 16);
            this.label3.TabIndex = 8;
            this.label3.Text = "Port";
            // 
            // PortCB
            // 
            this.PortCB.FormattingEnabled = true;
            this.PortCB.Location = new System.Drawing.Point(232, 81);
            this.PortCB.Name = "PortCB";
            this.PortCB.Size = new System.Drawing.Size(70, 24);
            this.PortCB.TabIndex = 7;
            // 
            // ScanBTN
            // 
            this.ScanBTN.Location = new System.Drawing.Point(202, 81);
            this.ScanBTN.Name = "ScanBTN";
            this.ScanBTN.Size = new System.Drawing.Size(24, 24);
            this.ScanBTN.TabIndex = 9;
            this.ScanBTN.Text = "P";
            this.ScanBTN.UseVisualStyleBackColor = true;
            this.ScanBTN.Click += new System.EventHandler(this.ScanBTN_Click);
            // 
            // LGT8F_Loader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 237);
            this.Controls.Add(this.ScanBTN);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.PortCB);
            this.Controls.Add(this.ConsoleTB);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.BaudeCB);
            this.Controls.Add(this.DeviceCB);
            this.Controls.Add(this.WriteBTN);
            this.Controls.Add(this.LoadBTN);
            this.Name = "LGT8F_Loader";
            this.Text = "LGT8F Loader";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button LoadBTN;
        private System.Windows.Forms.Button WriteBTN;
        private System.Windows.Forms.ComboBox DeviceCB;
        private System.Windows.Forms.ComboBox BaudeCB;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox ConsoleTB;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox PortCB;
        private System.Windows.Forms.Button ScanBTN;
    }
}
