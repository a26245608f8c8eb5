/*
 * Exposes to COM a call that fills, signs and sends one receipt record and hands every result back
 * through out parameters. Each call creates a new ReceiptClient from the timeout and proxy
 * settings stored by the setter methods and loads the certificate from a file path or a byte
 * array. It then fills the request header and data, computes the PKP and BKP control codes,
 * optionally pings a host, and sends. Finally it gathers the FIK, warnings, verification errors or
 * server error into one message string. Between calls only the settings and the last signed
 * request persist, and GetTrzbaXML returns that request.
 */
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Text;

namespace EETHelper
{
    using ConnectionModes;
    using EETHelper.EET;
    using TextResources;

    /// <summary>
    /// Visible to COM clients; results come back through out parameters and a bool return value.
    /// </summary>
    [ComVisible(true)]
    public class EETCommander
    {
        private const string URL_PRODUCTION = @"https://prod.eet.cz:443/eet/services/EETServiceSOAP/v3";
        private const string URL_PROD_HAVARIJNI = @"https://pg.eet.cz:443/eet/services/EETServiceSOAP/v3";
        private const string MSG_CERTIFICATE = "F001 Problém při práci s certifikátem # {0}";
        private const string MSG_NO_CONNECTION = "F002 Nefunkční internetové připojení.#";
        private const string MSG_SEND_EXCEPTION = "F003 Výjimka při odesílání:# {0} #";
        private const string MSG_VALIDATION = "F004 Chyby při validaci odpovědi: #";

        /// <summary>
        /// Seconds, copied into each new client's TimeoutSeconds, so a change made through
        /// SetTimeout takes effect on the next send.
        /// </summary>
        private int timeout = 10;
        private int repeat = 1;
        /// <summary>
        /// When false, isConnectedEET skips the ping and reports a connection.
        /// </summary>
        private bool CheckIC = true;
        /// <summary>
        /// Signed request text from the last call whose Send did not throw; GetTrzbaXML returns it,
        /// and it is empty until then.
        /// </summary>
        private string sTrzba = String.Empty;
        /// <summary>
        /// Replaced on every send call, so no request or response state carries over from a
        /// previous receipt.
        /// </summary>
        private ReceiptClient client;
        /// <summary>
        /// Empty by default; passed together with proxyPort to each new client.
        /// </summary>
        private string proxy = String.Empty;
        private int proxyPort = 80;


        /// <summary>
        /// Turns on Console timing output, which only CreateAndSendTransactionByte writes.
        /// </summary>
        private bool timeLoger = false;

        /// <summary>
        /// Uses the framework's local check of whether any network interface is up; no server is
        /// contacted.
        /// </summary>
        private bool IsNetworkAvailable()
        {
            return System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable();
        }

        /// <summary>
        /// Returns true without any network traffic when CheckIC is false; otherwise returns the
        /// result of a single ping.
        /// </summary>
        private bool isConnectedEET()
        {
            if (this.CheckIC == false)
            {
                return true;
            }
            return this.pingServer();
        }

        /// <summary>
        /// Sends one ICMP echo with a 32-byte zero buffer and a 1500 ms timeout. It returns true
        /// only for a Success reply and false for any other status or any exception, and the Ping
        /// is disposed on every path.
        /// </summary>
        private bool pingServer()
        {
            Ping pingSender = new Ping();
            byte[] buffer = new byte[32];
            PingOptions options = new PingOptions();
            try
            {
                PingReply reply = pingSender.Send(StringTable.TextSlot41(), 1500, buffer, options);
                if ((reply != null) && (reply.Status == IPStatus.Success))
                {
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                pingSender.Dispose();
            }
            return false;
        }

        /// <summary>
        /// Returns false without sending when the certificate fails to load or the connectivity
        /// check fails. Returns false after sending when Send throws or the server answers with an
        /// error. Returns true when the server confirms, even if response verification then fails;
        /// the verification errors are then in sHlaseni.
        /// </summary>
        public bool CreateAndSendTransaction(bool bProduction, string sURL, string sCestaCert, string sHesloCert, bool bPrvniZaslani, bool bOvereni, string sDicPopl, string sDicPover, int iProvozovna, string sPokladna, string sOznacUctenky, DateTime dDatumTrzby, decimal CelkemTrzba, bool bMimoDPH, decimal MimoDPH, bool bDPH, decimal ZaklDPHz, decimal DPHz, decimal ZaklDPHs, decimal DPHs, decimal ZaklDPHt, decimal DPHt, decimal CelkemCest, decimal CelkemPouzitZ, decimal CelkemPouzitS, decimal CelkemPouzitT, decimal CelkemKCerpani, decimal CelkemKZuct, bool bRezimZjedn, out string sUUID, out DateTime dDatumOdesl, out string sPKP, out string sBKP, out string sFIK, out string sOdpoved, out string sHlaseni)
        {
            // Every output is assigned first so that early returns still leave defined values;
            // dDatumOdesl stays 2000-01-01 when the call returns before the header is filled.
            sBKP = String.Empty;
            sPKP = String.Empty;
            sUUID = String.Empty;
            sFIK = String.Empty;
            sOdpoved = string.Empty;
            sHlaseni = String.Empty;
            dDatumOdesl = new DateTime(2000, 1, 1);

            this.client = new ReceiptClient()
            {
                TimeoutSeconds = this.timeout,
                ProxyHost = this.proxy,
                ProxyPort = this.proxyPort
            };
            // A null or empty sURL selects a built-in address according to bProduction; any other
            // value is used as given.
            if ((sURL == String.Empty) || (sURL == null))
                this.client.ServiceUrl = bProduction ? StringTable.TextSlot43() : StringTable.TextSlot42();
            else
                this.client.ServiceUrl = sURL;
            try
            {
                this.client.LoadCertificateFile(sCestaCert, sHesloCert);
            }
            catch (Exception ex)
            {
                // A certificate error stops the call before the UUID and send time are generated,
                // so sUUID comes back empty.
                sHlaseni = String.Format(StringTable.TextSlot44(), ex.Message);
                return false;
            }

            //Generovani UUID zpravy
            this.client.RequestHeader.uuid_zpravy = this.client.NewMessageUuid();
            sUUID = this.client.RequestHeader.uuid_zpravy;
            //Generovani Data odeslani
            this.client.RequestHeader.dat_odesl = this.client.ToLocalTime(DateTime.Now);
            dDatumOdesl = this.client.RequestHeader.dat_odesl;

            this.client.RequestHeader.prvni_zaslani = bPrvniZaslani;
            // overeni is always marked specified, so it is sent even when false.
            this.client.RequestHeader.overeniSpecified = true;
            this.client.RequestHeader.overeni = bOvereni;
            // An empty string leaves the field as the new client set it; null is not equal to
            // string.Empty, so null is assigned.
            if (sDicPopl != string.Empty) { this.client.RequestData.dic_popl = sDicPopl; }
            if (sDicPover != string.Empty) { this.client.RequestData.dic_poverujiciho = sDicPover; }
            this.client.RequestData.id_provoz = iProvozovna;
            this.client.RequestData.id_pokl = sPokladna;

            this.client.RequestData.rezim = bRezimZjedn ? 1 : 0;

            this.client.RequestData.porad_cis = sOznacUctenky;
            this.client.RequestData.dat_trzby = this.client.ToLocalTime(dDatumTrzby);
            this.client.RequestData.celk_trzba = this.client.RoundAmount(CelkemTrzba);
            // The tax breakdown is set only when bDPH is true; otherwise these fields keep the new
            // client's values. Each amount is rounded by the client and marked specified only when
            // nonzero. For example, ZaklDPHz = 0 leaves zakl_dan1Specified false and the field is
            // left out under the usual XmlSerializer Specified convention, while ZaklDPHz = 100.5
            // is rounded and sent.
            if (bDPH)
            {
                // The exempt base is governed by bMimoDPH alone: a nonzero MimoDPH is dropped when
                // bMimoDPH is false, and a zero one is sent when it is true.
                this.client.RequestData.zakl_nepodl_dphSpecified = bMimoDPH;
                this.client.RequestData.zakl_nepodl_dph = this.client.RoundAmount(MimoDPH);
                this.client.RequestData.zakl_dan1Specified = (ZaklDPHz != 0M);
                this.client.RequestData.zakl_dan1 = this.client.RoundAmount(ZaklDPHz);
                this.client.RequestData.dan1Specified = (DPHz != 0M);
                this.client.RequestData.dan1 = this.client.RoundAmount(DPHz);

                this.client.RequestData.zakl_dan2Specified = (ZaklDPHs != 0M);
                this.client.RequestData.zakl_dan2 = this.client.RoundAmount(ZaklDPHs);
                this.client.RequestData.dan2Specified = (DPHs != 0M);
                this.client.RequestData.dan2 = this.client.RoundAmount(DPHs);

                this.client.RequestData.zakl_dan3Specified = (ZaklDPHt != 0M);
                this.client.RequestData.zakl_dan3 = this.client.RoundAmount(ZaklDPHt);
                this.client.RequestData.dan3Specified = (DPHt != 0M);
                this.client.RequestData.dan3 = this.client.RoundAmount(DPHt);

                this.client.RequestData.cest_sluzSpecified = (CelkemCest != 0M);
                this.client.RequestData.cest_sluz = this.client.RoundAmount(CelkemCest);

                this.client.RequestData.pouzit_zboz1Specified = (CelkemPouzitZ != 0M);
                this.client.RequestData.pouzit_zboz1 = this.client.RoundAmount(CelkemPouzitZ);
                this.client.RequestData.pouzit_zboz2Specified = (CelkemPouzitS != 0M);
                this.client.RequestData.pouzit_zboz2 = this.client.RoundAmount(CelkemPouzitS);
                this.client.RequestData.pouzit_zboz3Specified = (CelkemPouzitT != 0M);
                this.client.RequestData.pouzit_zboz3 = this.client.RoundAmount(CelkemPouzitT);
            }
            // These two amounts are set outside the bDPH branch and follow the same nonzero rule.
            this.client.RequestData.urceno_cerp_zuctSpecified = (CelkemKCerpani != 0M);
            this.client.RequestData.urceno_cerp_zuct = this.client.RoundAmount(CelkemKCerpani);

            this.client.RequestData.cerp_zuctSpecified = (CelkemKZuct != 0M);
            this.client.RequestData.cerp_zuct = this.client.RoundAmount(CelkemKZuct);

            // Control codes are computed from the filled request before the connectivity check, so
            // sPKP and sBKP are returned even when the call then fails for lack of a connection.
            this.client.ComputeControlCodes();
            if (this.client.PkpValue != null)
                sPKP = this.client.PkpValue;
            if (this.client.BkpValue != null)
                sBKP = this.client.BkpValue;

            StringBuilder str = new StringBuilder();
            bool flag = false;

            // With CheckIC true this is a ping; if it fails, the call returns false with the
            // no-connection message and nothing is sent.
            if (this.isConnectedEET() == false)
            {
                sHlaseni = StringTable.TextSlot45();
                return flag;
            }

            // If Send throws, flag stays false and sTrzba keeps its old value. The exception
            // message goes into the output text, and the method still reads ResponseError and
            // ResponseXml afterwards.
            try
            {
                flag = this.client.Send();
                this.sTrzba = this.client.SignedRequest;
            }
            catch (Exception exception)
            {
                str.AppendLine(string.Format(StringTable.TextSlot46(), exception.Message));
            }

            // On success the FIK is read, and each warning is appended as its code plus its text
            // parts joined with TextSlot40.
            if (flag)
            {
                sFIK = this.client.ResponseConfirmation.fik;

                List<OdpovedVarovaniType> arrVarovani = this.client.ResponseWarnings;
                if (arrVarovani.Count > 0)
                {
                    foreach (OdpovedVarovaniType objVarovani in arrVarovani)
                    {
                        str.Append(String.Format(StringTable.TextSlot47(), objVarovani.kod_varov, this.client.JoinText(objVarovani.Text, StringTable.TextSlot40())));
                    }
                }

                List<string> error;
                // A verification failure does not change the outcome. The errors are appended
                // after the TextSlot48 text, each followed by TextSlot05, and flag is set back to
                // true because Send succeeded.
                flag = this.client.VerifyResponse(out error);
                if (!flag)
                {
                    str.Append(StringTable.TextSlot48());
                    foreach (string chyba in error)
                    {
                        str.Append(chyba + StringTable.TextSlot05());
                    }
                    flag = true;
                }
            }
            else if (this.client.ResponseError != null)
            {
                // Reached only when Send returned false and the server supplied an error; its code
                // and joined text are reported, and the result stays false.
                str.Append(String.Format(StringTable.TextSlot49(), this.client.ResponseError.kod, this.client.JoinText(this.client.ResponseError.Text, StringTable.TextSlot40())));
            }

            // The raw response text is returned whether the send succeeded or not, once the
            // connectivity check has passed.
            sOdpoved = this.client.ResponseXml;
            sHlaseni = str.ToString();

            return flag;
        }

        /// <summary>
        /// Follows the same flow as CreateAndSendTransaction, with four differences. The
        /// certificate comes from a byte array, stage timings are printed when timeLoger is set,
        /// every optional amount is marked specified, and a positive server error code clears the
        /// control codes.
        /// </summary>
        public bool CreateAndSendTransactionByte(bool bProduction, string sURL, byte[] bCert, string sHesloCert, bool bPrvniZaslani, bool bOvereni, string sDicPopl, string sDicPover, int iProvozovna, string sPokladna, string sOznacUctenky, DateTime dDatumTrzby, decimal CelkemTrzba, bool bMimoDPH, decimal MimoDPH, bool bDPH, decimal ZaklDPHz, decimal DPHz, decimal ZaklDPHs, decimal DPHs, decimal ZaklDPHt, decimal DPHt, decimal CelkemCest, decimal CelkemPouzitZ, decimal CelkemPouzitS, decimal CelkemPouzitT, decimal CelkemKCerpani, decimal CelkemKZuct, bool bRezimZjedn, out string sUUID, out DateTime dDatumOdesl, out string sPKP, out string sBKP, out string sFIK, out string sOdpoved, out string sHlaseni)
        {
            // Reset before each timed stage; each log line prints the seconds elapsed since the
            // most recent reset.
            DateTime dtStart;
            if (this.timeLoger) Console.WriteLine(StringTable.TextSlot50());
            sBKP = String.Empty;
            sPKP = String.Empty;
            sUUID = String.Empty;
            sFIK = String.Empty;
            sOdpoved = string.Empty;
            sHlaseni = String.Empty;
            dDatumOdesl = new DateTime(2000, 1, 1);

            dtStart = DateTime.Now;
            this.client = new ReceiptClient()
            {
                TimeoutSeconds = this.timeout,
                ProxyHost = this.proxy,
                ProxyPort = this.proxyPort
            };
            if (this.timeLoger) Console.WriteLine(string.Format(StringTable.TextSlot51(), (DateTime.Now - dtStart).TotalSeconds));
            if ((sURL == String.Empty) || (sURL == null))
                this.client.ServiceUrl = bProduction ? StringTable.TextSlot43() : StringTable.TextSlot42();
            else
                this.client.ServiceUrl = sURL;
            try
            {
                dtStart = DateTime.Now;
                // LoadCertificate takes the raw bytes and the password; any exception becomes the
                // certificate message and a false result, as in the file-path variant.
                this.client.LoadCertificate(bCert, sHesloCert);
                if (this.timeLoger) Console.WriteLine(string.Format(StringTable.TextSlot52(), (DateTime.Now - dtStart).TotalSeconds));
            }
            catch (Exception ex)
            {
                sHlaseni = String.Format(StringTable.TextSlot44(), ex.Message);
                return false;
            }

            //Generovani UUID zpravy
            this.client.RequestHeader.uuid_zpravy = this.client.NewMessageUuid();
            sUUID = this.client.RequestHeader.uuid_zpravy;
            //Generovani Data odeslani
            this.client.RequestHeader.dat_odesl = this.client.ToLocalTime(DateTime.Now);
            dDatumOdesl = this.client.RequestHeader.dat_odesl;

            this.client.RequestHeader.prvni_zaslani = bPrvniZaslani;
            this.client.RequestHeader.overeniSpecified = true;
            this.client.RequestHeader.overeni = bOvereni;
            if (sDicPopl != string.Empty) { this.client.RequestData.dic_popl = sDicPopl; }
            if (sDicPover != string.Empty) { this.client.RequestData.dic_poverujiciho = sDicPover; }
            this.client.RequestData.id_provoz = iProvozovna;
            this.client.RequestData.id_pokl = sPokladna;

            this.client.RequestData.rezim = bRezimZjedn ? 1 : 0;

            this.client.RequestData.porad_cis = sOznacUctenky;
            this.client.RequestData.dat_trzby = this.client.ToLocalTime(dDatumTrzby);
            this.client.RequestData.celk_trzba = this.client.RoundAmount(CelkemTrzba);
            // Unlike the file-path variant, every amount in this branch is marked specified, so
            // zeros are sent as explicit values; for example, ZaklDPHz = 0 still yields zakl_dan1
            // with a rounded zero.
            if (bDPH)
            {
                this.client.RequestData.zakl_nepodl_dphSpecified = bMimoDPH;
                this.client.RequestData.zakl_nepodl_dph = this.client.RoundAmount(MimoDPH);
                this.client.RequestData.zakl_dan1Specified = true;
                this.client.RequestData.zakl_dan1 = this.client.RoundAmount(ZaklDPHz);
                this.client.RequestData.dan1Specified = true;
                this.client.RequestData.dan1 = this.client.RoundAmount(DPHz);

                this.client.RequestData.zakl_dan2Specified = true;
                this.client.RequestData.zakl_dan2 = this.client.RoundAmount(ZaklDPHs);
                this.client.RequestData.dan2Specified = true;
                this.client.RequestData.dan2 = this.client.RoundAmount(DPHs);

                this.client.RequestData.zakl_dan3Specified = true;
                this.client.RequestData.zakl_dan3 = this.client.RoundAmount(ZaklDPHt);
                this.client.RequestData.dan3Specified = true;
                this.client.RequestData.dan3 = this.client.RoundAmount(DPHt);

                this.client.RequestData.cest_sluzSpecified = true;
                this.client.RequestData.cest_sluz = this.client.RoundAmount(CelkemCest);

                this.client.RequestData.pouzit_zboz1Specified = true;
                this.client.RequestData.pouzit_zboz1 = this.client.RoundAmount(CelkemPouzitZ);
                this.client.RequestData.pouzit_zboz2Specified = true;
                this.client.RequestData.pouzit_zboz2 = this.client.RoundAmount(CelkemPouzitS);
                this.client.RequestData.pouzit_zboz3Specified = true;
                this.client.RequestData.pouzit_zboz3 = this.client.RoundAmount(CelkemPouzitT);
            }

            // Also always specified here, whether or not bDPH is true.
            this.client.RequestData.urceno_cerp_zuctSpecified = true;
            this.client.RequestData.urceno_cerp_zuct = this.client.RoundAmount(CelkemKCerpani);

            this.client.RequestData.cerp_zuctSpecified = true;
            this.client.RequestData.cerp_zuct = this.client.RoundAmount(CelkemKZuct);

            dtStart = DateTime.Now;
            this.client.ComputeControlCodes();
            if (this.timeLoger) Console.WriteLine(string.Format(StringTable.TextSlot53(), (DateTime.Now - dtStart).TotalSeconds));
            if (this.client.PkpValue != null)
            {
                sPKP = this.client.PkpValue;
                if (this.timeLoger) Console.WriteLine(StringTable.TextSlot54());
            }

            if (this.client.BkpValue != null)
            {
                sBKP = this.client.BkpValue;
                if (this.timeLoger) Console.WriteLine(StringTable.TextSlot55());
            }

            StringBuilder str = new StringBuilder();
            bool flag = false;
            
            // The connectivity timing is printed only when the check passes, because a failure
            // returns first.
            dtStart = DateTime.Now;
            if (this.isConnectedEET() == false)
            {
                sHlaseni = StringTable.TextSlot45();
                return flag;
            }
            if (this.timeLoger) Console.WriteLine(string.Format(StringTable.TextSlot56(), (DateTime.Now - dtStart).TotalSeconds));
            try
            {
                dtStart = DateTime.Now;
                if (this.timeLoger) Console.WriteLine(StringTable.TextSlot57());
                flag = this.client.Send();
                if (this.timeLoger) Console.WriteLine(string.Format(StringTable.TextSlot58(), (DateTime.Now - dtStart).TotalSeconds));
                this.sTrzba = this.client.SignedRequest;
            }
            catch (Exception exception)
            {
                str.AppendLine(string.Format(StringTable.TextSlot46(), exception.Message));
            }

            if (flag)
            {
                sFIK = this.client.ResponseConfirmation.fik;

                List<OdpovedVarovaniType> arrVarovani = this.client.ResponseWarnings;
                if (arrVarovani.Count > 0)
                {
                    foreach (OdpovedVarovaniType objVarovani in arrVarovani)
                    {
                        str.Append(String.Format(StringTable.TextSlot47(), objVarovani.kod_varov, this.client.JoinText(objVarovani.Text, StringTable.TextSlot40())));
                    }
                }
                dtStart = DateTime.Now;
                List<string> error;
                flag = this.client.VerifyResponse(out error);
                if (this.timeLoger) Console.WriteLine(string.Format(StringTable.TextSlot59(), (DateTime.Now - dtStart).TotalSeconds));
                if (!flag)
                {
                    str.Append(StringTable.TextSlot48());
                    foreach (string chyba in error)
                    {
                        str.Append(chyba + StringTable.TextSlot05());
                    }
                    flag = true;
                }
            }
            else if (this.client.ResponseError != null)
            {
                // A positive error code clears sBKP, sPKP and sFIK. For example, kod 3 returns no
                // control codes, while a code of 0 or below keeps the PKP and BKP computed before
                // sending.
                if (this.client.ResponseError.kod > 0)
                {
                    sBKP = string.Empty;
                    sPKP = string.Empty;
                    sFIK = string.Empty;
                    if (this.timeLoger) Console.WriteLine(string.Format(StringTable.TextSlot60(), StringTable.TextSlot61()));
                }
                str.Append(String.Format(StringTable.TextSlot49(), this.client.ResponseError.kod, this.client.JoinText(this.client.ResponseError.Text, StringTable.TextSlot40())));
            }

            sOdpoved = this.client.ResponseXml;
            sHlaseni = str.ToString();

            return flag;
        }

        /// <summary>
        /// Seconds; applied to the client created by the next send call, not to one already in use.
        /// </summary>
        public void SetTimeout(int timeout)
        {
            this.timeout = timeout; 

        }

        public void SetRepeat(int repeat)
        {
            this.repeat = repeat;
        }

        /// <summary>
        /// Passing false makes every later send skip the ping and go straight to Send.
        /// </summary>
        public void CheckConnection(bool checkIC)
        {
            this.CheckIC = checkIC;
        }

        /// <summary>
        /// Empty before any call has reached Send without an exception; afterwards, the signed
        /// request of the most recent such call.
        /// </summary>
        public string GetTrzbaXML()
        {
            return this.sTrzba;
        }

        public void SetTimeLoger(bool logovat)
        {
            this.timeLoger = logovat;
        }

        /// <summary>
        /// Stored for the next send call; both send variants pass the host and port to the client
        /// they create.
        /// </summary>
        public void SetProxy(string proxy, int proxyPort)
        {
            this.proxy = proxy;
            this.proxyPort = proxyPort;
        }
    }
}
