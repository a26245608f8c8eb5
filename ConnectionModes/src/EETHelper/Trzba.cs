/*
 * Groups one request's header, data and control codes into a single object that ReceiptClient.Send
 * hands to XmlSerializer. Each of the three properties is written as a child element named after
 * the property. Only code in the same assembly can use the three-argument constructor.
 */
using EETHelper.EET;
using System;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;

namespace EETHelper
{
    /// <summary>
    /// Holder for Request
    /// </summary>
    [Serializable]
    public class Trzba
    {
        /// <summary>
        /// TrzbaHlavickaType object
        /// </summary>
        private EET.TrzbaHlavickaType hlavicka;

        /// <summary>
        /// TrzbaDataType object
        /// </summary>
        private EET.TrzbaDataType data;

        /// <summary>
        /// TrzbaKontrolniKodyType object
        /// </summary>
        private TrzbaKontrolniKodyType kontrolniKody;

        /// <summary>
        /// Constructor
        /// </summary>
        private Trzba() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="hlavicka"></param>
        /// <param name="data"></param>
        /// <param name="kontrolniKody"></param>
        internal Trzba(TrzbaHlavickaType hlavicka, TrzbaDataType data, TrzbaKontrolniKodyType kontrolniKody)
        {
            // Stores the caller's objects by reference, so serialization reflects their values at
            // that time.
            this.Hlavicka = hlavicka;
            this.Data = data;
            this.KontrolniKody = kontrolniKody;
        }

        /// <summary>
        /// With no name argument, the element takes the property name.
        /// </summary>
        [XmlElement]
        public TrzbaHlavickaType Hlavicka
        {
            get
            {
                return hlavicka;
            }
            set
            {
                hlavicka = value;
            }
        }

        [XmlElement]
        public TrzbaDataType Data
        {
            get
            {
                return data;
            }
            set
            {
                data = value;
            }
        }

        [XmlElement]
        public TrzbaKontrolniKodyType KontrolniKody
        {
            get
            {
                return kontrolniKody;
            }
            set
            {
                kontrolniKody = value;
            }
        }
    }
}
