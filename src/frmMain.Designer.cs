namespace cycloedit
{
    partial class frmMain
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
            this.lblDrive = new System.Windows.Forms.Label();
            this.cboDrive = new System.Windows.Forms.ComboBox();
            this.lblSkins = new System.Windows.Forms.Label();
            this.lstSkins = new System.Windows.Forms.ListBox();
            this.lblFirmware = new System.Windows.Forms.Label();
            this.txtFirmware = new System.Windows.Forms.TextBox();
            this.btnPreview = new System.Windows.Forms.Button();
            this.btnUpdates = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblDrive
            // 
            this.lblDrive.AutoSize = true;
            this.lblDrive.Location = new System.Drawing.Point(12, 15);
            this.lblDrive.Name = "lblDrive";
            this.lblDrive.Size = new System.Drawing.Size(74, 13);
            this.lblDrive.TabIndex = 0;
            this.lblDrive.Text = "microSD Drive:";
            // 
            // cboDrive
            // 
            this.cboDrive.FormattingEnabled = true;
            this.cboDrive.Location = new System.Drawing.Point(12, 31);
            this.cboDrive.Name = "cboDrive";
            this.cboDrive.Size = new System.Drawing.Size(200, 21);
            this.cboDrive.TabIndex = 1;
            this.cboDrive.TextChanged += new System.EventHandler(this.cboDrive_TextChanged);
            // 
            // lblSkins
            // 
            this.lblSkins.AutoSize = true;
            this.lblSkins.Location = new System.Drawing.Point(12, 61);
            this.lblSkins.Name = "lblSkins";
            this.lblSkins.Size = new System.Drawing.Size(36, 13);
            this.lblSkins.TabIndex = 2;
            this.lblSkins.Text = "Skins:";
            // 
            // lstSkins
            // 
            this.lstSkins.FormattingEnabled = true;
            this.lstSkins.Location = new System.Drawing.Point(12, 77);
            this.lstSkins.Name = "lstSkins";
            this.lstSkins.Size = new System.Drawing.Size(200, 108);
            this.lstSkins.TabIndex = 3;
            // 
            // lblFirmware
            // 
            this.lblFirmware.AutoSize = true;
            this.lblFirmware.Location = new System.Drawing.Point(12, 191);
            this.lblFirmware.Name = "lblFirmware";
            this.lblFirmware.Size = new System.Drawing.Size(135, 13);
            this.lblFirmware.TabIndex = 4;
            this.lblFirmware.Text = "CycloDS Firmware Version:";
            // 
            // txtFirmware
            // 
            this.txtFirmware.Location = new System.Drawing.Point(12, 207);
            this.txtFirmware.Name = "txtFirmware";
            this.txtFirmware.Size = new System.Drawing.Size(200, 20);
            this.txtFirmware.TabIndex = 5;
            this.txtFirmware.TextChanged += new System.EventHandler(this.txtFirmware_TextChanged);
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(12, 236);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(95, 23);
            this.btnPreview.TabIndex = 6;
            this.btnPreview.Text = "Preview";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnUpdates
            // 
            this.btnUpdates.Location = new System.Drawing.Point(117, 236);
            this.btnUpdates.Name = "btnUpdates";
            this.btnUpdates.Size = new System.Drawing.Size(95, 23);
            this.btnUpdates.TabIndex = 7;
            this.btnUpdates.Text = "Update Center";
            this.btnUpdates.UseVisualStyleBackColor = true;
            this.btnUpdates.Click += new System.EventHandler(this.btnUpdates_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(224, 271);
            this.Controls.Add(this.btnUpdates);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.txtFirmware);
            this.Controls.Add(this.lblFirmware);
            this.Controls.Add(this.lstSkins);
            this.Controls.Add(this.lblSkins);
            this.Controls.Add(this.cboDrive);
            this.Controls.Add(this.lblDrive);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.Text = "CycloEdit";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblDrive;
        private System.Windows.Forms.ComboBox cboDrive;
        private System.Windows.Forms.Label lblSkins;
        private System.Windows.Forms.ListBox lstSkins;
        private System.Windows.Forms.Label lblFirmware;
        private System.Windows.Forms.TextBox txtFirmware;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Button btnUpdates;
    }
}
