/*
 * Builds, signs and sends one sales-registration request to a SOAP service, then turns the reply
 * into typed header, error, confirmation and warning objects. A caller fills RequestHeader and
 * RequestData, loads a certificate with LoadCertificateFile or LoadCertificate, and calls
 * ComputeControlCodes to derive PKP and BKP. Then it calls Send, and may call VerifyResponse
 * afterwards. Send wraps the request objects in a Trzba, serializes it, signs it through
 * SignRequest, posts it through PostRequest and deserializes the reply part by part. All of this
 * state lives in instance fields, and each Send clears and overwrites the previous result.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using EETHelper.EET;
using TextResources;

using EETHelper;

namespace ConnectionModes
{
    /// <summary>
    /// Helper class for Czech Electronic Sales Registration
    /// </summary>
    internal class ReceiptClient
    {
        /// <summary>
        /// Signing certificate, set only by the two certificate loaders, which keep the first
        /// imported certificate that has a private key. ComputeControlCodes and Send throw through
        /// EnsureCertificate while it is null.
        /// </summary>
        private X509Certificate2 certificate;

        /// <summary>
        /// Holds the serialized request node during Send and afterwards the signed document that
        /// was posted. It stays null when Send fails before serialization finishes.
        /// </summary>
        private string signedRequest;

        /// <summary>
        /// Raw reply text from PostRequest; VerifyResponse parses it again to read the signing
        /// certificate and check the signature.
        /// </summary>
        private string responseXml;

        private string serviceUrl;

        private string proxyHost;

        private int proxyPort;

        /// <summary>
        /// Both requestNamespace and soapAction are filled by LoadServiceMetadata from a SOAP
        /// attribute on EETService. The namespace becomes an attribute on the request node and the
        /// action is sent as a header; both stay null if no method matches.
        /// </summary>
        private string requestNamespace;

        private string soapAction;

        private TrzbaHlavickaType requestHeader;

        private TrzbaDataType requestData;
        
        /// <summary>
        /// Copies of the PKP and BKP texts. Send refuses to run while either is null, which is why
        /// ComputeControlCodes clears them before recomputing.
        /// </summary>
        private string pkpValue;

        private string bkpValue;
        
        /// <summary>
        /// Control codes embedded in every request; created in the constructor and filled in place
        /// by ComputeControlCodes.
        /// </summary>
        private TrzbaKontrolniKodyType controlCodes;

        private OdpovedHlavickaType responseHeader;
        
        private OdpovedChybaType responseError;
        
        private OdpovedPotvrzeniType responseConfirmation;

        private List<OdpovedVarovaniType> responseWarnings;

        /// <summary>
        /// Seconds, converted to milliseconds in PostRequest; the constructor sets it to 10.
        /// </summary>
        private int timeoutSeconds;

        /// <summary>
        /// Signed XML string of the request
        /// </summary>
        public string SignedRequest
        {
            get
            {
                return this.signedRequest;
            }
        }

        /// <summary>
        /// XML string with Response 
        /// </summary>
        public string ResponseXml
        {
            get
            {
                return this.responseXml;
            }
        }

        /// <summary>
        /// Server URL address - path to Server
        /// </summary>
        public string ServiceUrl
        {
            get
            {
                return this.serviceUrl;
            }
            set
            {
                this.serviceUrl = value;
            }
        }

        /// <summary>
        /// Optional IP proxy address
        /// </summary>
        public string ProxyHost
        {
            get
            {
                return this.proxyHost;
            }
            set
            {
                this.proxyHost = value;
            }
        }

        /// <summary>
        /// Optional spcified Proxy port number
        /// </summary>
        public int ProxyPort
        {
            get
            {
                return this.proxyPort;
            }
            set
            {
                this.proxyPort = value;
            }
        }

        /// <summary>
        /// TrzbaHlavickaType  - Request XML header 
        /// </summary>
        public TrzbaHlavickaType RequestHeader
        {
            get
            {
                return this.requestHeader;
            }
            set
            {
                this.requestHeader = value;
            }
        }

        /// <summary>
        /// TrzbaDataType  - Request XML data
        /// </summary>
        public TrzbaDataType RequestData
        {
            get
            {
                return this.requestData;
            }
            set
            {
                this.requestData = value;
            }
        }

        /// <summary>
        /// string RSA2048 Base64 encoded code - PKP (SHA-256)
        /// </summary>
        public string PkpValue
        {
            get
            {
                return this.pkpValue;
            }
        }

        /// <summary>
        /// b16 encoded SHA-1 digest of the PKP - BKP
        /// </summary>
        public string BkpValue
        {
            get
            {
                return this.bkpValue;
            }
        }

        /// <summary>
        /// OdpovedHlavickaType - Response data header 
        /// </summary>
        public OdpovedHlavickaType ResponseHeader
        {
            get
            {
                return this.responseHeader;
            }
        }

        /// <summary>
        /// OdpovedChybaType - Errored response data object if Error 
        /// </summary>
        public OdpovedChybaType ResponseError
        {
            get
            {
                return this.responseError;
            }
        }

        /// <summary>
        /// OdpovedPotvrzeniType - Validated data object series if No Errors
        /// </summary>
        public OdpovedPotvrzeniType ResponseConfirmation
        {
            get
            {
                return this.responseConfirmation;
            }
        }

        /// <summary>
        /// List<OdpovedVarovaniType> - Returned Warning objects (if any)
        /// </summary>
        public List<OdpovedVarovaniType> ResponseWarnings
        {
            get
            {
                return this.responseWarnings;
            }
        }

        /// <summary>
        /// int - Server response timeout, in seconds
        /// </summary>
        public int TimeoutSeconds
        {
            get
            {
                return this.timeoutSeconds;
            }
            set
            {
                this.timeoutSeconds = value;
            }
        }

        /// <summary>
        /// Constructs an object (and the data and header objects it contains), using default values.
        /// </summary>
        public ReceiptClient()
        {
            this.requestHeader = new TrzbaHlavickaType();
            this.requestData = new TrzbaDataType();
            this.controlCodes = new TrzbaKontrolniKodyType();
            this.controlCodes.pkp = new PkpElementType();
            this.controlCodes.bkp = new BkpElementType();
            // Default of 10 seconds, which PostRequest turns into a 10000 ms request timeout.
            this.TimeoutSeconds = 10;
            // Reflection over EETService runs once per instance here, so the namespace and action
            // are ready before any Send.
            this.LoadServiceMetadata();
        }

        /// <summary>
        /// Sends data to Portal EET and saves server response.
        /// </summary>
        public bool Send()
        {
            // These timestamps, reset before each stage, serve only the console timing output.
            DateTime n_start = DateTime.Now;
            // Results of an earlier Send are cleared first, so after an exception the properties
            // show only what this call produced.
            this.signedRequest = null;
            this.responseXml = null;
            this.responseHeader = null;
            this.responseError = null;
            this.responseConfirmation = null;
            this.responseWarnings = null;
            this.EnsureCertificate();
            // pkpValue and bkpValue are set only by ComputeControlCodes, so it must run
            // successfully before Send.
            if (this.controlCodes == null || this.pkpValue == null || this.bkpValue == null)
            {
                throw new Exception(Resources.ControlCodesMissing);
            }
            // Trzba holds references to the live header, data and control-code objects, so their
            // values at this moment are what gets serialized.
            EETHelper.Trzba trzba = new EETHelper.Trzba(this.requestHeader, this.requestData, this.controlCodes);
            XmlDocument xmlDocument = new XmlDocument();

            MemoryStream memoryStream = new MemoryStream();
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(EETHelper.Trzba));
            xmlSerializer.Serialize(memoryStream, trzba);
            // Rewind so the reader starts at the serialized text instead of at the end of the
            // stream.
            memoryStream.Position = 0L;
            using (StreamReader streamReader = new StreamReader(memoryStream))
            {
                xmlDocument.LoadXml(streamReader.ReadToEnd());
            }
            // Picks one node from the serialized document by a string-table path and adds an
            // attribute carrying the request namespace. Only that node's OuterXml becomes the text
            // to sign.
            XmlNode xmlNode = xmlDocument.SelectSingleNode(StringTable.TextSlot62());
            XmlAttribute xmlAttribute = xmlDocument.CreateAttribute(StringTable.TextSlot63());
            xmlAttribute.Value = this.requestNamespace;
            xmlNode.Attributes.Append(xmlAttribute);
            this.signedRequest = xmlNode.OuterXml;
            // Timer reset so the signing time logged below excludes serialization.
            n_start = DateTime.Now;

            // SignRequest takes the unsigned node text and returns the whole signed document,
            // which replaces signedRequest; Send always uses ConnectionMode.Alternate.
            this.signedRequest = this.SignRequest(this.SignedRequest, this.certificate, ConnectionMode.Alternate);

            Console.WriteLine(string.Format(StringTable.TextSlot64(), (DateTime.Now - n_start).TotalSeconds));
            n_start = DateTime.Now;

            // Network failures and timeouts thrown by PostRequest leave Send here, outside the try
            // below, so they reach the caller without being rewrapped.
            this.responseXml = this.PostRequest(this.ServiceUrl, this.soapAction, this.SignedRequest, this.ProxyHost, this.ProxyPort, this.TimeoutSeconds);
            Console.WriteLine(string.Format(StringTable.TextSlot65(), (DateTime.Now - n_start).TotalSeconds));
            // zpracování odpovědi serveru do trojice objektů za účelem dalšího zpracování v jazyka C#
            try
            {
                XmlDocument res = new XmlDocument();
                res.LoadXml(this.ResponseXml);
                // Finds the reply body, then its header, error, confirmation and each warning by
                // string-table paths. Missing optional parts come back as null and skip their
                // branches below.
                XmlNode xmlNode2 = res.SelectSingleNode(StringTable.TextSlot66());
                XmlNode _Hlavicka = xmlNode2.SelectSingleNode(StringTable.TextSlot67());
                XmlNode _Chyba = xmlNode2.SelectSingleNode(StringTable.TextSlot68());
                XmlNode _Potvrzeni = xmlNode2.SelectSingleNode(StringTable.TextSlot69());
                XmlNodeList nodeList = xmlNode2.SelectNodes(StringTable.TextSlot70());
                // A fresh wrapper document receives renamed copies, each element named after the
                // class it will become, so each part can be deserialized on its own.
                xmlDocument = new XmlDocument();
                XmlElement xmlElement = xmlDocument.CreateElement(StringTable.TextSlot71());
                xmlDocument.AppendChild(xmlElement);
                // The header is copied unconditionally. If the reply had none, AppendCopy fails on
                // the null node and the catch below reports it.
                this.AppendCopy(xmlElement, _Hlavicka, typeof(OdpovedHlavickaType).Name);
                if (_Chyba != null)
                {
                    this.AppendCopy(xmlElement, _Chyba, typeof(OdpovedChybaType).Name);
                }
                if (_Potvrzeni != null)
                {
                    this.AppendCopy(xmlElement, _Potvrzeni, typeof(OdpovedPotvrzeniType).Name);
                }
                foreach (XmlNode xmlNode3 in nodeList)
                {
                    this.AppendCopy(xmlElement, xmlNode3, typeof(OdpovedVarovaniType).Name);
                }
                // The copies are looked up again in the wrapper document, so Deserialize reads the
                // renamed copies rather than the original reply nodes.
                _Hlavicka = xmlDocument.SelectSingleNode(StringTable.TextSlot72() + typeof(OdpovedHlavickaType).Name);
                _Chyba = xmlDocument.SelectSingleNode(StringTable.TextSlot72() + typeof(OdpovedChybaType).Name);
                _Potvrzeni = xmlDocument.SelectSingleNode(StringTable.TextSlot72() + typeof(OdpovedPotvrzeniType).Name);
                nodeList = xmlDocument.SelectNodes(StringTable.TextSlot72() + typeof(OdpovedVarovaniType).Name);
                this.responseHeader = (OdpovedHlavickaType)this.Deserialize(_Hlavicka, typeof(OdpovedHlavickaType));
                if (_Chyba != null)
                {
                    this.responseError = (OdpovedChybaType)this.Deserialize(_Chyba, typeof(OdpovedChybaType));
                }
                if (_Potvrzeni != null)
                {
                    this.responseConfirmation = (OdpovedPotvrzeniType)this.Deserialize(_Potvrzeni, typeof(OdpovedPotvrzeniType));
                    // The warning list is created only alongside a confirmation. Warnings in an
                    // error reply are therefore not collected, and ResponseWarnings stays null.
                    this.responseWarnings = new List<OdpovedVarovaniType>();
                }
                if (this.responseWarnings != null && nodeList != null)
                {
                    foreach (XmlNode xmlNode4 in nodeList)
                    {
                        this.responseWarnings.Add((OdpovedVarovaniType)this.Deserialize(xmlNode4, typeof(OdpovedVarovaniType)));
                    }
                }
            }
            catch (Exception exception)
            {
                // Any parse or deserialization failure is rethrown with the original message
                // appended. signedRequest and responseXml stay set, so the caller can still
                // inspect what was sent and received.
                throw new Exception(string.Format(StringTable.TextSlot73(), Resources.ResponseProcessingFailed, Environment.NewLine, exception.Message));
            }
            // True only when a confirmation was found; an error reply returns false rather than
            // throwing, with details in ResponseError.
            return this.responseConfirmation != null;
        }

        /// <summary>
        /// Creates PKP code (RSA2048 Base64 encoded signature) and BKP code (b16 encoded SHA-1 digest of the PKP)
        /// </summary>
        public void ComputeControlCodes()
        {
            // Cleared first, so if the certificate check or signing throws, both stay null and
            // Send refuses to run with stale codes.
            this.pkpValue = null;
            this.bkpValue = null;
            this.EnsureCertificate();
            // The cipher, digest and encoding markers describe the PKP text set below and travel
            // with it in the request.
            this.controlCodes.pkp.cipher = PkpCipherType.RSA2048;
            this.controlCodes.pkp.digest = PkpDigestType.SHA256;
            this.controlCodes.pkp.encoding = PkpEncodingType.base64;
            // PKP is computed from the current RequestData. Any later change to the data needs
            // another call before Send, which does not recompute it.
            this.controlCodes.pkp.Text = new string[]
            {
                this.ComputePkp(this.requestData)
            };
            this.pkpValue = this.controlCodes.pkp.Text[0];
            this.controlCodes.bkp.digest = BkpDigestType.SHA1;
            this.controlCodes.bkp.encoding = BkpEncodingType.base16;
            // BKP is derived from the PKP text just stored, not from the data directly, so it is
            // only as current as that PKP.
            this.controlCodes.bkp.Text = new string[]
            {
                this.ComputeBkp(this.controlCodes.pkp.Text[0])
            };
            this.bkpValue = this.controlCodes.bkp.Text[0];
        }

        /// <summary>
        /// Sets up local certificate for signing data - use this method or setup your own signacture.
        /// </summary>
        /// <param name="path">File path of certificate protected by Password </param>
        /// <param name="password">Certificate password </param>
        public void LoadCertificateFile(string path, string password)
        {
            // Cleared before loading, so a failed load leaves no certificate rather than the
            // previous one.
            this.certificate = null;
            using (BinaryReader binaryReader = new BinaryReader(new FileStream(path, FileMode.Open, FileAccess.Read)))
            {
                // The whole file is read into memory at the length FileInfo reports, cast to int.
                byte[] array = binaryReader.ReadBytes((int)new FileInfo(path).Length);
                try
                {
                    X509Certificate2Collection x509Certificate2Collection = new X509Certificate2Collection();
                    // Exportable is needed because ComputePkp exports the private key parameters,
                    // which throws for a non-exportable key.
                    x509Certificate2Collection.Import(array, password, X509KeyStorageFlags.Exportable);
                    // Only the first certificate with a private key is kept; with several,
                    // whichever the import lists first wins.
                    foreach (X509Certificate2 x509Certificate in x509Certificate2Collection)
                    {
                        if (x509Certificate.HasPrivateKey)
                        {
                            this.certificate = x509Certificate;
                            break;
                        }
                    }
                    if (this.certificate == null)
                    {
                        throw new Exception(string.Format(StringTable.TextSlot74(), Resources.CertificateFileWithoutPrivateKey, path));
                    }
                }
                catch (CryptographicException exception)
                {
                    throw new Exception(string.Format(StringTable.TextSlot73(), Resources.CertificateImportFailed, Environment.NewLine, exception.Message));
                }
                catch (Exception exception)
                {
                    // This general handler also catches the no-private-key exception thrown above,
                    // so that case surfaces wrapped in the file-load message.
                    throw new Exception(string.Format(StringTable.TextSlot73(), Resources.CertificateFileLoadFailed, Environment.NewLine, exception.Message));
                }
            }
        }

        /// <summary>
        /// Sets up local certificate in byte format for signing data instead File path containing certificate(use this method or setup your own signacture).
        /// </summary>
        /// <param name="rawData">Bytes representing the contents of a certificate file.</param>
        /// <param name="password">Certificate password </param>
        public void LoadCertificate(byte[] rawData, string password)
        {
            // Cleared first, so a failed import leaves no certificate set.
            this.certificate = null;
            try
            {
                X509Certificate2Collection x509Certificate2Collection = new X509Certificate2Collection();
                x509Certificate2Collection.Import(rawData, password, X509KeyStorageFlags.Exportable);
                foreach (X509Certificate2 x509Certificate in x509Certificate2Collection)
                {
                    if (x509Certificate.HasPrivateKey)
                    {
                        this.certificate = x509Certificate;
                        break;
                    }
                }
                if (this.certificate == null)
                {
                    // With no general catch here, the no-private-key exception reaches the caller
                    // as thrown; only import failures are rewrapped.
                    throw new Exception(string.Format(StringTable.TextSlot75(), Resources.CertificateWithoutPrivateKey));
                }
            }
            catch (CryptographicException exception)
            {
                throw new Exception(string.Format(StringTable.TextSlot73(), Resources.CertificateImportFailed, Environment.NewLine, exception.Message));
            }
        }

        /// <summary>
        /// Validates request and response data - detailed analysis available in output listOfErrors.
        /// </summary>
        /// <param name="listOfErrors">Error output list with all detailed information</param>
        public bool VerifyResponse(out List<string> listOfErrors)
        {
            // Every check runs even after one fails, so listOfErrors can hold several entries;
            // true means the list stayed empty.
            bool result = true;
            listOfErrors = new List<string>();
            // responseHeader is read without a null check, so this must follow a Send whose reply
            // parsed; otherwise the comparison throws outside the try.
            if (this.requestHeader.uuid_zpravy != this.responseHeader.uuid_zpravy)
            {
                result = false;
                listOfErrors.Add(StringTable.TextSlot76());
            }
            // The BKP echoed in the reply header must equal the one computed locally by
            // ComputeControlCodes.
            if (this.bkpValue != this.responseHeader.bkp)
            {
                result = false;
                listOfErrors.Add(StringTable.TextSlot77());
            }
            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.LoadXml(this.responseXml);
                // The certificate comes from a base64 node inside the reply itself;
                // X509Certificate2.Verify then checks its chain on this machine.
                X509Certificate2 x509Certificate = new X509Certificate2(Convert.FromBase64String(xmlDocument.SelectSingleNode(StringTable.TextSlot78()).InnerText));
                if (!x509Certificate.Verify())
                {
                    result = false;
                    listOfErrors.Add(StringTable.TextSlot79());
                }
                // The reply signature is checked with the public key of that same embedded
                // certificate.
                if (!this.CheckResponseSignature(this.responseXml, x509Certificate))
                {
                    result = false;
                    listOfErrors.Add(StringTable.TextSlot80());
                }
            }
            catch (Exception exception)
            {
                // Any exception, such as a missing certificate node or bad base64, is recorded as
                // one more error instead of being thrown.
                result = false;
                listOfErrors.Add(string.Format(StringTable.TextSlot73(), Resources.ResponseProcessingFailed, Environment.NewLine, exception.Message));
            }
            return result;
        }

        /// <summary>
        /// Converts the formatted date to local time
        /// </summary>
        public DateTime ToLocalTime(DateTime value)
        {
            // The value is written with the FormatDate pattern and parsed back, so any detail that
            // pattern omits is lost before conversion to the local zone.
            return TimeZoneInfo.ConvertTime(DateTime.Parse(this.FormatDate(value)), TimeZoneInfo.Local);
        }

        /// <summary>
        /// Rounds the amount to two decimal places
        /// </summary>
        public decimal RoundAmount(decimal amount)
        {
            // Multiplying by 1.00m gives the decimal a scale of at least two, so 5m becomes 5.00.
            // decimal.Round then rounds to even by default, so 2.345 gives 2.34 and 2.355 gives
            // 2.36.
            return decimal.Round(1.00m * amount, 2);
        }

        /// <summary>
        /// Formats the amount
        /// </summary>
        public string FormatAmount(decimal amount)
        {
            // Uses the current thread culture, unlike FormatAmountInvariant, so the decimal
            // separator can differ between machines.
            return amount.ToString(StringTable.TextSlot81());
        }
        
        /// <summary>
        /// Random Guid for uuid (every single sale must have own unique generated Guid for tracing)
        /// </summary>
        public string NewMessageUuid()
        {
            // Each call returns a new random GUID in its default hyphenated text form.
            return Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Converting data empty string if necessary
        /// </summary>
        public string NullToEmpty(string value)
        {
            return (value == null) ? string.Empty : value;
        }

        /// <summary>
        /// Joins the texts with the separator
        /// </summary>
        public string JoinText(string[] texts, string separator = "")
        {
            // The separator goes before every item but the first. For example, a, b, c with a
            // comma give a,b,c, and an empty array gives an empty string.
            StringBuilder stringBuilder = new StringBuilder();
            for (int i = 0; i < texts.Length; i++)
            {
                if (i != 0)
                {
                    stringBuilder.Append(separator);
                }
                stringBuilder.Append(texts[i]);
            }
            return stringBuilder.ToString();
        }
        
        /// <summary>
        /// Validates EET certificate
        /// </summary>
        private void EnsureCertificate()
        {
            // Guards every signing path; the message text comes from the string table.
            if (this.certificate == null)
            {
                throw new Exception(StringTable.TextSlot82());
            }
        }

        /// <summary>
        /// Metadata used for request (it also contains Namespace)
        /// </summary>
        private void LoadServiceMetadata()
        {
            // Scans the public methods of EETService for a SoapDocumentMethodAttribute whose
            // action, namespace and element name are non-empty and whose element name equals a
            // string-table value.
            MethodInfo[] methods = typeof(EETService).GetMethods();
            foreach (MethodInfo memberInfo in methods)
            {
                foreach (Attribute attribute in System.Reflection.CustomAttributeExtensions.GetCustomAttributes(memberInfo))
                {
                    if (attribute.GetType() == typeof(System.Web.Services.Protocols.SoapDocumentMethodAttribute))
                    {
                        string action = ((System.Web.Services.Protocols.SoapDocumentMethodAttribute)attribute).Action;
                        string requestNs = ((System.Web.Services.Protocols.SoapDocumentMethodAttribute)attribute).RequestNamespace;
                        string requestElement = ((System.Web.Services.Protocols.SoapDocumentMethodAttribute)attribute).RequestElementName;
                        if (!string.IsNullOrEmpty(action) && !string.IsNullOrEmpty(requestNs) && !string.IsNullOrEmpty(requestElement) && requestElement == StringTable.TextSlot83())
                        {
                            this.requestNamespace = requestNs;
                            this.soapAction = action;
                            // This break leaves only the attribute loop; the method loop goes on,
                            // so a later matching method would overwrite both fields.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Server HTTPS SSL policy (validation)
        /// </summary>
        private static bool ValidateServerCertificate(object sender, X509Certificate serverCertificate, X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            // The server is accepted only when the TLS handshake reported no policy errors at all.
            return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
        }

        /// <summary>
        /// Sends request to Server
        /// </summary>
        private string PostRequest(string url, string action, string body, string host, int port, int timeout)
        {
            // ServicePointManager settings are process-wide, so later requests from this process
            // also use this callback, TLS 1.2 only and Expect 100-continue.
            ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(ReceiptClient.ValidateServerCertificate);
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            ServicePointManager.Expect100Continue = true;
            DateTime n_start = DateTime.Now;
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            WebRequest webRequest = WebRequest.Create(url);
            System.Net.IWebProxy defaultWebProxy = WebRequest.DefaultWebProxy;
            Uri uri = new Uri(url);
            // GetProxy returns the request URI itself when the system proxy would be bypassed, so
            // inequality means one applies; this branch only logs.
            Uri proxy = defaultWebProxy.GetProxy(uri);
            if (uri != proxy)
            {
                Console.WriteLine(string.Format(StringTable.TextSlot84(), proxy.ToString()));
            }
            else
            {
                Console.WriteLine(StringTable.TextSlot85());
            }
            // A ProxyHost overrides the system setting. An empty one sets Proxy to null, which
            // connects directly and ignores the system proxy logged above.
            if (!string.IsNullOrEmpty(host))
            {
                webRequest.Proxy = new WebProxy(host, port)
                {
                    BypassProxyOnLocal = false
                };
                Console.WriteLine(string.Format(StringTable.TextSlot86(), webRequest.Proxy.GetProxy(webRequest.RequestUri)));
            }
            else
            {
                webRequest.Proxy = null;
            }
            webRequest.ContentType = StringTable.TextSlot87();
            // The length is the UTF-8 byte count, not the string length, since the body may hold
            // multi-byte characters.
            webRequest.ContentLength = bytes.Length;
            webRequest.Headers.Add(StringTable.TextSlot88(), action);
            // Seconds become milliseconds, so the default of 10 gives 10000.
            webRequest.Timeout = timeout * 1000;
            webRequest.Method = StringTable.TextSlot89();
            n_start = DateTime.Now;
            // The body is written and the stream closed before GetResponse, which then waits for
            // the reply.
            Stream requestStream = webRequest.GetRequestStream();
            requestStream.Write(bytes, 0, bytes.Length);
            requestStream.Close();
            Console.WriteLine(string.Format(StringTable.TextSlot90(), (DateTime.Now - n_start).TotalSeconds));
            n_start = DateTime.Now;
            // GetResponse throws a WebException for error status codes as well as timeouts, so
            // Send receives no text in those cases.
            WebResponse response = webRequest.GetResponse();
            Console.WriteLine(string.Format(StringTable.TextSlot91(), (DateTime.Now - n_start).TotalSeconds));
            // The reply body is decoded as UTF-8 whatever charset the server declares.
            return new StreamReader(response.GetResponseStream(), Encoding.UTF8).ReadToEnd();
        }

        /// <summary>
        /// Formats the date
        /// </summary>
        private string FormatDate(DateTime value)
        {
            // The same pattern feeds the PKP input and ToLocalTime, so changing it changes the
            // signed text.
            return value.ToString(StringTable.TextSlot92());
        }

        /// <summary>
        /// Formats the amount with a fixed culture
        /// </summary>
        private string FormatAmountInvariant(decimal i)
        {
            // A fixed culture keeps the amount text inside the PKP independent of the machine's
            // regional settings.
            return i.ToString(StringTable.TextSlot81(), CultureInfo.GetCultureInfo(StringTable.TextSlot93()));
        }

        /// <summary>
        /// Computes and encodes BKP digest:
        /// </summary>
        private string ComputeBkp(string pkp)
        {
            StringBuilder stringBuilder = new StringBuilder();
            // SHA-1 yields 20 bytes, so the loop runs five times, each adding a dash and four
            // formatted bytes. Substring(1) then drops the leading dash, leaving five groups
            // joined by four dashes.
            byte[] array = SHA1.Create().ComputeHash(Convert.FromBase64String(pkp));
            int i = 0;
            while (i < array.Length)
            {
                stringBuilder.Append('-');
                stringBuilder.Append(array[i++].ToString(StringTable.TextSlot94()));
                stringBuilder.Append(array[i++].ToString(StringTable.TextSlot94()));
                stringBuilder.Append(array[i++].ToString(StringTable.TextSlot94()));
                stringBuilder.Append(array[i++].ToString(StringTable.TextSlot94()));
            }
            return stringBuilder.ToString().Substring(1);
        }

        /// <summary>
        /// Computes and encodes the PKP signature
        /// </summary>
        private string ComputePkp(TrzbaDataType data)
        {
            string result = null;
            // The signed text is six fields joined by pipes in fixed order: dic_popl, id_provoz,
            // id_pokl, porad_cis, the formatted sale date and the formatted total amount.
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(data.dic_popl);
            stringBuilder.Append('|');
            stringBuilder.Append(data.id_provoz);
            stringBuilder.Append('|');
            stringBuilder.Append(data.id_pokl);
            stringBuilder.Append('|');
            stringBuilder.Append(data.porad_cis);
            stringBuilder.Append('|');
            stringBuilder.Append(this.FormatDate(data.dat_trzby));
            stringBuilder.Append('|');
            stringBuilder.Append(this.FormatAmountInvariant(data.celk_trzba));
            
            string s = stringBuilder.ToString();
            using (RSACryptoServiceProvider rSACryptoServiceProvider = new RSACryptoServiceProvider())
            {
                byte[] bytes = Encoding.UTF8.GetBytes(s);
                // The certificate's private key parameters are copied into a fresh provider, which
                // relies on the Exportable flag used by both loaders.
                rSACryptoServiceProvider.ImportParameters(((RSACryptoServiceProvider)this.certificate.PrivateKey).ExportParameters(true));
                // The hash name comes from the string table; the same name is used for the
                // verification below.
                byte[] array = rSACryptoServiceProvider.SignData(bytes, StringTable.TextSlot95());
                // The signature is checked straight away with the same key, and a mismatch throws
                // instead of producing a PKP.
                if (!rSACryptoServiceProvider.VerifyData(bytes, StringTable.TextSlot95(), array))
                {
                    throw new Exception(StringTable.TextSlot96());
                }
                // The base64 text stored here is what ComputeBkp decodes and hashes.
                result = Convert.ToBase64String(array);
            }
            return result;
        }

        /// <summary>
        /// Method signs request data - keep this code as is.
        /// </summary>
        /// <param name="xmlDataForSigning">xmlDataForSigning</param>
        /// <param name="localCertificate">localCertificate</param>
        /// <param name="mode">mode</param>
        private string SignRequest(string xmlDataForSigning, X509Certificate2 localCertificate, ConnectionMode mode)
        {
            // The string is parsed again so its root element can be handed to EetMessageBuilder as
            // the body element, signed with the given certificate.
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.LoadXml(xmlDataForSigning);
            EetMessageBuilder builder = new EetMessageBuilder();
            builder.SigningCertificate = localCertificate;
            builder.BodyElement = xmlDocument.DocumentElement;
            // The signing mode passed here must match what the service expects, or the
            // request signature will be rejected.
            return builder.CreateRequestDocument(true, mode).OuterXml;
        }

        /// <summary>
        /// Copies a node with its attributes under a new element name
        /// </summary>
        private void AppendCopy(XmlNode parent, XmlNode source, string name)
        {
            // The copy gets the new name and the source's inner XML; attributes are recreated from
            // their name and value only.
            XmlElement copy = parent.OwnerDocument.CreateElement(name);
            copy.InnerXml = source.InnerXml;
            foreach (XmlAttribute xmlAttribute in source.Attributes)
            {
                XmlAttribute xmlAttribute2 = parent.OwnerDocument.CreateAttribute(xmlAttribute.Name);
                xmlAttribute2.Value = xmlAttribute.Value;
                copy.Attributes.Append(xmlAttribute2);
            }
            parent.AppendChild(copy);
        }

        /// <summary>
        /// Deserializes a node into an object of the given type
        /// </summary>
        private object Deserialize(XmlNode node, Type type)
        {
            // OuterXml is written through a StreamWriter, flushed so the bytes reach the stream,
            // then rewound so XmlSerializer reads from the start.
            MemoryStream memoryStream = new MemoryStream();
            StreamWriter streamWriter = new StreamWriter(memoryStream);
            streamWriter.Write(node.OuterXml);
            streamWriter.Flush();
            memoryStream.Position = 0L;
            return new XmlSerializer(type).Deserialize(memoryStream);
        }

        /// <summary>
        /// Method validates response signature - keep this code as is.
        /// </summary>
        /// <param name="signedXml">signedXml</param>
        /// <param name="cert">cert</param>
        private bool CheckResponseSignature(string signedXml, X509Certificate2 cert)
        {
            // Whitespace is kept because the signature covers the exact text, and reformatting
            // would change the digest.
            XmlDocument xmlDocument = new XmlDocument
            {
                PreserveWhitespace = true
            };
            xmlDocument.LoadXml(signedXml);
            // The signature element is found by a string-table path, loaded into ReceiptSignedXml
            // and checked against the public key of the certificate taken from the reply.
            XmlNode xmlNode = xmlDocument.SelectSingleNode(StringTable.TextSlot97());
            ReceiptSignedXml signature = new ReceiptSignedXml(xmlDocument);
            signature.LoadXml((XmlElement)xmlNode);
            return signature.CheckSignature(cert.PublicKey.Key);
        }
    }
}
