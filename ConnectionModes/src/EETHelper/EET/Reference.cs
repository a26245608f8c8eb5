namespace EETHelper.EET {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fs.mfcr.cz/eet/schema/v3")]
    public class OdpovedPotvrzeniType {
        private string fikField;
        private bool testField;
        private bool testFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fik {
            get {
                return this.fikField;
            }
            set {
                this.fikField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool test {
            get {
                return this.testField;
            }
            set {
                this.testField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool testSpecified {
            get {
                return this.testFieldSpecified;
            }
            set {
                this.testFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fs.mfcr.cz/eet/schema/v3")]
    public class OdpovedHlavickaType {
        private string uuid_zpravyField;
        private string bkpField;
        private System.DateTime dat_prijField;
        private bool dat_prijFieldSpecified;
        private System.DateTime dat_odmitField;
        private bool dat_odmitFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string uuid_zpravy {
            get {
                return this.uuid_zpravyField;
            }
            set {
                this.uuid_zpravyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string bkp {
            get {
                return this.bkpField;
            }
            set {
                this.bkpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime dat_prij {
            get {
                return this.dat_prijField;
            }
            set {
                this.dat_prijField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dat_prijSpecified {
            get {
                return this.dat_prijFieldSpecified;
            }
            set {
                this.dat_prijFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime dat_odmit {
            get {
                return this.dat_odmitField;
            }
            set {
                this.dat_odmitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dat_odmitSpecified {
            get {
                return this.dat_odmitFieldSpecified;
            }
            set {
                this.dat_odmitFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fs.mfcr.cz/eet/schema/v3")]
    public class BkpElementType {
        private BkpDigestType digestField;
        private BkpEncodingType encodingField;
        private string[] textField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BkpDigestType digest {
            get {
                return this.digestField;
            }
            set {
                this.digestField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BkpEncodingType encoding {
            get {
                return this.encodingField;
            }
            set {
                this.encodingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fs.mfcr.cz/eet/schema/v3")]
    public class PkpElementType {
        private PkpDigestType digestField;
        private PkpCipherType cipherField;
        private PkpEncodingType encodingField;
        private string[] textField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PkpDigestType digest {
            get {
                return this.digestField;
            }
            set {
                this.digestField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PkpCipherType cipher {
            get {
                return this.cipherField;
            }
            set {
                this.cipherField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PkpEncodingType encoding {
            get {
                return this.encodingField;
            }
            set {
                this.encodingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fs.mfcr.cz/eet/schema/v3")]
    public class TrzbaKontrolniKodyType {
        
        private PkpElementType pkpField;
        
        private BkpElementType bkpField;
        
        public PkpElementType pkp {
            get {
                return this.pkpField;
            }
            set {
                this.pkpField = value;
            }
        }
        
        public BkpElementType bkp {
            get {
                return this.bkpField;
            }
            set {
                this.bkpField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fs.mfcr.cz/eet/schema/v3")]
    public class TrzbaDataType {
        private string dic_poplField;
        private string dic_poverujicihoField;
        private int id_provozField;
        private string id_poklField;
        private string porad_cisField;
        private System.DateTime dat_trzbyField;
        private decimal celk_trzbaField;
        private decimal zakl_nepodl_dphField;
        private bool zakl_nepodl_dphFieldSpecified;
        private decimal zakl_dan1Field;
        private bool zakl_dan1FieldSpecified;
        private decimal dan1Field;
        private bool dan1FieldSpecified;
        private decimal zakl_dan2Field;
        private bool zakl_dan2FieldSpecified;
        private decimal dan2Field;
        private bool dan2FieldSpecified;
        private decimal zakl_dan3Field;
        private bool zakl_dan3FieldSpecified;
        private decimal dan3Field;
        private bool dan3FieldSpecified;
        private decimal cest_sluzField;
        private bool cest_sluzFieldSpecified;
        private decimal pouzit_zboz1Field;
        private bool pouzit_zboz1FieldSpecified;
        private decimal pouzit_zboz2Field;
        private bool pouzit_zboz2FieldSpecified;
        private decimal pouzit_zboz3Field;
        private bool pouzit_zboz3FieldSpecified;
        private decimal urceno_cerp_zuctField;
        private bool urceno_cerp_zuctFieldSpecified;
        private decimal cerp_zuctField;
        private bool cerp_zuctFieldSpecified;
        private int rezimField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dic_popl {
            get {
                return this.dic_poplField;
            }
            set {
                this.dic_poplField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dic_poverujiciho {
            get {
                return this.dic_poverujicihoField;
            }
            set {
                this.dic_poverujicihoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int id_provoz {
            get {
                return this.id_provozField;
            }
            set {
                this.id_provozField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id_pokl {
            get {
                return this.id_poklField;
            }
            set {
                this.id_poklField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string porad_cis {
            get {
                return this.porad_cisField;
            }
            set {
                this.porad_cisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime dat_trzby {
            get {
                return this.dat_trzbyField;
            }
            set {
                this.dat_trzbyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal celk_trzba {
            get {
                return this.celk_trzbaField;
            }
            set {
                this.celk_trzbaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal zakl_nepodl_dph {
            get {
                return this.zakl_nepodl_dphField;
            }
            set {
                this.zakl_nepodl_dphField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zakl_nepodl_dphSpecified {
            get {
                return this.zakl_nepodl_dphFieldSpecified;
            }
            set {
                this.zakl_nepodl_dphFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal zakl_dan1 {
            get {
                return this.zakl_dan1Field;
            }
            set {
                this.zakl_dan1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zakl_dan1Specified {
            get {
                return this.zakl_dan1FieldSpecified;
            }
            set {
                this.zakl_dan1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal dan1 {
            get {
                return this.dan1Field;
            }
            set {
                this.dan1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dan1Specified {
            get {
                return this.dan1FieldSpecified;
            }
            set {
                this.dan1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal zakl_dan2 {
            get {
                return this.zakl_dan2Field;
            }
            set {
                this.zakl_dan2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zakl_dan2Specified {
            get {
                return this.zakl_dan2FieldSpecified;
            }
            set {
                this.zakl_dan2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal dan2 {
            get {
                return this.dan2Field;
            }
            set {
                this.dan2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dan2Specified {
            get {
                return this.dan2FieldSpecified;
            }
            set {
                this.dan2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal zakl_dan3 {
            get {
                return this.zakl_dan3Field;
            }
            set {
                this.zakl_dan3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zakl_dan3Specified {
            get {
                return this.zakl_dan3FieldSpecified;
            }
            set {
                this.zakl_dan3FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal dan3 {
            get {
                return this.dan3Field;
            }
            set {
                this.dan3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dan3Specified {
            get {
                return this.dan3FieldSpecified;
            }
            set {
                this.dan3FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal cest_sluz {
            get {
                return this.cest_sluzField;
            }
            set {
                this.cest_sluzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cest_sluzSpecified {
            get {
                return this.cest_sluzFieldSpecified;
            }
            set {
                this.cest_sluzFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal pouzit_zboz1 {
            get {
                return this.pouzit_zboz1Field;
            }
            set {
                this.pouzit_zboz1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pouzit_zboz1Specified {
            get {
                return this.pouzit_zboz1FieldSpecified;
            }
            set {
                this.pouzit_zboz1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal pouzit_zboz2 {
            get {
                return this.pouzit_zboz2Field;
            }
            set {
                this.pouzit_zboz2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pouzit_zboz2Specified {
            get {
                return this.pouzit_zboz2FieldSpecified;
            }
            set {
                this.pouzit_zboz2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal pouzit_zboz3 {
            get {
                return this.pouzit_zboz3Field;
            }
            set {
                this.pouzit_zboz3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pouzit_zboz3Specified {
            get {
                return this.pouzit_zboz3FieldSpecified;
            }
            set {
                this.pouzit_zboz3FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal urceno_cerp_zuct {
            get {
                return this.urceno_cerp_zuctField;
            }
            set {
                this.urceno_cerp_zuctField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool urceno_cerp_zuctSpecified {
            get {
                return this.urceno_cerp_zuctFieldSpecified;
            }
            set {
                this.urceno_cerp_zuctFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal cerp_zuct {
            get {
                return this.cerp_zuctField;
            }
            set {
                this.cerp_zuctField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cerp_zuctSpecified {
            get {
                return this.cerp_zuctFieldSpecified;
            }
            set {
                this.cerp_zuctFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int rezim {
            get {
                return this.rezimField;
            }
            set {
                this.rezimField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OdeslaniTrzbyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal OdeslaniTrzbyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public OdpovedHlavickaType Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((OdpovedHlavickaType)(this.results[0]));
            }
        }
        
        public object Item {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[1]));
            }
        }
        
        public OdpovedVarovaniType[] Varovani {
            get {
                this.RaiseExceptionIfNecessary();
                return ((OdpovedVarovaniType[])(this.results[2]));
            }
        }
    }
}
