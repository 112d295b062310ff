#pragma warning disable 1591

namespace CALRETEC.macX.Interfaces.SocketClientAdapter.Kur {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Buchungen {
        
        private Ticketdaten[] ticketdatenField;
        
        private Stornierung[] stornierungField;
        
        private Leistungsnutzung[] leistungsnutzungField;
        
        private BestaetigungOK[] bestaetigungOKField;
        
        private Datentraegerinfo[] datentraegerinfoField;
        
        private NRInfo[] nRInfoField;
        
        private Kontobuchung[] kontobewegungenField;
        
        private Rueckbuchung[] rueckbuchungField;
        
        private MesonicBuchungsFormat[] buchungssatzMesonicField;
        
        private DatentraegerLeistung[] datentraegerLeistungField;
        
        private ulong patientennummerField;
            
        private bool patientennummerFieldSpecified;
            
        private ulong rezeptnummerField;
            
        private bool rezeptnummerFieldSpecified;
            
        private ulong sendAnzahlField;
            
        private bool sendAnzahlFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Ticketdaten", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Ticketdaten[] Ticketdaten {
            get {
                return this.ticketdatenField;
            }
            set {
                this.ticketdatenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Stornierung", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Stornierung[] Stornierung {
            get {
                return this.stornierungField;
            }
            set {
                this.stornierungField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Leistungsnutzung", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Leistungsnutzung[] Leistungsnutzung {
            get {
                return this.leistungsnutzungField;
            }
            set {
                this.leistungsnutzungField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BestaetigungOK", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BestaetigungOK[] BestaetigungOK {
            get {
                return this.bestaetigungOKField;
            }
            set {
                this.bestaetigungOKField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Datentraegerinfo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Datentraegerinfo[] Datentraegerinfo {
            get {
                return this.datentraegerinfoField;
            }
            set {
                this.datentraegerinfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NRInfo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NRInfo[] NRInfo {
            get {
                return this.nRInfoField;
            }
            set {
                this.nRInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Kontobuchung", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Kontobuchung[] Kontobewegungen {
            get {
                return this.kontobewegungenField;
            }
            set {
                this.kontobewegungenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Rueckbuchung", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Rueckbuchung[] Rueckbuchung {
            get {
                return this.rueckbuchungField;
            }
            set {
                this.rueckbuchungField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BuchungssatzMesonic", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MesonicBuchungsFormat[] BuchungssatzMesonic {
            get {
                return this.buchungssatzMesonicField;
            }
            set {
                this.buchungssatzMesonicField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DatentraegerLeistung", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DatentraegerLeistung[] DatentraegerLeistung {
            get {
                return this.datentraegerLeistungField;
            }
            set {
                this.datentraegerLeistungField = value;
            }
        }
        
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
        public ulong SendAnzahl {
            get {
                return this.sendAnzahlField;
            }
            set {
                this.sendAnzahlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SendAnzahlSpecified {
            get {
                return this.sendAnzahlFieldSpecified;
            }
            set {
                this.sendAnzahlFieldSpecified = value;
            }
        }
    }
}

#pragma warning restore 1591
