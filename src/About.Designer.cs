using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace ZenveRa.GUI
{
    partial class About
    {
        private IContainer components = null;
        private PictureBox pictureBox1;
        private LabelControl lblVersion;
        private HyperLinkEdit lnkWebsiteUrl;
        private MemoEdit meLicenseInfo;
        private HyperLinkEdit lnkEmail;
        private SimpleButton btnOK;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            pictureBox1 = new PictureBox();
            lblVersion = new LabelControl();
            lnkWebsiteUrl = new HyperLinkEdit();
            meLicenseInfo = new MemoEdit();
            lnkEmail = new HyperLinkEdit();
            btnOK = new SimpleButton();
            ((ISupportInitialize)pictureBox1).BeginInit();
            ((ISupportInitialize)lnkWebsiteUrl.Properties).BeginInit();
            ((ISupportInitialize)meLicenseInfo.Properties).BeginInit();
            ((ISupportInitialize)lnkEmail.Properties).BeginInit();
            SuspendLayout();
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = Color.Transparent;
            pictureBox1.Image = Properties.Resources.ZenveRaAgentAbout;
            pictureBox1.Location = new Point(4, 3);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(448, 232);
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 1;
            pictureBox1.TabStop = false;
            // 
            // lblVersion
            // 
            lblVersion.Appearance.Font = new Font("Tahoma", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblVersion.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lblVersion.AutoSizeMode = LabelAutoSizeMode.None;
            lblVersion.Location = new Point(12, 243);
            lblVersion.Name = "lblVersion";
            lblVersion.Size = new Size(431, 21);
            lblVersion.TabIndex = 3;
            lblVersion.Text = "Version";
            // 
            // lnkWebsiteUrl
            // 
            lnkWebsiteUrl.EditValue = "http://www.vendor.example";
            lnkWebsiteUrl.Location = new Point(12, 432);
            lnkWebsiteUrl.Name = "lnkWebsiteUrl";
            lnkWebsiteUrl.Properties.Appearance.BackColor = Color.Transparent;
            lnkWebsiteUrl.Properties.Appearance.Options.UseBackColor = true;
            lnkWebsiteUrl.Properties.BorderStyle = BorderStyles.NoBorder;
            lnkWebsiteUrl.Size = new Size(321, 18);
            lnkWebsiteUrl.TabIndex = 6;
            // 
            // meLicenseInfo
            // 
            meLicenseInfo.Location = new Point(12, 270);
            meLicenseInfo.Name = "meLicenseInfo";
            meLicenseInfo.Properties.Appearance.Font = new Font("Tahoma", 9F);
            meLicenseInfo.Properties.Appearance.Options.UseFont = true;
            meLicenseInfo.Properties.BorderStyle = BorderStyles.Office2003;
            meLicenseInfo.Properties.ReadOnly = true;
            meLicenseInfo.Size = new Size(431, 145);
            meLicenseInfo.TabIndex = 8;
            // 
            // lnkEmail
            // 
            lnkEmail.EditValue = "mailto:support@vendor.example";
            lnkEmail.Location = new Point(12, 451);
            lnkEmail.Name = "lnkEmail";
            lnkEmail.Properties.Appearance.BackColor = Color.Transparent;
            lnkEmail.Properties.Appearance.Options.UseBackColor = true;
            lnkEmail.Properties.BorderStyle = BorderStyles.NoBorder;
            lnkEmail.Properties.Caption = "support@vendor.example";
            lnkEmail.Size = new Size(321, 18);
            lnkEmail.TabIndex = 9;
            // 
            // btnOK
            // 
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(339, 434);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(104, 35);
            btnOK.TabIndex = 1;
            btnOK.Text = "OK";
            // 
            // About
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnOK;
            ClientSize = new Size(455, 487);
            Controls.Add(btnOK);
            Controls.Add(lnkEmail);
            Controls.Add(meLicenseInfo);
            Controls.Add(lnkWebsiteUrl);
            Controls.Add(lblVersion);
            Controls.Add(pictureBox1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "About";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "About";
            Load += new System.EventHandler(AboutLoad);
            ((ISupportInitialize)pictureBox1).EndInit();
            ((ISupportInitialize)lnkWebsiteUrl.Properties).EndInit();
            ((ISupportInitialize)meLicenseInfo.Properties).EndInit();
            ((ISupportInitialize)lnkEmail.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
