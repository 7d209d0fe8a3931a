// Stand-in for LogicNP.CryptoLicensing, which no package registry here serves. It validates no licence:
// Load() refuses every licence file, whatever it holds, and nothing here makes or accepts a licence code.
using System;
using System.Security.Cryptography;
using System.Text;

namespace LogicNP.CryptoLicensing
{
    public enum LicenseStatus { NotLoaded, Invalid }

    public class CryptoLicense
    {
        public CryptoLicense(string licenseFile)
        {
            LicenseFile = licenseFile;
        }

        public string LicenseFile { get; private set; }

        public LicenseStatus Status { get; private set; }

        /// <summary>Null: a refused licence has no expiry date.</summary>
        public DateTime? DateExpires { get { return null; } }

        public bool Load()
        {
            Status = LicenseStatus.Invalid;
            return false;
        }

        public bool IsEvaluationLicense()
        {
            return false;
        }

        /// <summary>A code that names this machine: a hash of its name.</summary>
        public string GetLocalMachineCodeAsString()
        {
            using (var sha = SHA1.Create())
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName)));
        }
    }
}
