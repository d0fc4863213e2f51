using System;
using System.ComponentModel;
using System.Drawing;
using System.Net.Http;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

namespace UpdateTool
{
    partial class SelfUpdateForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelSoftName = new System.Windows.Forms.Label();
            this.labelSoftVer = new System.Windows.Forms.Label();
            this.labelTip = new System.Windows.Forms.Label();
            this.btnUpdate = new UpdateTool.MyButton();
            this.btnCheck = new UpdateTool.MyButton();
            this.pictureBoxExit = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxExit)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelTitle.Font = new System.Drawing.Font("Arial", 18F);
            this.labelTitle.Location = new System.Drawing.Point(13, 5);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(77, 27);
            this.labelTitle.TabIndex = 4;
            this.labelTitle.Text = "label1";
            // 
            // labelSoftName
            // 
            this.labelSoftName.AutoSize = true;
            this.labelSoftName.BackColor = System.Drawing.Color.Transparent;
            this.labelSoftName.Font = new System.Drawing.Font("Arial", 14F);
            this.labelSoftName.Location = new System.Drawing.Point(3, 39);
            this.labelSoftName.Name = "labelSoftName";
            this.labelSoftName.Size = new System.Drawing.Size(137, 22);
            this.labelSoftName.TabIndex = 5;
            this.labelSoftName.Text = "Software name";
            // 
            // labelSoftVer
            // 
            this.labelSoftVer.AutoSize = true;
            this.labelSoftVer.BackColor = System.Drawing.Color.Transparent;
            this.labelSoftVer.Font = new System.Drawing.Font("Arial", 14F);
            this.labelSoftVer.Location = new System.Drawing.Point(3, 75);
            this.labelSoftVer.Name = "labelSoftVer";
            this.labelSoftVer.Size = new System.Drawing.Size(151, 22);
            this.labelSoftVer.TabIndex = 6;
            this.labelSoftVer.Text = "Software version";
            // 
            // labelTip
            // 
            this.labelTip.AutoSize = true;
            this.labelTip.BackColor = System.Drawing.Color.Transparent;
            this.labelTip.Font = new System.Drawing.Font("Arial", 14F);
            this.labelTip.Location = new System.Drawing.Point(3, 107);
            this.labelTip.Name = "labelTip";
            this.labelTip.Size = new System.Drawing.Size(30, 22);
            this.labelTip.TabIndex = 7;
            this.labelTip.Text = "tip";
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(45)))), ((int)(((byte)(32)))));
            this.btnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdate.Font = new System.Drawing.Font("Arial", 14F);
            this.btnUpdate.ForeColor = System.Drawing.Color.White;
            this.btnUpdate.Location = new System.Drawing.Point(547, 137);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(102, 55);
            this.btnUpdate.TabIndex = 9;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnCheck
            // 
            this.btnCheck.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(45)))), ((int)(((byte)(32)))));
            this.btnCheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCheck.Font = new System.Drawing.Font("Arial", 14F);
            this.btnCheck.ForeColor = System.Drawing.Color.White;
            this.btnCheck.Location = new System.Drawing.Point(547, 75);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(102, 55);
            this.btnCheck.TabIndex = 8;
            this.btnCheck.Text = "Check";
            this.btnCheck.UseVisualStyleBackColor = false;
            this.btnCheck.Click += new System.EventHandler(this.btnCheckNow_Click);
            // 
            // pictureBoxExit
            // 
            this.pictureBoxExit.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxExit.Location = new System.Drawing.Point(620, 1);
            this.pictureBoxExit.Name = "pictureBoxExit";
            this.pictureBoxExit.Size = new System.Drawing.Size(33, 32);
            this.pictureBoxExit.TabIndex = 10;
            this.pictureBoxExit.TabStop = false;
            this.pictureBoxExit.Click += new System.EventHandler(this.pictureBoxExit_Click);
            // 
            // SelfUpdateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::UpdateTool.Properties.Resources.mini_main;
            this.ClientSize = new System.Drawing.Size(661, 240);
            this.Controls.Add(this.pictureBoxExit);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnCheck);
            this.Controls.Add(this.labelTip);
            this.Controls.Add(this.labelSoftVer);
            this.Controls.Add(this.labelSoftName);
            this.Controls.Add(this.labelTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelfUpdateForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SoftUpdate";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.SelfUpdateForm_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SelfUpdateForm_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SelfUpdateForm_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SelfUpdateForm_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxExit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelSoftName;
        private System.Windows.Forms.Label labelSoftVer;
        private System.Windows.Forms.Label labelTip;
        private MyButton btnUpdate;
        private MyButton btnCheck;
        private System.Windows.Forms.PictureBox pictureBoxExit;
    }
}
