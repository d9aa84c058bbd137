/*
 * Marks a web method so that ASP.NET runs EncryptionExtension on its SOAP messages. It carries the
 * decrypt and encrypt modes, the part of the message to process and the priority.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace FensaLio.Security.IsoMatchSimulator
{
    [AttributeUsage(AttributeTargets.Method)]
    public class EncryptionExtensionAttribute : SoapExtensionAttribute
    {
        #region Constructor & Private Members

        /// <summary>
        /// Starts at 2 unless the Priority setter changes it.
        /// </summary>
        private int priority = 2;
        /// <summary>
        /// Defaults to the SOAP Body when Target is not set.
        /// </summary>
        private Target target = Target.Body;
        /// <summary>
        /// Both modes start as None, the first enum member, when left unset.
        /// </summary>
        private DecryptMode decryptionMode;
        private EncryptMode encryptionMode;

        #endregion

        #region Public Properties

        public DecryptMode Decrypt
        {
            get { return decryptionMode; }
            set { decryptionMode = value; }
        }

        public EncryptMode Encrypt
        {
            get { return encryptionMode; }
            set { encryptionMode = value; }
        }

        public override Type ExtensionType
        {
            // ASP.NET reads this to know which SoapExtension type to create for the marked method.
            get { return typeof(EncryptionExtension); }
        }

        public override int Priority
        {
            get { return priority; }
            set { priority = value; }
        }

        public Target Target
        {
            get { return target; }
            set { target = value; }
        }

        #endregion
    }
}
