#pragma warning disable 1591

namespace CALRETEC.macX.Interfaces.SocketClientAdapter.Kur {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Ticketdaten {
        
        private ulong positionField;
        
        private ulong anzahlField;
        
        private string systemkennungField;
        
        private ulong ersteKartennummerField;
        
        private ulong artikelnummerField;
        
        private System.DateTime verfallsdatumField;
        
        private string tickettextField;
        
        private bool debitzahlungAufdruckField;
        
        private bool benutztField;
        
        private ulong auftragsposition_PKField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong Anzahl {
            get {
                return this.anzahlField;
            }
            set {
                this.anzahlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Systemkennung {
            get {
                return this.systemkennungField;
            }
            set {
                this.systemkennungField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong ErsteKartennummer {
            get {
                return this.ersteKartennummerField;
            }
            set {
                this.ersteKartennummerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong Artikelnummer {
            get {
                return this.artikelnummerField;
            }
            set {
                this.artikelnummerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime Verfallsdatum {
            get {
                return this.verfallsdatumField;
            }
            set {
                this.verfallsdatumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Tickettext {
            get {
                return this.tickettextField;
            }
            set {
                this.tickettextField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DebitzahlungAufdruck {
            get {
                return this.debitzahlungAufdruckField;
            }
            set {
                this.debitzahlungAufdruckField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Benutzt {
            get {
                return this.benutztField;
            }
            set {
                this.benutztField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong Auftragsposition_PK {
            get {
                return this.auftragsposition_PKField;
            }
            set {
                this.auftragsposition_PKField = value;
            }
        }
    }
}

#pragma warning restore 1591
