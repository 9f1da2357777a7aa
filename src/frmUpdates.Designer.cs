namespace cycloedit
{
    partial class frmUpdates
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpdates));
            this.chkCycloedit = new System.Windows.Forms.CheckBox();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.chkCycloBeta = new System.Windows.Forms.CheckBox();
            this.chkCycloFirmware = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkCheat = new System.Windows.Forms.CheckBox();
            this.pbWorking = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblCycloEditLabel = new System.Windows.Forms.Label();
            this.lblCycloEditCurrent = new System.Windows.Forms.Label();
            this.lblCycloEditLatest = new System.Windows.Forms.Label();
            this.lblFirmwareLabel = new System.Windows.Forms.Label();
            this.lblCycloDSCurrent = new System.Windows.Forms.Label();
            this.lblCycloDSLatest = new System.Windows.Forms.Label();
            this.lblCheatLabel = new System.Windows.Forms.Label();
            this.lblCheatCurrent = new System.Windows.Forms.Label();
            this.lblCheatLatest = new System.Windows.Forms.Label();
            this.btnDoUpdate = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbWorking)).BeginInit();
            this.SuspendLayout();
            // 
            // chkCycloedit
            // 
            this.chkCycloedit.AutoSize = true;
            this.chkCycloedit.Checked = true;
            this.chkCycloedit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCycloedit.Location = new System.Drawing.Point(6, 19);
            this.chkCycloedit.Name = "chkCycloedit";
            this.chkCycloedit.Size = new System.Drawing.Size(70, 17);
            this.chkCycloedit.TabIndex = 0;
            this.chkCycloedit.Text = "CycloEdit";
            this.chkCycloedit.UseVisualStyleBackColor = true;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(137, 132);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate.TabIndex = 2;
            this.btnUpdate.Text = "Check Now";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // chkCycloBeta
            // 
            this.chkCycloBeta.AutoSize = true;
            this.chkCycloBeta.Checked = true;
            this.chkCycloBeta.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCycloBeta.Location = new System.Drawing.Point(36, 65);
            this.chkCycloBeta.Name = "chkCycloBeta";
            this.chkCycloBeta.Size = new System.Drawing.Size(136, 17);
            this.chkCycloBeta.TabIndex = 3;
            this.chkCycloBeta.Text = "Include Beta Firmwares";
            this.chkCycloBeta.UseVisualStyleBackColor = true;
            // 
            // chkCycloFirmware
            // 
            this.chkCycloFirmware.AutoSize = true;
            this.chkCycloFirmware.Checked = true;
            this.chkCycloFirmware.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCycloFirmware.Location = new System.Drawing.Point(6, 42);
            this.chkCycloFirmware.Name = "chkCycloFirmware";
            this.chkCycloFirmware.Size = new System.Drawing.Size(112, 17);
            this.chkCycloFirmware.TabIndex = 4;
            this.chkCycloFirmware.Text = "CycloDS Firmware";
            this.chkCycloFirmware.UseVisualStyleBackColor = true;
            this.chkCycloFirmware.CheckedChanged += new System.EventHandler(this.chkCycloFirmware_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkCheat);
            this.groupBox1.Controls.Add(this.chkCycloedit);
            this.groupBox1.Controls.Add(this.chkCycloFirmware);
            this.groupBox1.Controls.Add(this.chkCycloBeta);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 114);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Select Updates";
            // 
            // chkCheat
            // 
            this.chkCheat.AutoSize = true;
            this.chkCheat.Checked = true;
            this.chkCheat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCheat.Location = new System.Drawing.Point(6, 88);
            this.chkCheat.Name = "chkCheat";
            this.chkCheat.Size = new System.Drawing.Size(157, 17);
            this.chkCheat.TabIndex = 5;
            this.chkCheat.Text = "Latest GBATemp Cheat File";
            this.chkCheat.UseVisualStyleBackColor = true;
            // 
            // pbWorking
            // 
            this.pbWorking.Image = ((System.Drawing.Image)(resources.GetObject("pbWorking.Image")));
            this.pbWorking.Location = new System.Drawing.Point(110, 137);
            this.pbWorking.Name = "pbWorking";
            this.pbWorking.Size = new System.Drawing.Size(20, 18);
            this.pbWorking.TabIndex = 26;
            this.pbWorking.TabStop = false;
            this.pbWorking.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(15, 176);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 27;
            this.label1.Text = "Product";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(82, 176);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 28;
            this.label2.Text = "Current";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(143, 176);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 29;
            this.label3.Text = "Latest";
            // 
            // lblCycloEditLabel
            // 
            this.lblCycloEditLabel.AutoSize = true;
            this.lblCycloEditLabel.Location = new System.Drawing.Point(15, 195);
            this.lblCycloEditLabel.Name = "lblCycloEditLabel";
            this.lblCycloEditLabel.Size = new System.Drawing.Size(51, 13);
            this.lblCycloEditLabel.TabIndex = 30;
            this.lblCycloEditLabel.Text = "CycloEdit";
            // 
            // lblCycloEditCurrent
            // 
            this.lblCycloEditCurrent.AutoSize = true;
            this.lblCycloEditCurrent.Enabled = false;
            this.lblCycloEditCurrent.Location = new System.Drawing.Point(85, 195);
            this.lblCycloEditCurrent.Name = "lblCycloEditCurrent";
            this.lblCycloEditCurrent.Size = new System.Drawing.Size(27, 13);
            this.lblCycloEditCurrent.TabIndex = 31;
            this.lblCycloEditCurrent.Text = "N/A";
            // 
            // lblCycloEditLatest
            // 
            this.lblCycloEditLatest.AutoSize = true;
            this.lblCycloEditLatest.Enabled = false;
            this.lblCycloEditLatest.Location = new System.Drawing.Point(146, 195);
            this.lblCycloEditLatest.Name = "lblCycloEditLatest";
            this.lblCycloEditLatest.Size = new System.Drawing.Size(27, 13);
            this.lblCycloEditLatest.TabIndex = 32;
            this.lblCycloEditLatest.Text = "N/A";
            // 
            // lblFirmwareLabel
            // 
            this.lblFirmwareLabel.AutoSize = true;
            this.lblFirmwareLabel.Location = new System.Drawing.Point(15, 212);
            this.lblFirmwareLabel.Name = "lblFirmwareLabel";
            this.lblFirmwareLabel.Size = new System.Drawing.Size(49, 13);
            this.lblFirmwareLabel.TabIndex = 33;
            this.lblFirmwareLabel.Text = "Firmware";
            // 
            // lblCycloDSCurrent
            // 
            this.lblCycloDSCurrent.AutoSize = true;
            this.lblCycloDSCurrent.Enabled = false;
            this.lblCycloDSCurrent.Location = new System.Drawing.Point(85, 212);
            this.lblCycloDSCurrent.Name = "lblCycloDSCurrent";
            this.lblCycloDSCurrent.Size = new System.Drawing.Size(27, 13);
            this.lblCycloDSCurrent.TabIndex = 34;
            this.lblCycloDSCurrent.Text = "N/A";
            // 
            // lblCycloDSLatest
            // 
            this.lblCycloDSLatest.AutoSize = true;
            this.lblCycloDSLatest.Enabled = false;
            this.lblCycloDSLatest.Location = new System.Drawing.Point(146, 211);
            this.lblCycloDSLatest.Name = "lblCycloDSLatest";
            this.lblCycloDSLatest.Size = new System.Drawing.Size(27, 13);
            this.lblCycloDSLatest.TabIndex = 35;
            this.lblCycloDSLatest.Text = "N/A";
            this.lblCycloDSLatest.Click += new System.EventHandler(this.lblCycloDSLatest_Click);
            // 
            // lblCheatLabel
            // 
            this.lblCheatLabel.AutoSize = true;
            this.lblCheatLabel.Location = new System.Drawing.Point(15, 228);
            this.lblCheatLabel.Name = "lblCheatLabel";
            this.lblCheatLabel.Size = new System.Drawing.Size(54, 13);
            this.lblCheatLabel.TabIndex = 36;
            this.lblCheatLabel.Text = "Cheat File";
            // 
            // lblCheatCurrent
            // 
            this.lblCheatCurrent.AutoSize = true;
            this.lblCheatCurrent.Enabled = false;
            this.lblCheatCurrent.Location = new System.Drawing.Point(85, 228);
            this.lblCheatCurrent.Name = "lblCheatCurrent";
            this.lblCheatCurrent.Size = new System.Drawing.Size(27, 13);
            this.lblCheatCurrent.TabIndex = 37;
            this.lblCheatCurrent.Text = "N/A";
            // 
            // lblCheatLatest
            // 
            this.lblCheatLatest.AutoSize = true;
            this.lblCheatLatest.Enabled = false;
            this.lblCheatLatest.Location = new System.Drawing.Point(146, 228);
            this.lblCheatLatest.Name = "lblCheatLatest";
            this.lblCheatLatest.Size = new System.Drawing.Size(27, 13);
            this.lblCheatLatest.TabIndex = 38;
            this.lblCheatLatest.Text = "N/A";
            this.lblCheatLatest.Click += new System.EventHandler(this.lblCheatLatest_Click);
            // 
            // btnDoUpdate
            // 
            this.btnDoUpdate.Enabled = false;
            this.btnDoUpdate.Location = new System.Drawing.Point(137, 259);
            this.btnDoUpdate.Name = "btnDoUpdate";
            this.btnDoUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnDoUpdate.TabIndex = 39;
            this.btnDoUpdate.Text = "Update";
            this.btnDoUpdate.UseVisualStyleBackColor = true;
            this.btnDoUpdate.Click += new System.EventHandler(this.btnDoUpdate_Click);
            // 
            // frmUpdates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(226, 167);
            this.Controls.Add(this.btnDoUpdate);
            this.Controls.Add(this.lblCheatLatest);
            this.Controls.Add(this.lblCheatCurrent);
            this.Controls.Add(this.lblCheatLabel);
            this.Controls.Add(this.lblCycloDSLatest);
            this.Controls.Add(this.lblCycloDSCurrent);
            this.Controls.Add(this.lblFirmwareLabel);
            this.Controls.Add(this.lblCycloEditLatest);
            this.Controls.Add(this.lblCycloEditCurrent);
            this.Controls.Add(this.lblCycloEditLabel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pbWorking);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnUpdate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUpdates";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Update Center";
            this.Load += new System.EventHandler(this.frmUpdates_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbWorking)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chkCycloedit;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.CheckBox chkCycloBeta;
        private System.Windows.Forms.CheckBox chkCycloFirmware;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkCheat;
        private System.Windows.Forms.PictureBox pbWorking;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblCycloEditLabel;
        private System.Windows.Forms.Label lblCycloEditCurrent;
        private System.Windows.Forms.Label lblCycloEditLatest;
        private System.Windows.Forms.Label lblFirmwareLabel;
        private System.Windows.Forms.Label lblCycloDSCurrent;
        private System.Windows.Forms.Label lblCycloDSLatest;
        private System.Windows.Forms.Label lblCheatLabel;
        private System.Windows.Forms.Label lblCheatCurrent;
        private System.Windows.Forms.Label lblCheatLatest;
        private System.Windows.Forms.Button btnDoUpdate;
    }
}
