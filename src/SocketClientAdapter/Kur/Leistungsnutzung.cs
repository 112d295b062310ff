#pragma warning disable 1591

namespace CALRETEC.macX.Interfaces.SocketClientAdapter.Kur {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Leistungsnutzung {
        private ulong patientennummerField;
            
        private bool patientennummerFieldSpecified;
            
        private ulong rezeptnummerField;
            
        private bool rezeptnummerFieldSpecified;
            
        private ulong buchungs_PKField;
            
        private ulong kartenNummerField;
            
        private string systemkennungField;

        private ulong leistungs_PKField;
            
        private bool leistungs_PKFieldSpecified;

        private System.DateTime benutztAmUmField;
            
        private string benutztAnField;
            
        private ulong artikelNummerField;
            
        private ulong positionField;
            
        private bool positionFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong Patientennummer {
            get {
                return this.patientennummerField;
            }
            set {
                this.patientennummerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PatientennummerSpecified {
            get {
                return this.patientennummerFieldSpecified;
            }
            set {
                this.patientennummerFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong Rezeptnummer {
            get {
                return this.rezeptnummerField;
            }
            set {
                this.rezeptnummerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RezeptnummerSpecified {
            get {
                return this.rezeptnummerFieldSpecified;
            }
            set {
                this.rezeptnummerFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong Buchungs_PK {
            get {
                return this.buchungs_PKField;
            }
            set {
                this.buchungs_PKField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong KartenNummer {
            get {
                return this.kartenNummerField;
            }
            set {
                this.kartenNummerField = value;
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
        public ulong Leistungs_PK {
            get {
                return this.leistungs_PKField;
            }
            set {
                this.leistungs_PKField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Leistungs_PKSpecified {
            get {
                return this.leistungs_PKFieldSpecified;
            }
            set {
                this.leistungs_PKFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime BenutztAmUm {
            get {
                return this.benutztAmUmField;
            }
            set {
                this.benutztAmUmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BenutztAn {
            get {
                return this.benutztAnField;
            }
            set {
                this.benutztAnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong ArtikelNummer {
            get {
                return this.artikelNummerField;
            }
            set {
                this.artikelNummerField = value;
            }
        }
        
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PositionSpecified {
            get {
                return this.positionFieldSpecified;
            }
            set {
                this.positionFieldSpecified = value;
            }
        }
    }
}

#pragma warning restore 1591
