using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Threading;
using EETHelper;
using TextResources;

namespace EETHelper.EET 
{
    [DesignerCategory("code")]
    [WebServiceBindingAttribute(Name="EETSOAP", Namespace="http://fs.mfcr.cz/eet/schema/v3")]

    [GeneratedCode("System.Web.Services", "4.7.2556.0")]
    [DebuggerStepThrough()]
    public class EETService : SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback OdeslaniTrzbyOperationCompleted;
        private Boolean useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        public EETService() {
            this.Url = ConnectionModes.Settings.Default.ServiceUrl;
            if (this.IsLocalAddress(this.Url) == true)
            {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false; 
                return;
            }
            this.useDefaultCredentialsSetExplicitly = true;
        }

        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((this.IsLocalAddress(base.Url) == true) && (this.useDefaultCredentialsSetExplicitly == false) && (this.IsLocalAddress(value) == false))
                {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <remarks/>
        public event OdeslaniTrzbyCompletedEventHandler OdeslaniTrzbyCompleted;
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://fs.mfcr.cz/eet/OdeslaniTrzby", RequestElementName="Trzba", RequestNamespace="http://fs.mfcr.cz/eet/schema/v3", ResponseElementName="Odpoved", ResponseNamespace="http://fs.mfcr.cz/eet/schema/v3", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Hlavicka")]
        public OdpovedHlavickaType OdeslaniTrzby(TrzbaHlavickaType Hlavicka, TrzbaDataType Data, TrzbaKontrolniKodyType KontrolniKody, [XmlElementAttribute("Potvrzeni", typeof(OdpovedPotvrzeniType))] [XmlElementAttribute("Chyba", typeof(OdpovedChybaType))] out object Item, [XmlElementAttribute("Varovani")] out OdpovedVarovaniType[] Varovani) {
            object[] results = this.Invoke(StringTable.TextSlot98(), new object[] {
                        Hlavicka,
                        Data,
                        KontrolniKody});
            Item = ((object)(results[1]));
            Varovani = ((OdpovedVarovaniType[])(results[2]));
            return ((OdpovedHlavickaType)(results[0]));
        }
        
        /// <remarks/>
        public void OdeslaniTrzbyAsync(TrzbaHlavickaType Hlavicka, TrzbaDataType Data, TrzbaKontrolniKodyType KontrolniKody) {
            this.OdeslaniTrzbyAsync(Hlavicka, Data, KontrolniKody, null);
        }
        
        /// <remarks/>
        public void OdeslaniTrzbyAsync(TrzbaHlavickaType Hlavicka, TrzbaDataType Data, TrzbaKontrolniKodyType KontrolniKody, object userState) {
            if ((this.OdeslaniTrzbyOperationCompleted == null)) {
                this.OdeslaniTrzbyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOdeslaniTrzbyOperationCompleted);
            }
            this.InvokeAsync(StringTable.TextSlot98(), new object[] {
                        Hlavicka,
                        Data,
                        KontrolniKody}, this.OdeslaniTrzbyOperationCompleted, userState);
        }
        
        private void OnOdeslaniTrzbyOperationCompleted(object arg) {
            if ((this.OdeslaniTrzbyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OdeslaniTrzbyCompleted(this, new OdeslaniTrzbyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }

        private bool IsLocalAddress(string Cesta)
        {
            if (Cesta == null || Cesta == string.Empty)
            {
                return false;
            }
            Uri uri = new Uri(Cesta);
            if (uri.Port >= 1024 && string.Compare(uri.Host, StringTable.TextSlot99(), StringComparison.OrdinalIgnoreCase) == 0)
            {
                return true;
            }
            return false;
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://fs.mfcr.cz/eet/schema/v3")]
    public class TrzbaHlavickaType {
        
        private string uuid_zpravyField;
        
        private System.DateTime dat_odeslField;
        
        private bool prvni_zaslaniField;
        
        private bool overeniField;
        
        private bool overeniFieldSpecified;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string uuid_zpravy {
            get {
                return this.uuid_zpravyField;
            }
            set {
                this.uuid_zpravyField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public System.DateTime dat_odesl {
            get {
                return this.dat_odeslField;
            }
            set {
                this.dat_odeslField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool prvni_zaslani {
            get {
                return this.prvni_zaslaniField;
            }
            set {
                this.prvni_zaslaniField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool overeni {
            get {
                return this.overeniField;
            }
            set {
                this.overeniField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool overeniSpecified {
            get {
                return this.overeniFieldSpecified;
            }
            set {
                this.overeniFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://fs.mfcr.cz/eet/schema/v3")]
    public class OdpovedVarovaniType {
        
        private int kod_varovField;
        
        private string[] textField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public int kod_varov {
            get {
                return this.kod_varovField;
            }
            set {
                this.kod_varovField = value;
            }
        }
        
        /// <remarks/>
        [XmlTextAttribute()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://fs.mfcr.cz/eet/schema/v3")]
    public class OdpovedChybaType {
        
        private int kodField;
        
        private bool testField;
        
        private bool testFieldSpecified;
        
        private string[] textField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public int kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool test {
            get {
                return this.testField;
            }
            set {
                this.testField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool testSpecified {
            get {
                return this.testFieldSpecified;
            }
            set {
                this.testFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlTextAttribute()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
}
