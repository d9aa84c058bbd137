/*
 * Decodes a license key that is split into two 32-bit halves. It calls a native library entry
 * point by ordinal and returns the fields in a DecodedType struct.
 */
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System;
using System.Security.Cryptography;

namespace FensaLio.License
{
    public static class Verifier
    {
        /// <summary>
        /// Binds the native export by ordinal 1, not by name. It takes the low half first and fills
        /// the struct through an out pointer.
        /// </summary>
        [DllImport("kvmlicense.dll", EntryPoint = "#1", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern void LicenseDecode(UInt32 keylo, UInt32 keyhi, [Out] out DecodedType decoded);

        /// <summary>
        /// This method deconstructs a license key into its component parts.
        /// </summary>
        public static void DecodeLicense(UInt32 keyHi, UInt32 keyLo, out DecodedType decodedType)
        {
            // Set first because an out parameter must be assigned on every path. If the native
            // call throws, the caller gets all-zero fields.
            decodedType = new DecodedType();
            try
            {
                // The public signature takes keyHi then keyLo, while the native order is low then
                // high, so the halves are swapped back here.
                LicenseDecode(keyLo, keyHi, out decodedType);
            }
            catch (Exception err)
            {
                var msg = err.Message;
            }
        }

        public static void ReadLicenseFile(string filename, out string licenseKey, out string validator, out string userName)
        {
            licenseKey = null;
            validator = null;
            userName = null;
        }


        public static void WriteLicenseFile(string filename, string licenseKey, string validator, string userName)
        {
            AesCryptoServiceProvider csp = new AesCryptoServiceProvider();
        }

    }

    /// <summary>
    /// A struct is laid out sequentially by default, so the native decoder fills type, machi and
    /// maclo in declared order: two 16-bit values, then one 32-bit value.
    /// </summary>
    [Serializable]
    public struct DecodedType
    {
        public UInt16 type;
        public UInt16 machi;
        public UInt32 maclo;
    }
    

}
