/*
 * Wraps a caller-supplied body element, and an optional header element, in an envelope document,
 * and can sign that document with an X.509 certificate. EetMessageBuilder builds the envelope and
 * hands a reparsed copy to XmlSigner. XmlSigner adds a security element to the header holding the
 * Base64 certificate as a token, computes an XML signature through ReceiptSignedXml, and appends
 * the signature next to the token. ReceiptSignedXml widens reference lookup to id attributes in a
 * namespace, and KeyNameClause emits KeyInfo content that points back at the token. ConnectionMode
 * picks the signature and digest algorithms; the non-default method relies on the algorithm that
 * XmlSigner's static constructor registers.
 */
namespace ConnectionModes {
    using System;
    using System.Deployment.Internal.CodeSigning;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using System.Security.Cryptography.Xml;
    using System.Xml;
    using TextResources;

    /// <summary>
    /// KeyInfo clause that can only be written out. GetXml builds an element whose child carries a
    /// reference attribute, formed by prefixing KeyName with a fixed string, plus a second fixed
    /// attribute. XmlSigner builds the clause with the same value it writes into the token's id
    /// attribute, so the KeyInfo points at that token.
    /// </summary>
    internal class KeyNameClause : KeyInfoClause
    {
        private string keyName;

        public string KeyName {
            get { return this.keyName; }
            set { this.keyName = value; }
        }

        public KeyNameClause(string keyName) {
            this.KeyName = keyName;
        }

        public override XmlElement GetXml() {
            // Each call builds a fresh document, so repeated calls return independent elements
            // rather than sharing one tree.
            XmlDocument document = new XmlDocument();
            XmlElement rootElement = document.CreateElement(StringTable.TextSlot00(), StringTable.TextSlot01(), StringTable.TextSlot02());
            document.AppendChild(rootElement);
            XmlElement childElement = document.CreateElement(StringTable.TextSlot00(), StringTable.TextSlot03(), StringTable.TextSlot02());
            // For example, a KeyName of k gives an attribute value of TextSlot05 followed by k;
            // KeyName is not checked, so null or empty values pass straight into the attribute.
            childElement.SetAttribute(StringTable.TextSlot04(), StringTable.TextSlot05() + this.KeyName);
            childElement.SetAttribute(StringTable.TextSlot06(), StringTable.TextSlot07());
            rootElement.AppendChild(childElement);
            return rootElement;
        }

        /// <summary>
        /// Reading a clause back from XML is not supported, and every call throws
        /// NotSupportedException.
        /// </summary>
        public override void LoadXml(XmlElement element) {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// SignedXml variant that can resolve reference URIs to elements whose id attribute lives in a
    /// namespace.
    /// </summary>
    internal class ReceiptSignedXml : SignedXml {
        public ReceiptSignedXml(XmlDocument document) : base(document) {
        }

        public ReceiptSignedXml(XmlElement element) : base(element) {
        }

        /// <summary>
        /// The base lookup runs first. Only when it finds nothing does an XPath query match idValue
        /// against an attribute in the namespace bound to the TextSlot08 prefix, the same namespace
        /// string the builder and signer use for the body and token id attributes. The result is
        /// null when neither lookup matches, and a matching node that is not an element also
        /// becomes null through the as cast.
        /// </summary>
        public override XmlElement GetIdElement(XmlDocument document, string idValue) {
            XmlElement element = base.GetIdElement(document, idValue);
            if (element == null) {
                XmlNamespaceManager namespaces = new XmlNamespaceManager(document.NameTable);
                namespaces.AddNamespace(StringTable.TextSlot08(), StringTable.TextSlot09());
                element = document.SelectSingleNode(StringTable.TextSlot10() + idValue + StringTable.TextSlot11(), namespaces) as XmlElement;
            }
            return element;
        }
    }

    /// <summary>
    /// Holds the header element, body element and certificate that CreateRequestDocument turns into
    /// an envelope. ReadElements fills the two elements back from an existing envelope, so a parsed
    /// document can be rebuilt or re-signed.
    /// </summary>
    internal class EetMessageBuilder {
        private XmlElement headerElement;
        private XmlElement bodyElement;
        private X509Certificate2 signingCertificate;

        public XmlElement HeaderElement
        {
            get { return this.headerElement; }
            set { this.headerElement = value; }
        }

        public XmlElement BodyElement {
            get { return this.bodyElement; }
            set { this.bodyElement = value; }
        }

        public X509Certificate2 SigningCertificate {
            get { return this.signingCertificate; }
            set { this.signingCertificate = value; }
        }

        /// <summary>
        /// Builds the header first and then the body. The header element is always present and is
        /// empty when HeaderElement is null, while a null BodyElement throws. Source elements are
        /// imported deep, so the caller's nodes stay in their own documents.
        /// </summary>
        public XmlDocument CreateRequestDocument(bool sign, ConnectionMode mode) {
            XmlDocument document = new XmlDocument();
            // Whitespace is kept so the text that is signed or sent matches what was built.
            document.PreserveWhitespace = true;
            XmlElement envelope = document.CreateElement(StringTable.TextSlot12(), StringTable.TextSlot13(), StringTable.TextSlot14());
            envelope.SetAttribute(StringTable.TextSlot15(), StringTable.TextSlot09());
            XmlElement header = document.CreateElement(StringTable.TextSlot12(), StringTable.TextSlot16(), StringTable.TextSlot14());
            XmlElement body;
            XmlNode importedHeader;
            if (this.HeaderElement != null) {
                importedHeader = document.ImportNode(this.HeaderElement, true);
                header.AppendChild(importedHeader);
            }
            envelope.AppendChild(header);
            body = document.CreateElement(StringTable.TextSlot12(), StringTable.TextSlot17(), StringTable.TextSlot14());
            // The body's id attribute goes into the namespace that ReceiptSignedXml.GetIdElement
            // searches, which lets a signature reference find the body.
            body.SetAttribute(StringTable.TextSlot18(), StringTable.TextSlot09(), StringTable.TextSlot19());
            if (this.BodyElement == null) {
                throw new Exception(StringTable.TextSlot20());
            }
            XmlNode importedBody = document.ImportNode(this.BodyElement, true);
            body.AppendChild(importedBody);
            envelope.AppendChild(body);
            document.AppendChild(envelope);
            if (sign) {
                XmlSigner signer = new XmlSigner();
                if (this.SigningCertificate == null) {
                    throw new Exception(StringTable.TextSlot21());
                }
                // The envelope is serialized and reparsed into a fresh document before signing.
                // The signature is therefore computed over a tree that matches its own serialized
                // form, and the unsigned document built above is left unmodified.
                XmlDocument copy = new XmlDocument();
                copy.PreserveWhitespace = true;
                copy.LoadXml(document.OuterXml);
                return signer.SignDocument(copy, this.SigningCertificate, mode);
            }
            return document;
        }

        /// <summary>
        /// Reads the first header and body elements under the root through the envelope namespace
        /// prefix. A missing header leaves HeaderElement null. A missing body throws, but only
        /// after HeaderElement has already been replaced.
        /// </summary>
        public void ReadElements(XmlDocument document) {
            XmlNamespaceManager namespaces = new XmlNamespaceManager(document.NameTable);
            namespaces.AddNamespace(StringTable.TextSlot12(), StringTable.TextSlot14());
            this.HeaderElement = document.DocumentElement.SelectSingleNode(StringTable.TextSlot22(), namespaces) as XmlElement;
            this.BodyElement = document.DocumentElement.SelectSingleNode(StringTable.TextSlot23(), namespaces) as XmlElement;
            if (this.BodyElement == null) {
                throw new Exception(StringTable.TextSlot24());
            }
        }
    }

    internal class XmlSigner {
        /// <summary>
        /// Registers the RSA PKCS#1 SHA-256 signature description under the same name that is later
        /// set as SignatureMethod in non-default mode, so SignedXml can map that name to an
        /// implementation. It runs once, before XmlSigner is first used.
        /// </summary>
        static XmlSigner() {
            CryptoConfig.AddAlgorithm(typeof (RSAPKCS1SHA256SignatureDescription), new string[] {
                StringTable.TextSlot25()
            });
        }

        /// <summary>
        /// The document must have a body element under the root, or this throws, and a header
        /// element, which receives a new security element. The certificate's raw DER bytes go
        /// Base64-encoded into a token element with an id attribute. The signature is computed
        /// after the token is in place and is appended after it in the same security element. The
        /// document is changed in place and also returned.
        /// </summary>
        public XmlDocument SignDocument(XmlDocument document, X509Certificate2 certificate, ConnectionMode mode) {
            XmlNamespaceManager namespaces = new XmlNamespaceManager(document.NameTable);
            namespaces.AddNamespace(StringTable.TextSlot12(), StringTable.TextSlot14());
            XmlElement header = document.DocumentElement.SelectSingleNode(StringTable.TextSlot22(), namespaces) as XmlElement;
            if (!(document.DocumentElement.SelectSingleNode(StringTable.TextSlot23(), namespaces) is XmlElement)) {
                throw new Exception(StringTable.TextSlot26());
            }
            XmlElement security = document.CreateElement(StringTable.TextSlot27(), StringTable.TextSlot28(), StringTable.TextSlot02());
            XmlElement token = document.CreateElement(StringTable.TextSlot00(), StringTable.TextSlot29(), StringTable.TextSlot02());
            token.SetAttribute(StringTable.TextSlot30(), StringTable.TextSlot31());
            token.SetAttribute(StringTable.TextSlot06(), StringTable.TextSlot32());
            token.SetAttribute(StringTable.TextSlot18(), StringTable.TextSlot09(), StringTable.TextSlot33());
            token.InnerText = Convert.ToBase64String(certificate.GetRawCertData());
            security.AppendChild(token);
            header.AppendChild(security);
            ReceiptSignedXml signedXml = new ReceiptSignedXml(document);
            // Default mode uses the TextSlot34 signature method and the TextSlot37 digest; any
            // other mode uses the TextSlot25 method registered in the static constructor and the
            // TextSlot38 digest.
            if (mode == ConnectionMode.Default) {
                signedXml.SignedInfo.SignatureMethod = StringTable.TextSlot34();
            }
            else {
                signedXml.SignedInfo.SignatureMethod = StringTable.TextSlot25();
            }
            RSACryptoServiceProvider signingKey = null;
            if (mode == ConnectionMode.Default) {
                // In Default mode the certificate's own private key object is used directly; the
                // cast throws if that key is not an RSACryptoServiceProvider.
                signingKey = (RSACryptoServiceProvider)certificate.PrivateKey;
            }
            else {
                // Otherwise the same named key container is reopened through the provider type and
                // name that a newly created RSACryptoServiceProvider reports. The key is then used
                // through that provider instead of the one it was loaded with.
                RSACryptoServiceProvider certificateKey = (RSACryptoServiceProvider)certificate.PrivateKey;
                CspKeyContainerInfo defaultContainer = new RSACryptoServiceProvider().CspKeyContainerInfo;
                signingKey = new RSACryptoServiceProvider(new CspParameters(defaultContainer.ProviderType, defaultContainer.ProviderName, certificateKey.CspKeyContainerInfo.KeyContainerName));
            }
            signedXml.SigningKey = signingKey;
            KeyInfo keyInfo = new KeyInfo();
            // The clause value equals the token's id attribute value set above, which ties KeyInfo
            // to the token.
            keyInfo.AddClause(new KeyNameClause(StringTable.TextSlot33()));
            signedXml.KeyInfo = keyInfo;
            signedXml.SignedInfo.CanonicalizationMethod = StringTable.TextSlot35();
            Reference reference = new Reference();
            // This URI is resolved through ReceiptSignedXml.GetIdElement, which also matches
            // namespaced id attributes; the referenced content is put through exclusive
            // canonicalization before it is digested.
            reference.Uri = StringTable.TextSlot36();
            if (mode == ConnectionMode.Default) {
                reference.DigestMethod = StringTable.TextSlot37();
            }
            else {
                reference.DigestMethod = StringTable.TextSlot38();
            }
            reference.AddTransform(new XmlDsigExcC14NTransform());
            signedXml.AddReference(reference);
            signedXml.ComputeSignature();
            XmlElement signature = signedXml.GetXml();
            security.AppendChild(signature);
            if (header == null) {
                header = document.CreateElement(StringTable.TextSlot39(), StringTable.TextSlot40());
                document.DocumentElement.InsertBefore(header, document.DocumentElement.ChildNodes.Item(0));
            }
            return document;
        }
    }
}
