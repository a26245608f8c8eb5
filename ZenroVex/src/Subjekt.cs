/*
 * Holds eight strings describing one record, each in a private field behind a plain read-write
 * property; nothing is validated or derived, so callers create an empty instance and set values
 * one by one.
 */
namespace ZenroVex
{
    public class Subjekt
    {
        /// <summary>
        /// Every field stays null until its property is set, since nothing initializes them.
        /// </summary>
        private string id;
        private string nazev;
        private string jmeno;
        private string ulice;
        private string pSC;
        private string misto;
        private string iC;
        private string dIC;

        public string Id {
            // Stores any value, including null or empty, without checking its format or
            // uniqueness.
            set { this.id = value;}
            get { return this.id;}
        }

        public string Nazev {
            set {
                this.nazev = value;
            }
            get { return this.nazev; }
        }

        public string Jmeno {
            set { this.jmeno = value; }
            get { return this.jmeno; }
        }

        public string Ulice {
            set { this.ulice = value; }
            get { return this.ulice; }
        }

        public string PSC {
            set { this.pSC = value; }
            get { return this.pSC; }
        }

        public string Misto {
            set { this.misto = value; }
            get { return this.misto; }
        }
        public string IC {
            set { this.iC = value; }
            get { return this.iC;}
        }
        public string DIC {
            set { this.dIC = value; }
            get { return this.dIC; }
        }
        public Subjekt() { }
    }
}
