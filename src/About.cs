/*
 * Fills in the About dialog when it loads: it shows the product version, then loads the license
 * file and, only if that succeeds, marks the title as evaluation or licensed and appends the
 * license details and machine code to the read-only memo.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using LogicNP.CryptoLicensing;

using ZenveRa.Licenses;

namespace ZenveRa.GUI
{
    public partial class About : XtraForm
    {

        public About()
        {
            InitializeComponent();
        }

        private void AboutLoad(object sender, EventArgs e)
        {
            CryptoLicense license = License.CreateLicense("ZenveRa.license");

            lnkWebsiteUrl.BackColor = BackColor;
            lblVersion.Text = String.Format("Version: {0}", CommonAssemblyInfo.PRODUCT_VERSION);

            // If loading fails, the title and memo keep their designer values.
            if (license.Load())
            {
                Text = license.IsEvaluationLicense() ? "About (Evaluation version)" : "About (Licensed copy)";
                meLicenseInfo.Text += License.BuildLicenseInformation(license) + Environment.NewLine;
                meLicenseInfo.Text += String.Format("Machine Code: {0}", license.GetLocalMachineCodeAsString());
            }
        }

    }
}
