namespace UpdateTool
{
    partial class MainForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.labelResult = new System.Windows.Forms.Label();
            this.pictureBoxOption = new System.Windows.Forms.PictureBox();
            this.pictureBoxExit = new System.Windows.Forms.PictureBox();
            this.pictureBoxMini = new System.Windows.Forms.PictureBox();
            this.labelBrand = new System.Windows.Forms.Label();
            this.labelType = new System.Windows.Forms.Label();
            this.labelFirmwareVer = new System.Windows.Forms.Label();
            this.labelMCUID = new System.Windows.Forms.Label();
            this.labelReleaseDate = new System.Windows.Forms.Label();
            this.labelExeNameVer = new System.Windows.Forms.Label();
            this.labelBrandValue = new System.Windows.Forms.Label();
            this.labelTypeValue = new System.Windows.Forms.Label();
            this.labelFirmwareVerValue = new System.Windows.Forms.Label();
            this.labelMCUIDValue = new System.Windows.Forms.Label();
            this.labelReleaseDateValue = new System.Windows.Forms.Label();
            this.pictureBoxProduct = new System.Windows.Forms.PictureBox();
            this.btnCheckUpdate = new UpdateTool.MyButton();
            this.btnFirmwareUpdate = new UpdateTool.MyButton();
            this.pictureBoxWindowIcon = new System.Windows.Forms.PictureBox();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxExit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMini)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWindowIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // labelResult
            // 
            this.labelResult.BackColor = System.Drawing.Color.Transparent;
            this.labelResult.Font = new System.Drawing.Font("Arial", 14F);
            this.labelResult.Location = new System.Drawing.Point(27, 691);
            this.labelResult.Name = "labelResult";
            this.labelResult.Size = new System.Drawing.Size(466, 22);
            this.labelResult.TabIndex = 15;
            this.labelResult.Text = "TIP !!!";
            // 
            // pictureBoxOption
            // 
            this.pictureBoxOption.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxOption.Location = new System.Drawing.Point(794, 27);
            this.pictureBoxOption.Name = "pictureBoxOption";
            this.pictureBoxOption.Size = new System.Drawing.Size(43, 38);
            this.pictureBoxOption.TabIndex = 26;
            this.pictureBoxOption.TabStop = false;
            this.pictureBoxOption.Click += new System.EventHandler(this.pictureBoxOption_Click);
            // 
            // pictureBoxExit
            // 
            this.pictureBoxExit.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxExit.Location = new System.Drawing.Point(896, 27);
            this.pictureBoxExit.Name = "pictureBoxExit";
            this.pictureBoxExit.Size = new System.Drawing.Size(43, 38);
            this.pictureBoxExit.TabIndex = 25;
            this.pictureBoxExit.TabStop = false;
            this.pictureBoxExit.Click += new System.EventHandler(this.pictureBoxExit_Click);
            // 
            // pictureBoxMini
            // 
            this.pictureBoxMini.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxMini.Location = new System.Drawing.Point(846, 27);
            this.pictureBoxMini.Name = "pictureBoxMini";
            this.pictureBoxMini.Size = new System.Drawing.Size(43, 38);
            this.pictureBoxMini.TabIndex = 24;
            this.pictureBoxMini.TabStop = false;
            this.pictureBoxMini.Click += new System.EventHandler(this.pictureBoxMini_Click);
            // 
            // labelBrand
            // 
            this.labelBrand.BackColor = System.Drawing.Color.Transparent;
            this.labelBrand.Font = new System.Drawing.Font("Arial", 14F);
            this.labelBrand.Location = new System.Drawing.Point(483, 180);
            this.labelBrand.Name = "labelBrand";
            this.labelBrand.Size = new System.Drawing.Size(230, 35);
            this.labelBrand.TabIndex = 38;
            this.labelBrand.Text = "labelBrand";
            // 
            // labelType
            // 
            this.labelType.BackColor = System.Drawing.Color.Transparent;
            this.labelType.Font = new System.Drawing.Font("Arial", 14F);
            this.labelType.Location = new System.Drawing.Point(483, 239);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(225, 35);
            this.labelType.TabIndex = 39;
            this.labelType.Text = "labelType";
            // 
            // labelFirmwareVer
            // 
            this.labelFirmwareVer.BackColor = System.Drawing.Color.Transparent;
            this.labelFirmwareVer.Font = new System.Drawing.Font("Arial", 14F);
            this.labelFirmwareVer.Location = new System.Drawing.Point(483, 299);
            this.labelFirmwareVer.Name = "labelFirmwareVer";
            this.labelFirmwareVer.Size = new System.Drawing.Size(261, 35);
            this.labelFirmwareVer.TabIndex = 40;
            this.labelFirmwareVer.Text = "labelFirmwareVer";
            // 
            // labelMCUID
            // 
            this.labelMCUID.BackColor = System.Drawing.Color.Transparent;
            this.labelMCUID.Font = new System.Drawing.Font("Arial", 14F);
            this.labelMCUID.Location = new System.Drawing.Point(483, 358);
            this.labelMCUID.Name = "labelMCUID";
            this.labelMCUID.Size = new System.Drawing.Size(236, 35);
            this.labelMCUID.TabIndex = 41;
            this.labelMCUID.Text = "labelMCUID";
            // 
            // labelReleaseDate
            // 
            this.labelReleaseDate.BackColor = System.Drawing.Color.Transparent;
            this.labelReleaseDate.Font = new System.Drawing.Font("Arial", 14F);
            this.labelReleaseDate.Location = new System.Drawing.Point(483, 419);
            this.labelReleaseDate.Name = "labelReleaseDate";
            this.labelReleaseDate.Size = new System.Drawing.Size(263, 35);
            this.labelReleaseDate.TabIndex = 42;
            this.labelReleaseDate.Text = "labelReleaseDate";
            // 
            // labelExeNameVer
            // 
            this.labelExeNameVer.AutoSize = true;
            this.labelExeNameVer.BackColor = System.Drawing.Color.Transparent;
            this.labelExeNameVer.Font = new System.Drawing.Font("Arial", 18F);
            this.labelExeNameVer.Location = new System.Drawing.Point(62, 38);
            this.labelExeNameVer.Name = "labelExeNameVer";
            this.labelExeNameVer.Size = new System.Drawing.Size(202, 27);
            this.labelExeNameVer.TabIndex = 43;
            this.labelExeNameVer.Text = "labelExeNameVer";
            // 
            // labelBrandValue
            // 
            this.labelBrandValue.AutoSize = true;
            this.labelBrandValue.BackColor = System.Drawing.Color.Transparent;
            this.labelBrandValue.Font = new System.Drawing.Font("Arial", 14F);
            this.labelBrandValue.Location = new System.Drawing.Point(742, 180);
            this.labelBrandValue.Name = "labelBrandValue";
            this.labelBrandValue.Size = new System.Drawing.Size(147, 22);
            this.labelBrandValue.TabIndex = 44;
            this.labelBrandValue.Text = "labelBrandValue";
            // 
            // labelTypeValue
            // 
            this.labelTypeValue.AutoSize = true;
            this.labelTypeValue.BackColor = System.Drawing.Color.Transparent;
            this.labelTypeValue.Font = new System.Drawing.Font("Arial", 14F);
            this.labelTypeValue.Location = new System.Drawing.Point(742, 239);
            this.labelTypeValue.Name = "labelTypeValue";
            this.labelTypeValue.Size = new System.Drawing.Size(139, 22);
            this.labelTypeValue.TabIndex = 45;
            this.labelTypeValue.Text = "labelTypeValue";
            // 
            // labelFirmwareVerValue
            // 
            this.labelFirmwareVerValue.AutoSize = true;
            this.labelFirmwareVerValue.BackColor = System.Drawing.Color.Transparent;
            this.labelFirmwareVerValue.Font = new System.Drawing.Font("Arial", 14F);
            this.labelFirmwareVerValue.Location = new System.Drawing.Point(742, 299);
            this.labelFirmwareVerValue.Name = "labelFirmwareVerValue";
            this.labelFirmwareVerValue.Size = new System.Drawing.Size(204, 22);
            this.labelFirmwareVerValue.TabIndex = 46;
            this.labelFirmwareVerValue.Text = "labelFirmwareVerValue";
            // 
            // labelMCUIDValue
            // 
            this.labelMCUIDValue.AutoSize = true;
            this.labelMCUIDValue.BackColor = System.Drawing.Color.Transparent;
            this.labelMCUIDValue.Font = new System.Drawing.Font("Arial", 14F);
            this.labelMCUIDValue.Location = new System.Drawing.Point(742, 358);
            this.labelMCUIDValue.Name = "labelMCUIDValue";
            this.labelMCUIDValue.Size = new System.Drawing.Size(159, 22);
            this.labelMCUIDValue.TabIndex = 47;
            this.labelMCUIDValue.Text = "labelMCUIDValue";
            // 
            // labelReleaseDateValue
            // 
            this.labelReleaseDateValue.AutoSize = true;
            this.labelReleaseDateValue.BackColor = System.Drawing.Color.Transparent;
            this.labelReleaseDateValue.Font = new System.Drawing.Font("Arial", 14F);
            this.labelReleaseDateValue.Location = new System.Drawing.Point(742, 419);
            this.labelReleaseDateValue.Name = "labelReleaseDateValue";
            this.labelReleaseDateValue.Size = new System.Drawing.Size(208, 22);
            this.labelReleaseDateValue.TabIndex = 48;
            this.labelReleaseDateValue.Text = "labelReleaseDateValue";
            // 
            // pictureBoxProduct
            // 
            this.pictureBoxProduct.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxProduct.Location = new System.Drawing.Point(27, 150);
            this.pictureBoxProduct.Name = "pictureBoxProduct";
            this.pictureBoxProduct.Size = new System.Drawing.Size(300, 445);
            this.pictureBoxProduct.TabIndex = 49;
            this.pictureBoxProduct.TabStop = false;
            // 
            // btnCheckUpdate
            // 
            this.btnCheckUpdate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(45)))), ((int)(((byte)(32)))));
            this.btnCheckUpdate.Font = new System.Drawing.Font("Arial", 16F);
            this.btnCheckUpdate.ForeColor = System.Drawing.Color.White;
            this.btnCheckUpdate.Location = new System.Drawing.Point(365, 512);
            this.btnCheckUpdate.Name = "btnCheckUpdate";
            this.btnCheckUpdate.Size = new System.Drawing.Size(270, 83);
            this.btnCheckUpdate.TabIndex = 51;
            this.btnCheckUpdate.Text = "Check Update  ";
            this.btnCheckUpdate.UseVisualStyleBackColor = false;
            this.btnCheckUpdate.Click += new System.EventHandler(this.btnCheckUpdate_Click);
            // 
            // btnFirmwareUpdate
            // 
            this.btnFirmwareUpdate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(45)))), ((int)(((byte)(32)))));
            this.btnFirmwareUpdate.Font = new System.Drawing.Font("Arial", 16F);
            this.btnFirmwareUpdate.ForeColor = System.Drawing.Color.White;
            this.btnFirmwareUpdate.Location = new System.Drawing.Point(658, 512);
            this.btnFirmwareUpdate.Name = "btnFirmwareUpdate";
            this.btnFirmwareUpdate.Size = new System.Drawing.Size(270, 83);
            this.btnFirmwareUpdate.TabIndex = 52;
            this.btnFirmwareUpdate.Text = "Firmware Update";
            this.btnFirmwareUpdate.UseVisualStyleBackColor = false;
            this.btnFirmwareUpdate.Click += new System.EventHandler(this.btnFirmwareUpdate_Click);
            // 
            // pictureBoxWindowIcon
            // 
            this.pictureBoxWindowIcon.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxWindowIcon.Location = new System.Drawing.Point(28, 35);
            this.pictureBoxWindowIcon.Name = "pictureBoxWindowIcon";
            this.pictureBoxWindowIcon.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxWindowIcon.TabIndex = 53;
            this.pictureBoxWindowIcon.TabStop = false;
            // 
            // notifyIcon
            // 
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "UpdateTool";
            this.notifyIcon.Visible = true;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(960, 720);
            this.Controls.Add(this.pictureBoxWindowIcon);
            this.Controls.Add(this.btnFirmwareUpdate);
            this.Controls.Add(this.btnCheckUpdate);
            this.Controls.Add(this.pictureBoxProduct);
            this.Controls.Add(this.labelReleaseDateValue);
            this.Controls.Add(this.labelMCUIDValue);
            this.Controls.Add(this.labelFirmwareVerValue);
            this.Controls.Add(this.labelTypeValue);
            this.Controls.Add(this.labelBrandValue);
            this.Controls.Add(this.labelExeNameVer);
            this.Controls.Add(this.labelReleaseDate);
            this.Controls.Add(this.labelMCUID);
            this.Controls.Add(this.labelFirmwareVer);
            this.Controls.Add(this.labelType);
            this.Controls.Add(this.labelBrand);
            this.Controls.Add(this.pictureBoxOption);
            this.Controls.Add(this.pictureBoxExit);
            this.Controls.Add(this.pictureBoxMini);
            this.Controls.Add(this.labelResult);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MainForm_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MainForm_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MainForm_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxExit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMini)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWindowIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelResult;
        private System.Windows.Forms.PictureBox pictureBoxMini;
        private System.Windows.Forms.PictureBox pictureBoxExit;
        private System.Windows.Forms.PictureBox pictureBoxOption;
        private System.Windows.Forms.Label labelBrand;
        private System.Windows.Forms.Label labelType;
        private System.Windows.Forms.Label labelFirmwareVer;
        private System.Windows.Forms.Label labelMCUID;
        private System.Windows.Forms.Label labelReleaseDate;
        private System.Windows.Forms.Label labelExeNameVer;
        private System.Windows.Forms.Label labelBrandValue;
        private System.Windows.Forms.Label labelTypeValue;
        private System.Windows.Forms.Label labelFirmwareVerValue;
        private System.Windows.Forms.Label labelMCUIDValue;
        private System.Windows.Forms.Label labelReleaseDateValue;
        private System.Windows.Forms.PictureBox pictureBoxProduct;
        private MyButton btnCheckUpdate;
        private MyButton btnFirmwareUpdate;
        private System.Windows.Forms.PictureBox pictureBoxWindowIcon;
        private System.Windows.Forms.NotifyIcon notifyIcon;
    }
}
