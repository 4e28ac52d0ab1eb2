using System;

namespace ColorWarlock
{
    partial class frmCheckUpdates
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ColorWarlock.frmCheckUpdates));
            this.cmdClose = new System.Windows.Forms.Button();
            this.cmdDownloadVisit = new System.Windows.Forms.Button();
            this.Hints = new System.Windows.Forms.ToolTip(this.components);
            this.CheckForUpdatesLayout = new System.Windows.Forms.TableLayoutPanel();
            this.Information = new System.Windows.Forms.Label();
            this.lblNewVersionDate = new System.Windows.Forms.Label();
            this.picCheckForUpdates = new System.Windows.Forms.PictureBox();
            this.lblNewVersion = new System.Windows.Forms.Label();
            this.lblYourVersion = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.LatestVersion = new System.Windows.Forms.Label();
            this.YourVersion = new System.Windows.Forms.Label();
            this.txtNews = new System.Windows.Forms.TextBox();
            this.CheckForUpdatesLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCheckForUpdates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdClose.Location = new System.Drawing.Point(282, 260);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(100, 32);
            this.cmdClose.TabIndex = 10;
            this.cmdClose.Text = "&Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // cmdDownloadVisit
            // 
            this.cmdDownloadVisit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdDownloadVisit.Enabled = false;
            this.cmdDownloadVisit.Location = new System.Drawing.Point(12, 260);
            this.cmdDownloadVisit.Name = "cmdDownloadVisit";
            this.cmdDownloadVisit.Size = new System.Drawing.Size(100, 32);
            this.cmdDownloadVisit.TabIndex = 9;
            this.cmdDownloadVisit.Text = "&Visit Website";
            this.cmdDownloadVisit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdDownloadVisit.UseVisualStyleBackColor = true;
			this.cmdDownloadVisit.Visible = false;
            this.cmdDownloadVisit.Click += new System.EventHandler(this.cmdDownloadVisit_Click);
            // 
            // CheckForUpdatesLayout
            // 
            this.CheckForUpdatesLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckForUpdatesLayout.ColumnCount = 4;
            this.CheckForUpdatesLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CheckForUpdatesLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CheckForUpdatesLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.CheckForUpdatesLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.CheckForUpdatesLayout.Controls.Add(this.Information, 0, 2);
            this.CheckForUpdatesLayout.Controls.Add(this.lblNewVersionDate, 3, 1);
            this.CheckForUpdatesLayout.Controls.Add(this.picCheckForUpdates, 0, 1);
            this.CheckForUpdatesLayout.Controls.Add(this.lblNewVersion, 2, 1);
            this.CheckForUpdatesLayout.Controls.Add(this.lblYourVersion, 2, 0);
            this.CheckForUpdatesLayout.Controls.Add(this.pictureBox1, 0, 0);
            this.CheckForUpdatesLayout.Controls.Add(this.LatestVersion, 1, 1);
            this.CheckForUpdatesLayout.Controls.Add(this.YourVersion, 1, 0);
            this.CheckForUpdatesLayout.Controls.Add(this.txtNews, 0, 3);
            this.CheckForUpdatesLayout.Location = new System.Drawing.Point(12, 12);
            this.CheckForUpdatesLayout.Name = "CheckForUpdatesLayout";
            this.CheckForUpdatesLayout.RowCount = 4;
            this.CheckForUpdatesLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.CheckForUpdatesLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.CheckForUpdatesLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.CheckForUpdatesLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.CheckForUpdatesLayout.Size = new System.Drawing.Size(370, 242);
            this.CheckForUpdatesLayout.TabIndex = 15;
            // 
            // Information
            // 
            this.CheckForUpdatesLayout.SetColumnSpan(this.Information, 4);
            this.Information.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Information.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Information.Location = new System.Drawing.Point(3, 76);
            this.Information.Name = "Information";
            this.Information.Size = new System.Drawing.Size(364, 23);
            this.Information.TabIndex = 6;
            this.Information.Text = "More Information:";
            this.Information.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNewVersionDate
            // 
            this.lblNewVersionDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNewVersionDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNewVersionDate.Location = new System.Drawing.Point(256, 38);
            this.lblNewVersionDate.Name = "lblNewVersionDate";
            this.lblNewVersionDate.Size = new System.Drawing.Size(111, 38);
            this.lblNewVersionDate.TabIndex = 11;
            this.lblNewVersionDate.Text = "Unknown";
            this.lblNewVersionDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // picCheckForUpdates
            // 
            this.picCheckForUpdates.ErrorImage = null;
            this.picCheckForUpdates.Image = ((System.Drawing.Image)(resources.GetObject("picCheckForUpdates.Image")));
            this.picCheckForUpdates.InitialImage = null;
            this.picCheckForUpdates.Location = new System.Drawing.Point(3, 41);
            this.picCheckForUpdates.Name = "picCheckForUpdates";
            this.picCheckForUpdates.Size = new System.Drawing.Size(32, 32);
            this.picCheckForUpdates.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picCheckForUpdates.TabIndex = 12;
            this.picCheckForUpdates.TabStop = false;
            // 
            // lblNewVersion
            // 
            this.lblNewVersion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNewVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNewVersion.Location = new System.Drawing.Point(140, 38);
            this.lblNewVersion.Name = "lblNewVersion";
            this.lblNewVersion.Size = new System.Drawing.Size(110, 38);
            this.lblNewVersion.TabIndex = 3;
            this.lblNewVersion.Text = "Unknown";
            this.lblNewVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblYourVersion
            // 
            this.lblYourVersion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblYourVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYourVersion.Location = new System.Drawing.Point(140, 0);
            this.lblYourVersion.Name = "lblYourVersion";
            this.lblYourVersion.Size = new System.Drawing.Size(110, 38);
            this.lblYourVersion.TabIndex = 1;
            this.lblYourVersion.Text = "0.0.0.0";
            this.lblYourVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 13;
            this.pictureBox1.TabStop = false;
            // 
            // LatestVersion
            // 
            this.LatestVersion.AutoSize = true;
            this.LatestVersion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LatestVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LatestVersion.Location = new System.Drawing.Point(41, 38);
            this.LatestVersion.Name = "LatestVersion";
            this.LatestVersion.Size = new System.Drawing.Size(93, 38);
            this.LatestVersion.TabIndex = 2;
            this.LatestVersion.Text = "Web Version:";
            this.LatestVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// YourVersion
			// 
			this.YourVersion.AutoSize = true;
			this.YourVersion.Dock = System.Windows.Forms.DockStyle.Fill;
			this.YourVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.YourVersion.Location = new System.Drawing.Point(41, 0);
			this.YourVersion.Name = "YourVersion";
			this.YourVersion.Size = new System.Drawing.Size(93, 38);
			this.YourVersion.TabIndex = 0;
			this.YourVersion.Text = "Local Version:";
			this.YourVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNews
            // 
            this.txtNews.AcceptsReturn = true;
            this.txtNews.AcceptsTab = true;
            this.txtNews.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNews.BackColor = System.Drawing.SystemColors.Window;
            this.CheckForUpdatesLayout.SetColumnSpan(this.txtNews, 4);
            this.txtNews.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNews.Location = new System.Drawing.Point(3, 102);
            this.txtNews.Multiline = true;
            this.txtNews.Name = "txtNews";
            this.txtNews.ReadOnly = true;
            this.txtNews.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNews.Size = new System.Drawing.Size(364, 137);
            this.txtNews.TabIndex = 7;
            // 
            // frmCheckUpdates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 304);
            this.Controls.Add(this.CheckForUpdatesLayout);
            this.Controls.Add(this.cmdDownloadVisit);
            this.Controls.Add(this.cmdClose);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(573, 430);
            this.MinimumSize = new System.Drawing.Size(410, 342);
            this.Name = "frmCheckUpdates";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Check for Updates";
            this.Load += new System.EventHandler(this.frmCheckUpdates_Load);
            this.Shown += new System.EventHandler(this.frmCheckUpdates_Shown);
            this.CheckForUpdatesLayout.ResumeLayout(false);
            this.CheckForUpdatesLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCheckForUpdates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Button cmdDownloadVisit;
        private System.Windows.Forms.ToolTip Hints;
        private System.Windows.Forms.TableLayoutPanel CheckForUpdatesLayout;
        private System.Windows.Forms.Label Information;
        private System.Windows.Forms.Label lblNewVersionDate;
        private System.Windows.Forms.PictureBox picCheckForUpdates;
        private System.Windows.Forms.Label lblNewVersion;
        private System.Windows.Forms.Label lblYourVersion;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label LatestVersion;
        private System.Windows.Forms.Label YourVersion;
        private System.Windows.Forms.TextBox txtNews;
    }
}
