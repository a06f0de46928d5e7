using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;

namespace WELROFEN.Licensing
{
    /// <summary>
    /// The licence and the free trial of WELROFEN.PivotChartNet on this PC. The state lives under
    /// HKCU\Software\WELROFEN\PivotChartNet: the date of first use (written once, never reset, so
    /// installing again starts no new trial) and the activated key. A key is
    /// base64(licensee|yyyy-mm-dd or empty|machine code) "." base64(signature), signed with
    /// RSA/SHA-256; only the public half of the key pair is here.
    /// </summary>
    internal static class LicenseGuard
    {
        private const string RegistryPath = @"Software\WELROFEN\PivotChartNet";
        private const string FirstUseValue = "FirstUse";
        private const string KeyValue = "Key";
        private const string DateFormat = "yyyy-MM-dd";
        private const string Contact = " Please contact Fernhill Software.";

        private const string PublicModulus =
            "4XCTsan8CkUvkAzBYJvn+WxPI3V/1Vkss79B2nbAXvtbSga8VinFpNhjbT/mM8UZia9ycy/KsJfveBxKmkNxcWRF3r+x" +
            "aoojcF8FadvBTWSOQLFCJtmWHrsRm9l9axX6r2q8dUnYpE25Mmj6JjBxYFfrdQEnGPjm2SQDu3rC7IPkkq37i/lB6Z0+" +
            "oNpwNJ+WbrotEdIloVUk2DRa/qDN5lQJD90LOIvKnFUMRQstK1GVoe7QIcaG4sY6+JctdlRPZ5+AaGZuk+UwTWvEyLge" +
            "75n3NuNGVN6h1nZbPw4DXmlt4e1vd/WCaVf4eChIFEIZUQnaz9peCPpZRKKexubq4w==";
        private const string PublicExponent = "AQAB";

        /// <summary>A verified key: the licensee and the end date (null: no end).</summary>
        private sealed class License
        {
            public string Name;
            public DateTime? End;
        }

        private static bool loaded;
        private static License license;
        private static DateTime firstUse;

        /// <summary>The code of this PC: 8 upper-case hex digits from the machine and user name.</summary>
        public static string MachineCode { get; } = ComputeMachineCode();

        /// <summary>The trial length stamped by the build (AssemblyMetadata TrialDays).</summary>
        private static readonly int TrialDays = int.Parse(typeof(LicenseGuard).Assembly
            .GetCustomAttributes<AssemblyMetadataAttribute>()
            .Where(a => a.Key == "WELROFEN.Licensing.TrialDays")
            .Select(a => a.Value).DefaultIfEmpty("0").First(), CultureInfo.InvariantCulture);

        /// <summary>
        /// Verifies <paramref name="key"/>; a valid key for this PC is stored and counts at once.
        /// </summary>
        public static bool Activate(string key)
        {
            if (Verify(key) == null)
                return false;
            using (var rk = Registry.CurrentUser.CreateSubKey(RegistryPath))
                rk.SetValue(KeyValue, key.Trim());
            Refresh();
            return true;
        }

        /// <summary>Forgets the cached state; the next call reads the stored key and date again.</summary>
        public static void Refresh()
        {
            loaded = false;
        }

        /// <summary>True while a verified key that has not expired is installed.</summary>
        public static bool IsLicensed()
        {
            Load();
            return license != null && DaysRemaining() > 0;
        }

        /// <summary>The name in the installed key, or "" without a valid licence.</summary>
        public static string Licensee()
        {
            return IsLicensed() ? license.Name : "";
        }

        /// <summary>36500 for a key without end date, else the days left of the key or of the trial; 0 once expired.</summary>
        public static int DaysRemaining()
        {
            Load();
            if (license != null && license.End == null)
                return 36500;
            var end = license != null ? license.End.Value : firstUse.AddDays(TrialDays);
            return Math.Max(0, (end - DateTime.Today).Days);
        }

        /// <summary>The sentence telling the state of the licence (StatusDoc lists them).</summary>
        public static string Status()
        {
            Load();
            int days = DaysRemaining();
            if (license != null)
            {
                if (license.End == null)
                    return "Licensed to " + license.Name + ".";
                var end = license.End.Value.ToString(DateFormat, CultureInfo.InvariantCulture);
                return days > 0
                    ? "Licensed to " + license.Name + " -- expires " + end + "."
                    : "Your WELROFEN.PivotChartNet licence expired on " + end + "." + Contact;
            }
            if (days > 0)
                return "Trial: " + days + " day(s) remaining (expires " +
                    firstUse.AddDays(TrialDays).ToString(DateFormat, CultureInfo.InvariantCulture) + ").";
            return "Your " + TrialDays + "-day trial of WELROFEN.PivotChartNet has expired." + Contact;
        }

        /// <summary>Throws with the Status sentence when neither a licence nor trial days remain.</summary>
        public static void Ensure()
        {
            if (DaysRemaining() <= 0)
                throw new InvalidOperationException(Status());
        }

        /// <summary>Reads the stored key and the first-use date, writing today's date on first use.</summary>
        private static void Load()
        {
            if (loaded)
                return;
            using (var rk = Registry.CurrentUser.CreateSubKey(RegistryPath))
            {
                var stored = rk.GetValue(FirstUseValue);
                if (stored == null)
                {
                    stored = DateTime.Today.ToString(DateFormat, CultureInfo.InvariantCulture);
                    rk.SetValue(FirstUseValue, stored);
                }
                // A value that is no date, or one after today (the clock set back), counts as an expired trial.
                if (!DateTime.TryParseExact(stored as string, DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out firstUse) || firstUse > DateTime.Today)
                    firstUse = DateTime.MinValue;
                license = Verify(rk.GetValue(KeyValue) as string);
            }
            loaded = true;
        }

        /// <summary>The licence a key holds when its signature and machine code check out, else null.</summary>
        private static License Verify(string key)
        {
            var parts = (key ?? "").Trim().Split('.');
            if (parts.Length != 2)
                return null;
            try
            {
                var payload = Convert.FromBase64String(parts[0]);
                var signature = Convert.FromBase64String(parts[1]);
                using (var rsa = new RSACryptoServiceProvider())
                {
                    rsa.ImportParameters(new RSAParameters
                    {
                        Modulus = Convert.FromBase64String(PublicModulus),
                        Exponent = Convert.FromBase64String(PublicExponent)
                    });
                    if (!rsa.VerifyData(payload, "SHA256", signature))
                        return null;
                }
                var fields = Encoding.UTF8.GetString(payload).Split('|');
                if (fields.Length != 3 || fields[2] != MachineCode)
                    return null;
                return new License
                {
                    Name = fields[0],
                    End = fields[1].Length == 0 ? (DateTime?)null
                        : DateTime.ParseExact(fields[1], DateFormat, CultureInfo.InvariantCulture)
                };
            }
            // Whatever a malformed key makes the parsing or the verification throw, it does not verify.
            catch (Exception) { return null; }
        }

        private static string ComputeMachineCode()
        {
            using (var sha = SHA256.Create())
            {
                var hash = sha.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName + "\\" + Environment.UserName));
                return BitConverter.ToString(hash, 0, 4).Replace("-", "");
            }
        }
    }
}
