using System.IO;
using System.Text;
using System.Windows.Forms;

using LogicNP.CryptoLicensing;

namespace ZenveRa.Licenses
{
    public static class License
    {
        /// <summary>A licence that reads its code from <paramref name="fileName"/> beside the executable.</summary>
        public static CryptoLicense CreateLicense(string fileName)
        {
            return new CryptoLicense(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), fileName));
        }

        /// <summary>The licence's status and expiry, a line each.</summary>
        public static string BuildLicenseInformation(CryptoLicense license)
        {
            var result = new StringBuilder();
            result.AppendLine(string.Format("Status: {0}", license.Status));
            result.Append(string.Format("Expires: {0}",
                license.DateExpires.HasValue ? license.DateExpires.Value.ToShortDateString() : "never"));
            return result.ToString();
        }
    }
}
