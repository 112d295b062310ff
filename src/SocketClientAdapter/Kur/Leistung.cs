#pragma warning disable 1591

namespace CALRETEC.macX.Interfaces.SocketClientAdapter.Kur {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Leistung {
        private ulong positionField;
        
        private ulong artikelnummerField;
        
        private long anzahlField;
        
        private System.DateTime gueltigVonField;
        
        private System.DateTime gueltigBisField;
            
        private bool gueltigBisFieldSpecified;
            
        private System.DateTime startzeitField;
            
        private bool startzeitFieldSpecified;
            
        private System.DateTime endzeitField;
            
        private bool endzeitFieldSpecified;
            
        private ulong dauerField;
            
        private bool dauerFieldSpecified;
            
        private bool nutzungZurueckliefernField;
        
        private bool ticketProLeistungField;
            
        private bool ticketProLeistungFieldSpecified;
            
        private ulong sonderfunktionField;
            
        private bool sonderfunktionFieldSpecified;
            
        private string zusatzInfoField;
            
        private double aufbuchbetragField;
            
        private bool aufbuchbetragFieldSpecified;
            
        private string artikelnameField;
        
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
        public ulong Artikelnummer {
            get {
                return this.artikelnummerField;
            }
            set {
                this.artikelnummerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long Anzahl {
            get {
                return this.anzahlField;
            }
            set {
                this.anzahlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime GueltigVon {
            get {
                return this.gueltigVonField;
            }
            set {
                this.gueltigVonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime GueltigBis {
            get {
                return this.gueltigBisField;
            }
            set {
                this.gueltigBisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GueltigBisSpecified {
            get {
                return this.gueltigBisFieldSpecified;
            }
            set {
                this.gueltigBisFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="time")]
        public System.DateTime Startzeit {
            get {
                return this.startzeitField;
            }
            set {
                this.startzeitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartzeitSpecified {
            get {
                return this.startzeitFieldSpecified;
            }
            set {
                this.startzeitFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="time")]
        public System.DateTime Endzeit {
            get {
                return this.endzeitField;
            }
            set {
                this.endzeitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndzeitSpecified {
            get {
                return this.endzeitFieldSpecified;
            }
            set {
                this.endzeitFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong Dauer {
            get {
                return this.dauerField;
            }
            set {
                this.dauerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DauerSpecified {
            get {
                return this.dauerFieldSpecified;
            }
            set {
                this.dauerFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NutzungZurueckliefern {
            get {
                return this.nutzungZurueckliefernField;
            }
            set {
                this.nutzungZurueckliefernField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool TicketProLeistung {
            get {
                return this.ticketProLeistungField;
            }
            set {
                this.ticketProLeistungField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketProLeistungSpecified {
            get {
                return this.ticketProLeistungFieldSpecified;
            }
            set {
                this.ticketProLeistungFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong Sonderfunktion {
            get {
                return this.sonderfunktionField;
            }
            set {
                this.sonderfunktionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SonderfunktionSpecified {
            get {
                return this.sonderfunktionFieldSpecified;
            }
            set {
                this.sonderfunktionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ZusatzInfo {
            get {
                return this.zusatzInfoField;
            }
            set {
                this.zusatzInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Aufbuchbetrag {
            get {
                return this.aufbuchbetragField;
            }
            set {
                this.aufbuchbetragField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AufbuchbetragSpecified {
            get {
                return this.aufbuchbetragFieldSpecified;
            }
            set {
                this.aufbuchbetragFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Artikelname {
            get {
                return this.artikelnameField;
            }
            set {
                this.artikelnameField = value;
            }
        }
    }
}

#pragma warning restore 1591
