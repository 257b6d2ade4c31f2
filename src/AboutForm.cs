using System;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;

namespace SELREBEX
{
    public partial class AboutForm : Form
    {
        private Label lblTitle;
        private Label lblDescription;
        private Label lblVersion;
        private Label lblDeveloper;

        private LinkLabel lnkYoutube;
        private LinkLabel lnkDonate;

        private Label lblCopyright;
        private Button btnClose;

        private IContainer components = null;

        public AboutForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaces the placeholder text "Version" set in InitializeComponent with the assembly's
        /// product version.
        /// </summary>
        private void AboutForm_Load(object sender, EventArgs e)
        {
            lblVersion.Text =
                "Version " + Application.ProductVersion;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void lnkYoutube_LinkClicked(
            object sender,
            LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // UseShellExecute hands the address to the shell so the default browser opens it;
                // with it off, the address would be treated as a program path. Any failure shows a
                // message box instead of leaving the handler.
                Process.Start(
                    new ProcessStartInfo
                    {
                        FileName =
                            "https://www.youtube.com/@ExampleChannel",
                        UseShellExecute = true
                    });
            }
            catch
            {
                MessageBox.Show(
                    "تعذر فتح الرابط.");
            }
        }

        private void lnkDonate_LinkClicked(
            object sender,
            LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start(
                    new ProcessStartInfo
                    {
                        FileName =
                            "https://www.software-site.example/index.php?link=showtopic&site=main&topic_id=3&sub_lang=ar&lang=ar",
                        UseShellExecute = true
                    });
            }
            catch
            {
                MessageBox.Show(
                    "تعذر فتح الرابط.");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }

    partial class AboutForm
    {
        /// <summary>
        /// All rows share x = 20 and width 480, which centers them in the 520-wide client area. The
        /// doubled &amp;&amp; in the description is needed because labels treat &amp; as a mnemonic
        /// marker, so it shows one ampersand.
        /// </summary>
        private void InitializeComponent()
        {
            lblTitle = new Label();
            lblDescription = new Label();
            lblVersion = new Label();
            lblDeveloper = new Label();
            lnkYoutube = new LinkLabel();
            lnkDonate = new LinkLabel();
            lblCopyright = new Label();
            btnClose = new Button();

            SuspendLayout();

            lblTitle.Font =
                new Font(
                    "Segoe UI",
                    16F,
                    FontStyle.Bold);

            lblTitle.Location =
                new Point(20, 20);

            lblTitle.Name =
                "lblTitle";

            lblTitle.Size =
                new Size(480, 35);

            lblTitle.TabIndex = 0;

            lblTitle.Text =
                "IXROTEC SMART FILE FILTER PRO";

            lblTitle.TextAlign =
                ContentAlignment.MiddleCenter;

            // الوصف
            lblDescription.Location =
                new Point(20, 60);

            lblDescription.Name =
                "lblDescription";

            lblDescription.Size =
                new Size(480, 25);

            lblDescription.TabIndex = 1;

            lblDescription.Text =
                "Professional File Search && Copy Utility";

            lblDescription.TextAlign =
                ContentAlignment.MiddleCenter;

            // الإصدار
            lblVersion.Location =
                new Point(20, 90);

            lblVersion.Name =
                "lblVersion";

            lblVersion.Size =
                new Size(480, 22);

            lblVersion.TabIndex = 2;

            lblVersion.Text =
                "Version";

            lblVersion.TextAlign =
                ContentAlignment.MiddleCenter;

            // المطور
            lblDeveloper.Location =
                new Point(20, 118);

            lblDeveloper.Name =
                "lblDeveloper";

            lblDeveloper.Size =
                new Size(480, 22);

            lblDeveloper.TabIndex = 3;

            lblDeveloper.Text =
                "Developed by Eng. Sami Haddad";

            lblDeveloper.TextAlign =
                ContentAlignment.MiddleCenter;

            // يوتيوب
            lnkYoutube.Location =
                new Point(20, 165);

            lnkYoutube.Name =
                "lnkYoutube";

            lnkYoutube.Size =
                new Size(480, 25);

            lnkYoutube.TabIndex = 4;

            lnkYoutube.TabStop = true;

            lnkYoutube.Text =
                "▶ قناة اليوتيوب";

            lnkYoutube.TextAlign =
                ContentAlignment.MiddleCenter;

            lnkYoutube.LinkBehavior =
                LinkBehavior.HoverUnderline;

            // دعم التطوير
            lnkDonate.Location =
                new Point(20, 195);

            lnkDonate.Name =
                "lnkDonate";

            lnkDonate.Size =
                new Size(480, 25);

            lnkDonate.TabIndex = 5;

            lnkDonate.TabStop = true;

            lnkDonate.Text =
                "❤️ دعم تطوير البرنامج";

            lnkDonate.TextAlign =
                ContentAlignment.MiddleCenter;

            lnkDonate.LinkBehavior =
                LinkBehavior.HoverUnderline;

            // الحقوق
            lblCopyright.Location =
                new Point(20, 245);

            lblCopyright.Name =
                "lblCopyright";

            lblCopyright.Size =
                new Size(480, 20);

            lblCopyright.TabIndex = 6;

            lblCopyright.Text =
                "© 2026 IXROTEC Software";

            lblCopyright.TextAlign =
                ContentAlignment.MiddleCenter;

            // زر الإغلاق
            btnClose.Location =
                new Point(200, 275);

            btnClose.Name =
                "btnClose";

            btnClose.Size =
                new Size(120, 35);

            btnClose.TabIndex = 7;

            btnClose.Text =
                "إغلاق";

            btnClose.FlatStyle =
                FlatStyle.Flat;

            btnClose.Click +=
                new EventHandler(
                    btnClose_Click);

            // النافذة
            AutoScaleDimensions =
                new SizeF(7F, 15F);

            AutoScaleMode =
                AutoScaleMode.Font;

            BackColor =
                Color.White;

            ClientSize =
                new Size(520, 320);

            Controls.Add(lblTitle);
            Controls.Add(lblDescription);
            Controls.Add(lblVersion);
            Controls.Add(lblDeveloper);
            Controls.Add(lnkYoutube);
            Controls.Add(lnkDonate);
            Controls.Add(lblCopyright);
            Controls.Add(btnClose);

            lnkYoutube.LinkClicked +=
                new LinkLabelLinkClickedEventHandler(
                    lnkYoutube_LinkClicked);

            lnkDonate.LinkClicked +=
                new LinkLabelLinkClickedEventHandler(
                    lnkDonate_LinkClicked);

            Font =
                new Font(
                    "Segoe UI",
                    9F,
                    FontStyle.Regular);

            FormBorderStyle =
                FormBorderStyle.FixedDialog;

            MaximizeBox = false;

            MinimizeBox = false;

            Name = "AboutForm";

            RightToLeft =
                RightToLeft.Yes;

            RightToLeftLayout = true;

            ShowIcon = false;

            ShowInTaskbar = false;

            StartPosition =
                FormStartPosition.CenterParent;

            Text = "عن البرنامج";

            Load +=
                new EventHandler(AboutForm_Load);

            ResumeLayout(false);
        }
    }
}
