/*
 * Marks a web method so the ASP.NET SOAP pipeline runs EncryptionExtension on its calls, and
 * carries that method's settings: which direction to encrypt or decrypt, which part of the message
 * to act on, and the extension's priority.
 */
using System;
using System.Web.Services.Protocols;

namespace FensaLio.Security.IsoMatchSimulator
{
    [AttributeUsage(AttributeTargets.Method)]
    public class EncryptionExtensionAttribute : SoapExtensionAttribute
    {
        #region 

        private int priority = 2;
        /// <summary>
        /// Body is the part acted on unless the attribute sets Target.
        /// </summary>
        private Target target = Target.Body;
        /// <summary>
        /// Both modes start as None, so an attribute that sets neither asks for no encryption or
        /// decryption.
        /// </summary>
        private EncryptMode encryptionMode;
        private DecryptMode decryptionMode;

        #endregion

        #region

        public override Type ExtensionType
        {
            // Names the extension type the SOAP runtime creates for each method that carries this
            // attribute.
            get { return typeof(EncryptionExtension); }
        }

        public override int Priority
        {
            get { return priority; }
            set { priority = value; }
        }

        public EncryptMode Encrypt
        {
            get { return encryptionMode; }
            set { encryptionMode = value; }
        }

        public Target Target
        {
            get { return target; }
            set { target = value; }
        }

        public DecryptMode Decrypt
        {
            get { return decryptionMode; }
            set { decryptionMode = value; }
        }

        #endregion
    }
}
