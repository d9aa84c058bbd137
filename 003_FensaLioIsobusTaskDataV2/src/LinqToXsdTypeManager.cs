namespace FensaLio.Isobus.TaskData.V2 {

    /// <summary>
    /// Maps each global element name of the TASKDATA schema to its typed class.
    /// </summary>
    public class LinqToXsdTypeManager : Xml.Schema.Linq.ILinqToXsdTypeManager {

        private static readonly LinqToXsdTypeManager typeManagerSingleton = new LinqToXsdTypeManager();

        private static readonly System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> elementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();

        static LinqToXsdTypeManager() {
            BuildElementDictionary();
        }

        private LinqToXsdTypeManager() {
        }

        public static LinqToXsdTypeManager Instance {
            get {
                return typeManagerSingleton;
            }
        }

        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.ILinqToXsdTypeManager.GlobalElementDictionary {
            get {
                return elementDictionary;
            }
        }

        private static void BuildElementDictionary() {
            elementDictionary.Add(System.Xml.Linq.XName.Get("ASP", ""), typeof(ASP));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CCT", ""), typeof(CCT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CCG", ""), typeof(CCG));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CCL", ""), typeof(CCL));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CLD", ""), typeof(CLD));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CRG", ""), typeof(CRG));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CAN", ""), typeof(CAN));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CNN", ""), typeof(CNN));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CTP", ""), typeof(CTP));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CVT", ""), typeof(CVT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CPC", ""), typeof(CPC));
            elementDictionary.Add(System.Xml.Linq.XName.Get("CTR", ""), typeof(CTR));
            elementDictionary.Add(System.Xml.Linq.XName.Get("DLT", ""), typeof(DLT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("DLV", ""), typeof(DLV));
            elementDictionary.Add(System.Xml.Linq.XName.Get("DVC", ""), typeof(DVC));
            elementDictionary.Add(System.Xml.Linq.XName.Get("DAN", ""), typeof(DAN));
            elementDictionary.Add(System.Xml.Linq.XName.Get("DET", ""), typeof(DET));
            elementDictionary.Add(System.Xml.Linq.XName.Get("DOR", ""), typeof(DOR));
            elementDictionary.Add(System.Xml.Linq.XName.Get("DPD", ""), typeof(DPD));
            elementDictionary.Add(System.Xml.Linq.XName.Get("DPT", ""), typeof(DPT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("DVP", ""), typeof(DVP));
            elementDictionary.Add(System.Xml.Linq.XName.Get("FRM", ""), typeof(FRM));
            elementDictionary.Add(System.Xml.Linq.XName.Get("GRD", ""), typeof(GRD));
            elementDictionary.Add(System.Xml.Linq.XName.Get("ISO11783_TaskData", ""), typeof(ISO11783_TaskData));
            elementDictionary.Add(System.Xml.Linq.XName.Get("LSG", ""), typeof(LSG));
            elementDictionary.Add(System.Xml.Linq.XName.Get("OTQ", ""), typeof(OTQ));
            elementDictionary.Add(System.Xml.Linq.XName.Get("OTR", ""), typeof(OTR));
            elementDictionary.Add(System.Xml.Linq.XName.Get("OTP", ""), typeof(OTP));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PFD", ""), typeof(PFD));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PNT", ""), typeof(PNT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PLN", ""), typeof(PLN));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PTN", ""), typeof(PTN));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PDV", ""), typeof(PDV));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PDT", ""), typeof(PDT));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PAN", ""), typeof(PAN));
            elementDictionary.Add(System.Xml.Linq.XName.Get("PGP", ""), typeof(PGP));
            elementDictionary.Add(System.Xml.Linq.XName.Get("TSK", ""), typeof(TSK));
            elementDictionary.Add(System.Xml.Linq.XName.Get("TIM", ""), typeof(TIM));
            elementDictionary.Add(System.Xml.Linq.XName.Get("TLG", ""), typeof(TLG));
            elementDictionary.Add(System.Xml.Linq.XName.Get("TZN", ""), typeof(TZN));
            elementDictionary.Add(System.Xml.Linq.XName.Get("VPN", ""), typeof(VPN));
            elementDictionary.Add(System.Xml.Linq.XName.Get("WKR", ""), typeof(WKR));
            elementDictionary.Add(System.Xml.Linq.XName.Get("WAN", ""), typeof(WAN));
            elementDictionary.Add(System.Xml.Linq.XName.Get("XFR", ""), typeof(XFR));
        }
    }
}
