/*
 * Encrypts and decrypts SOAP messages for an ASP.NET web service through a native library, and
 * also encrypts byte arrays with a length header. ChainStream swaps the wire stream for an
 * in-memory buffer. After serialization, the buffered XML is optionally encrypted and copied to
 * the wire. Before deserialization, the wire content is copied, optionally decrypted and placed in
 * the buffer. The transformed node is the envelope, the Body or the Body's first child, and its
 * inner XML becomes space-separated decimal bytes. Modes and target come from the attribute passed
 * to Initialize.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace FensaLio.Security.IsoMatchSimulator
{
    public class EncryptionExtension : SoapExtension
    {
        #region Constructor & Private Members

        /// <summary>
        /// Chooses which node of the envelope is transformed; it stays Body until Initialize copies
        /// the attribute's setting.
        /// </summary>
        private Target target = Target.Body;
        private DecryptMode decryptMode;
        private EncryptMode encryptMode;
        /// <summary>
        /// Holds the stream that ChainStream received, which is the wire side; the name does not
        /// follow the message direction.
        /// </summary>
        private Stream requestStream;
        /// <summary>
        /// Memory buffer handed back to the framework: the serializer writes into it and the
        /// deserializer reads from it. Encrypt may replace it with the stream that EncryptSoap
        /// returns.
        /// </summary>
        private Stream responseStream;

        #endregion

        #region DLL Imports

        /// <summary>
        /// The native calls write into buffers the caller allocates, so the StringBuilder capacity
        /// or output array must already be large enough; encrypt_string takes no length.
        /// </summary>
        [DllImport("fensalio_isomatchsimulator_security", CallingConvention = CallingConvention.StdCall)]
        private static extern void decrypt_string([MarshalAs(UnmanagedType.LPArray)] byte[] input,
                                                       int length, [MarshalAs(UnmanagedType.LPStr)] StringBuilder str);

        [DllImport("fensalio_isomatchsimulator_security", CallingConvention = CallingConvention.StdCall)]
        private static extern void encrypt_string([MarshalAs(UnmanagedType.LPStr)] string str, [MarshalAs(UnmanagedType.LPArray)] byte[] ouput);

        [DllImport("fensalio_isomatchsimulator_security", EntryPoint = "decrypt_file", CallingConvention = CallingConvention.StdCall)]

        private static extern void decrypt_file2([MarshalAs(UnmanagedType.LPArray)] byte[] input,
                                                       int length, [MarshalAs(UnmanagedType.LPArray)] byte[] ouput);

        [DllImport("fensalio_isomatchsimulator_security", EntryPoint = "encrypt_file", CallingConvention = CallingConvention.StdCall)]

        private static extern void encrypt_file2([MarshalAs(UnmanagedType.LPArray)] byte[] input,
                                                       int length, [MarshalAs(UnmanagedType.LPArray)] byte[] ouput);
        #endregion

        #region Standard Methods

        /// <summary>
        /// The framework then writes to or reads from the returned MemoryStream, while the stream
        /// passed in is kept so Encrypt and Decrypt can move data between the two.
        /// </summary>
        public override Stream ChainStream(Stream stream)
        {
            requestStream = stream;
            responseStream = new MemoryStream();
            return responseStream;
        }

        public override object GetInitializer(LogicalMethodInfo methodInfo, SoapExtensionAttribute attribute)
        {
            return attribute;
        }

        public override object GetInitializer(Type serviceType)
        {
            return typeof(EncryptionExtension);
        }

        /// <summary>
        /// The cast expects an EncryptionExtensionAttribute, which the per-method GetInitializer
        /// overload supplies.
        /// </summary>
        public override void Initialize(object initializer)
        {
            var attr = (EncryptionExtensionAttribute)initializer;
            decryptMode = attr.Decrypt;
            encryptMode = attr.Encrypt;
            target = attr.Target;
        }

        /// <summary>
        /// Only the two stages that handle raw bytes act. Failures are logged and rethrown, so the
        /// SOAP call still fails.
        /// </summary>
        public override void ProcessMessage(SoapMessage message)
        {
            switch (message.Stage)
            {
                case SoapMessageStage.BeforeSerialize:
                    break;
                case SoapMessageStage.AfterSerialize:
                    try { Encrypt(); }
                    catch (Exception ex) { WriteErrorToLog(ex, "[Encryption] error while encrypting:"); throw; }
                    break;
                case SoapMessageStage.BeforeDeserialize:
                    try { Decrypt(); }
                    catch (Exception ex) { WriteErrorToLog(ex, "[Encryption] error while decrypting:"); throw; }
                    break;
                case SoapMessageStage.AfterDeserialize:
                    break;
                default:
                    throw new Exception(EncryptionExtensionMessage.INVALID_STAGE);
            }
        }
        #endregion

        #region Static Methods

        /// <summary>
        /// Null or empty input gives null rather than a block holding only the length header.
        /// </summary>
        public static byte[] EncryptFile(byte[] file)
        {
            if (file == null) return null;
            if (file.Length == 0) return null;

            return Encrypt(file);
        }

        public static byte[] DecryptFile(byte[] file)
        {
            if (file == null) return null;
            if (file.Length == 0) return null;

            return  Decrypt(file);
        }

        /// <summary>
        /// Reads the rest of from as text, starting at its current position, and writes it to to
        /// with a trailing newline. The writer is flushed but not disposed, because disposing it
        /// would also close to.
        /// </summary>
        private static void CopyStream(Stream @from, Stream to)
        {
            TextReader reader = new StreamReader(@from);
            StreamWriter writer = new StreamWriter(to);
            writer.WriteLine(reader.ReadToEnd());

            writer.Flush();
        }

        /// <summary>
        /// Example: {7, 200, 15} gives "7 200 15" with no trailing space; an empty array gives an
        /// empty string.
        /// </summary>
        private static string CovertByteArrayToString(byte[] bytes)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < bytes.Length; i++)
            {
                if (i == bytes.Length - 1)
                {
                    sb.Append(bytes[i]);
                }
                else
                {
                    sb.Append(string.Format("{0} ", bytes[i]));
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Reverses CovertByteArrayToString: each space-separated token must be a decimal from 0 to
        /// 255. An empty string, or a leading, trailing or doubled space, yields an empty token
        /// that byte.Parse rejects with a FormatException.
        /// </summary>
        private static byte[] CovertStringToByteArray(string s)
        {

            var separators = new char[] { ' ' };
            var inputArray = s.Split(separators);
            var result = new byte[inputArray.Length];
            
            for (int j = 0; j < result.Length; j++)
            {
                result[j] = byte.Parse(inputArray[j]);
            }
            return result;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Request and Response modes both decrypt; any other mode copies the wire content through
        /// unchanged. The position is reset so the deserializer reads from the start.
        /// </summary>
        private void Decrypt()
        {
            if (decryptMode == DecryptMode.Request || decryptMode == DecryptMode.Response)
            {
                var ms = new MemoryStream();
                CopyStream(requestStream, ms);
                ms = DecryptSoap(ms);
                CopyStream(ms, responseStream);
            }
            else
            {
                CopyStream(requestStream, responseStream);
            }
            responseStream.Position = 0;
        }

        private string Decrypt(string stringToDecrypt)
        {
            var byteArray = CovertStringToByteArray(stringToDecrypt);
            // Capacity equals the ciphertext length, which on the encrypt side was sized from the
            // padded plaintext.
            var str = new StringBuilder(byteArray.Length);
            decrypt_string(byteArray, byteArray.Length, str);
            return str.ToString();
        }

        /// <summary>
        /// Reverses PadRight(byte[]): the decrypted buffer starts with the original length as four
        /// little-endian bytes. Example: header bytes 10,0,0,0 give 10, and bytes 4 to 13 are
        /// returned. A length that is negative (top byte 128 or more) or longer than the rest of
        /// the buffer is rejected.
        /// </summary>
        private static byte[] Decrypt(byte[] file)
        {
            if (file.Length < 4) throw new InvalidDataException(EncryptionExtensionMessage.CANNOT_DECRYPT);
            byte[] tempOutput = new byte[file.Length];
            decrypt_file2(file, file.Length, tempOutput);
            int originalLength = tempOutput[0] + (tempOutput[1] << 8) + (tempOutput[2] << 16) + (tempOutput[3] << 24);
            if (originalLength < 0 || originalLength > tempOutput.Length - 4)
                throw new InvalidDataException(EncryptionExtensionMessage.CANNOT_DECRYPT);
            byte[] result = new byte[originalLength];
            Array.Copy(tempOutput, 4, result, 0, originalLength);
            return result;
        }

        /// <summary>
        /// Parses the buffered message and picks the target node the same way EncryptSoap does. The
        /// node's inner XML is replaced with the decrypted text, which must itself parse as XML.
        /// </summary>
        private MemoryStream DecryptSoap(Stream streamToDecrypt)
        {
            streamToDecrypt.Position = 0;

            var reader = new XmlTextReader(streamToDecrypt);
            // With no resolver set on the reader or the document, DTDs and external entities
            // referenced by the message are not fetched.
            reader.XmlResolver = null;
            var soapDocument = new XmlDocument();
            soapDocument.XmlResolver = null;

            soapDocument.Load(reader);

            var ns = new XmlNamespaceManager(soapDocument.NameTable);
            ns.AddNamespace(Constraints.SOAP_STR, Constraints.SOAP_NAMESPACE_URI);

            XmlNode node = soapDocument.SelectSingleNode(Constraints.SOAP_ENVELOPE_STR, ns);
            
            switch (target)
            {
                case Target.Method:
                    // Method selects the first child of the SOAP Body, not the Body itself.
                    node = node["Body", Constraints.SOAP_NAMESPACE_URI].FirstChild;
                    break;
                case Target.Body:
                    node = node["Body", Constraints.SOAP_NAMESPACE_URI];
                    break;
                case Target.Envelope:
                    break;
            }

            node.InnerXml = Decrypt(node.InnerXml);

            var outputStream = new MemoryStream();
            soapDocument.Save(outputStream);
            outputStream.Position = 0;
            return outputStream;
        }

        /// <summary>
        /// The serializer leaves the buffer at its end, so it is rewound before reading. When
        /// encryption is on, the field is replaced by the encrypted copy, and that copy is what
        /// goes to the wire stream.
        /// </summary>
        private void Encrypt()
        {
            responseStream.Position = 0;

            if (encryptMode == EncryptMode.Request || encryptMode == EncryptMode.Response)
            {
                responseStream = EncryptSoap(responseStream);
            }
            CopyStream(responseStream, requestStream);
        }

        private byte[] Encrypt(string stringToEncrypt)
        {
            // Pads with spaces to a multiple of 16 characters before the output size is taken.
            stringToEncrypt = PadRight(stringToEncrypt);
            // Sized by the bytes that the string is marshalled to (the ANSI code page, UTF-8 under
            // Mono), which a character outside ASCII can make more than its characters.
            byte[] result = new byte[Encoding.Default.GetByteCount(stringToEncrypt)];
            encrypt_string(stringToEncrypt, result);
            return result;
        }

        /// <summary>
        /// The output has the padded length, header included, so DecryptFile can recover the
        /// original size.
        /// </summary>
        private static byte[] Encrypt(byte[] file)
        {
            file = PadRight(file);
            byte[] result = new byte[file.Length];
            encrypt_file2(file, file.Length, result);
            return result;
        }

        private MemoryStream EncryptSoap(Stream streamToEncrypt)
        {
            streamToEncrypt.Position = 0;

            var reader = new XmlTextReader(streamToEncrypt);
            reader.XmlResolver = null;
            var soapDocument = new XmlDocument();
            soapDocument.XmlResolver = null;

            soapDocument.Load(reader);

            var ns = new XmlNamespaceManager(soapDocument.NameTable);
            ns.AddNamespace(Constraints.SOAP_STR, Constraints.SOAP_NAMESPACE_URI);

            XmlNode node = soapDocument.SelectSingleNode(Constraints.SOAP_ENVELOPE_STR, ns);
            switch (target)
            {
                case Target.Method:
                    node = node["Body", Constraints.SOAP_NAMESPACE_URI].FirstChild;
                    break;
                case Target.Body:
                    node = node["Body", Constraints.SOAP_NAMESPACE_URI];
                    break;
                case Target.Envelope:
                    break;
            }

            // The ciphertext is written as decimal text so it stays valid element content;
            // Decrypt(string) parses it back.
            node.InnerXml = CovertByteArrayToString(Encrypt(node.InnerXml));

            var outputStream = new MemoryStream();
            soapDocument.Save(outputStream);
            outputStream.Position = 0;
            return outputStream;
        }

        /// <summary>
        /// Example: 20 characters become 32 by appending 12 spaces. A length that is already a
        /// multiple of 16, including 0, is left unchanged.
        /// </summary>
        private string PadRight(string str)
        {
            if (str.Length % 16 == 0) return str;
            return str.PadRight((1 + str.Length / 16) * 16);
        }

        /// <summary>
        /// Prefixes the array with its length as four little-endian bytes and zero-fills up to a
        /// multiple of 16. Example: 10 bytes need 14, so the result is 16. 12 bytes need exactly 16
        /// yet get 32, because the formula adds a whole block when the total is already a multiple.
        /// </summary>
        private static byte[] PadRight(byte[] arr)
        {
            byte[] result = new byte[(1 + (arr.Length + 4) / 16) * 16];
            result[0] = (byte)(arr.Length);
            result[1] = (byte)(arr.Length >> 8);
            result[2] = (byte)(arr.Length >> 16);
            result[3] = (byte)(arr.Length >> 24);
            arr.CopyTo(result, 4);
            return result;
        }

        /// <summary>
        /// Writes to the shared logging instance at ERROR level, with the exception attached.
        /// </summary>
        private void WriteErrorToLog(Exception ex, string message)
        {
            Common.Logging.Log.Instance.Write(Common.Logging.LogLevel.ERROR, ex, message);
        }
        #endregion
    }
}
