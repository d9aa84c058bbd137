using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Reflection;
using System.IO;

using FensaLio.Isobus.TaskData.V2.ExternalFile;

namespace FensaLio.Isobus.TaskData
{
    public class TaskDataFactory : ITaskDataFactory
    {
        #region Members
        private Dictionary<Tuple<int, int>, Type> _taskdatas = null;
        #endregion

        public delegate void GetExternalFileReferenceEventHandler(object sender, string filename, out Stream contents);
        public event GetExternalFileReferenceEventHandler GetExternalFileReference = null;


        #region Constructor
        /// <summary>
        /// Create a new factory for TAskData objects
        /// </summary>
        public TaskDataFactory()
        {
            LoadTypesICanReturn();
        }
        #endregion

        #region Public methods

        /// <summary>
        /// To create an instance of ISO11783_TAskData based on xml contents
        /// </summary>
        /// <param name="xml">Xml TASKDATA.XML contents</param>
        /// <returns>TASKDATA.XML object model</returns>
        public V2.Interfaces.IISO11783_TaskData CreateInstance(string xml)
        {
            try
            {
                xml = xml.Trim();
                Tuple<int,int> version = null;
                using (StringReader sr = new StringReader(xml))
                {
                    version = GetVersion(sr);
                }
                var tdType = GetTypeToCreate(version.Item1, version.Item2);

                var method = tdType.GetMethod("Parse", new[] { typeof(string)});
                if (method != null)
                {
                    dynamic methodResult = method.Invoke(null, new object[] { xml });
                    
                    return methodResult.ISO11783_TaskData as V2.Interfaces.IISO11783_TaskData;
                }
                else
                {
                    throw new ArgumentException("Cannot call Deserialize method on Type: " + tdType.ToString());
                }
            }
            catch (Exception ex)
            {
                // Every failure, including a parse error or a missing method, is rethrown as
                // ArgumentException with the same message, so the real cause is found only in the
                // InnerException.
                throw new ArgumentException("Error determining version of taskdata file in TaskDataFactory", ex);
            }

        }

        /// <summary>
        /// Stream to read xml file to create ISO11783_Taskdata object
        /// </summary>
        /// <param name="stream">Input stream</param>
        /// <returns>TASKDATA.XML object model</returns>
        public V2.Interfaces.IISO11783_TaskData CreateInstance(Stream stream)
        {
            try
            {
                StreamReader reader = GetStreamReaderWithoutBOM(stream);
                Tuple<int, int> version = GetVersion(reader);
                // Rewinds the stream that the reader wraps, because GetVersion consumed it. When a
                // byte-order mark was found this is the in-memory copy, so the mark stays skipped;
                // otherwise it is the caller's stream, which must support seeking. The reader's
                // buffer still holds what GetVersion read, so it is discarded too.
                reader.BaseStream.Position = 0;
                reader.DiscardBufferedData();

                var tdType = GetTypeToCreate(version.Item1, version.Item2);

                var method = tdType.GetMethod("Load", new[] { typeof(TextReader) });
                if (method != null)
                {
                    dynamic methodResult = method.Invoke(null, new object[] { reader});

                    // External files are merged only on the stream path. The string overload never
                    // calls this, so references in string input stay unresolved.
                    ReadExternalFileContents((V2.ISO11783_TaskData)methodResult.ISO11783_TaskData);

                    return methodResult.ISO11783_TaskData as V2.Interfaces.IISO11783_TaskData;
                }
                else
                {
                    throw new ArgumentException("Cannot call Load method on Type: " + tdType.ToString());
                }
            }
            catch (Exception ex)
            {
                throw new ArgumentException("Error determining version of taskdata file in TaskDataFactory", ex);
            }

        }

        private StreamReader GetStreamReaderWithoutBOM(Stream stream)
        {
            // The UTF-8 preamble is three bytes. If the first three bytes match it, the rest of
            // the stream is copied into memory so that neither version detection nor loading ever
            // sees the mark.
            byte[] _bom = Encoding.UTF8.GetPreamble();
            byte[] bytes = new byte[_bom.Length];

            // A short read leaves trailing zeros in the buffer, and those cannot match the
            // preamble, so a stream under three bytes takes the rewind branch.
            stream.Read(bytes, 0, _bom.Length);
            if (_bom.SequenceEqual(bytes))
            {
                MemoryStream ms = new MemoryStream();
                // Sets the position explicitly rather than trusting the read above, so the copy
                // starts exactly after the mark. The input stream must be seekable.
                stream.Position = _bom.Length;
                byte[] buffer = new byte[4096];
                int noOfBytesRead = stream.Read(buffer, 0, buffer.Length);                
                while(noOfBytesRead > 0)
                {
                    ms.Write(buffer, 0, noOfBytesRead);
                    noOfBytesRead = stream.Read(buffer, 0, buffer.Length);                    
                }
                ms.Position = 0;
                return new StreamReader(ms);                
            }
            else
            {
                stream.Position = 0;
                return new StreamReader(stream);
            }
        }

        /// <summary>
        /// For creation of 'runtime' version of ISO11783_TaskData object
        /// errors thrown if cannot generate desired type.
        /// </summary>
        /// <param name="MajorVersion">Major version required</param>
        /// <param name="MinorVersion">Minor version required</param>
        /// <returns>TASKDATA.XML object model</returns>

        public V2.Interfaces.IISO11783_TaskData CreateInstance(int MajorVersion, int MinorVersion)
        {
            // The registered ISO11783_TaskData type itself; GetTypeToCreate gives its XRoot wrapper.
            Type tdType = _taskdatas.Where(td => td.Key.Item1 == MajorVersion).Select(td => td.Value).FirstOrDefault();
            // Returns null for an unknown major version instead of throwing, unlike the other
            // overloads.
            if (tdType == null)
            {
                return null;
            }
            else
            {
                return Activator.CreateInstance(tdType) as V2.Interfaces.IISO11783_TaskData;
            }
        }

        #endregion

        /// <summary>
        /// Read any external files and merge their contents into current taskdata
        /// </summary>
        /// <param name="tdRoot"></param>
        private void ReadExternalFileContents(V2.ISO11783_TaskData tdRoot)
        {
            foreach(var xfr in tdRoot.ExternalFileReferences)
            {
                using (Stream s = OnGetExternalFileReference(xfr.Filename))
                {
                    // A null stream, whether the handler is unset or returns nothing, silently
                    // skips that reference.
                    if (s != null)
                    {
                        // Each list found in the external file is appended after the main file's
                        // entries, with no check for duplicate IDs.
                        XRoot xRoot = XRoot.Load(new StreamReader(s));

                        if (xRoot.XFC.CCG.Count > 0)
                            tdRoot.CCG = tdRoot.CCG.Concat(xRoot.XFC.CCG).ToList();

                        if (xRoot.XFC.CCT.Count > 0)
                            tdRoot.CCT = tdRoot.CCT.Concat(xRoot.XFC.CCT).ToList();

                        if (xRoot.XFC.CLD.Count > 0)
                            tdRoot.CLD = tdRoot.CLD.Concat(xRoot.XFC.CLD).ToList();

                        if (xRoot.XFC.CPC.Count > 0)
                            tdRoot.CPC = tdRoot.CPC.Concat(xRoot.XFC.CPC).ToList();

                        if (xRoot.XFC.CTP.Count > 0)
                            tdRoot.CTP = tdRoot.CTP.Concat(xRoot.XFC.CTP).ToList();

                        if (xRoot.XFC.CTR.Count > 0)
                            tdRoot.CTR = tdRoot.CTR.Concat(xRoot.XFC.CTR).ToList();

                        if (xRoot.XFC.DVC.Count > 0)
                            tdRoot.DVC = tdRoot.DVC.Concat(xRoot.XFC.DVC).ToList();

                        if (xRoot.XFC.FRM.Count > 0)
                            tdRoot.FRM = tdRoot.FRM.Concat(xRoot.XFC.FRM).ToList();

                        if (xRoot.XFC.OTQ.Count > 0)
                            tdRoot.OTQ = tdRoot.OTQ.Concat(xRoot.XFC.OTQ).ToList();

                        if (xRoot.XFC.PDT.Count > 0)
                            tdRoot.PDT = tdRoot.PDT.Concat(xRoot.XFC.PDT).ToList();

                        if (xRoot.XFC.PFD.Count > 0)
                            tdRoot.PFD = tdRoot.PFD.Concat(xRoot.XFC.PFD).ToList();

                        if (xRoot.XFC.PGP.Count > 0)
                            tdRoot.PGP = tdRoot.PGP.Concat(xRoot.XFC.PGP).ToList();

                        if (xRoot.XFC.TSK.Count > 0)
                            tdRoot.TSK = tdRoot.TSK.Concat(xRoot.XFC.TSK).ToList();

                        if (xRoot.XFC.VPN.Count > 0)
                            tdRoot.VPN = tdRoot.VPN.Concat(xRoot.XFC.VPN).ToList();

                        if (xRoot.XFC.WKR.Count > 0)
                            tdRoot.WKR = tdRoot.WKR.Concat(xRoot.XFC.WKR).ToList();
                    }
                }
            }
        }

        /// <summary>
        /// Call ExternalFileREference handler. To obtain the contents of the external file.
        /// </summary>
        /// <param name="filename">Name of external file required</param>
        /// <returns>File contents</returns>
        private Stream OnGetExternalFileReference(string filename)
        {
            // The handler must assign its out parameter. The returned stream is disposed by the
            // caller in ReadExternalFileContents.
            if (GetExternalFileReference != null)
            {
                Stream contents;
                GetExternalFileReference(this, filename, out contents);
                return contents;
            }
            else
                return null;
        }

        /// <summary>
        /// Get type for TASKDATA XRoot object model based on Major version
        /// </summary>
        /// <param name="MajorVersion">Major Version</param>
        /// <param name="MinorVersion">Minor version</param>
        /// <returns>TASKDATA.XML object model</returns>
        private Type GetTypeToCreate(int MajorVersion, int MinorVersion)
        {
            // Matches on the major version only and ignores the minor version. If several
            // registered types share a major version, whichever the dictionary enumerates first is
            // used. A null result here makes the stream and string overloads fail inside their
            // catch.
            Type foundType = _taskdatas.Where(td => td.Key.Item1 == MajorVersion).Select(td => td.Value).FirstOrDefault();
            if (foundType == null)
                return null;

            // Returns the XRoot wrapper from the same namespace as the matched type, not the
            // matched type itself, because Load and Parse are looked up on XRoot.
            return Assembly.GetExecutingAssembly().GetType(foundType.Namespace + ".XRoot");

        }

        /// <summary>
        /// Load collection of types implementing ISO11783_TaskData
        /// </summary>
        private void LoadTypesICanReturn()
        {
            _taskdatas = new Dictionary<Tuple<int, int>, Type>();
            foreach (Type typ in Assembly.GetExecutingAssembly().GetTypes())
            {
                // Skips types under the Implementations namespace so that each version registers
                // only its concrete generated type. A second type with the same parsed version
                // would make Add throw a duplicate-key error during construction.
                if (typ.GetInterface(typeof(V2.Interfaces.IISO11783_TaskData).ToString()) != null && typ.ToString().Contains("Implementations") == false)
                {
                    // Takes the version from the first namespace segment that starts with "V". For
                    // example, "V2" gives major 2 and minor 0, and "V3_1" gives major 3 and minor
                    // 1. A type without such a segment makes FirstOrDefault return null and
                    // construction fails.
                    string[] version = typ.FullName.Split('.')
                                                   .ToList().Where(bit => bit.StartsWith("V"))
                                                                          .Select(bit => bit.Substring(1)).FirstOrDefault().Split('_');
                    Int32 major = Int32.Parse(version[0]);
                    Int32 minor = version.Count() > 1 ? Int32.Parse(version[1]) : 0;
                    _taskdatas.Add(new Tuple<Int32, Int32>(major, minor), typ);
                }
            }
        }

        /// <summary>
        /// Determine the version of the given taskdata file
        /// </summary>
        /// <param name="stream">taskdata contents for which version must be determined</param>
        /// <returns>Tuple containing major and minor version</returns>
        private Tuple<int, int> GetVersion(TextReader stream)
        {
            XmlReader reader = XmlReader.Create(stream);
            reader.MoveToContent();
            // The only accepted root element is ISO11783_TaskData, which always maps to version
            // 2.0. Any other root throws, and the public overloads rewrap that error.
            if (reader.IsStartElement() && reader.Name == "ISO11783_TaskData")
            {
                return new Tuple<int, int>(2, 0);
            }
            else
            {
                throw new ArgumentException("Cannot extract version info from given stream");
            }
        }
    }
}
