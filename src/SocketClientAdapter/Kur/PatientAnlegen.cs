using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Xml.Schema;
using System.Diagnostics;

namespace CALRETEC.macX.Interfaces.SocketClientAdapter.Kur 
{
    [XmlType(AnonymousType=true)]
    [Serializable]
    [GeneratedCode("xsd", "2.0.50727.42")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlRootAttribute(Namespace="", IsNullable=false)]
    public class PatientAnlegen {
        
        private Header headerField;

        private Kurgast kurgastField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Header Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Kurgast Kurgast {
            get {
                return this.kurgastField;
            }
            set {
                this.kurgastField = value;
            }
        }
    }
    
    [Serializable()]
    [GeneratedCode("xsd", "2.0.50727.42")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class Header {
        
        private HeaderSource sourceField;
        
        private uint retransmitCountField;
        
        private ulong bookingNoField;

        private ulong transactionIdField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public HeaderSource Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint RetransmitCount {
            get {
                return this.retransmitCountField;
            }
            set {
                this.retransmitCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong BookingNo {
            get {
                return this.bookingNoField;
            }
            set {
                this.bookingNoField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong TransactionId
        {
            get
            {
                return this.transactionIdField;
            }
            set
            {
                this.transactionIdField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [Serializable()]
    [GeneratedCode("xsd", "2.0.50727.42")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class HeaderSource {
        
        private string systemIDField;

        private string sourceIDField;

        private string nameField;

        private uint cashdeskNoField;

        private string cashierField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SystemID {
            get {
                return this.systemIDField;
            }
            set {
                this.systemIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceID {
            get {
                return this.sourceIDField;
            }
            set {
                this.sourceIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint CashdeskNo {
            get {
                return this.cashdeskNoField;
            }
            set {
                this.cashdeskNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Cashier {
            get {
                return this.cashierField;
            }
            set {
                this.cashierField = value;
            }
        }
    }
    
    [Serializable()]
    [GeneratedCode("xsd", "2.0.50727.42")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class DatentraegerLeistung {
        
        private ulong leistungs_PKField;
        
        private bool leistungs_PKFieldSpecified;
        
        private ulong artikelnummerField;
        
        private bool artikelnummerFieldSpecified;
        
        private string artikeltextField;
        
        private string externBuchungstextField;

        private System.DateTime benutztDatumField;

        private bool benutztDatumFieldSpecified;
        
        private System.DateTime benutztZeitField;

        private bool benutztZeitFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong Leistungs_PK {
            get {
                return this.leistungs_PKField;
            }
            set {
                this.leistungs_PKField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Leistungs_PKSpecified {
            get {
                return this.leistungs_PKFieldSpecified;
            }
            set {
                this.leistungs_PKFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong Artikelnummer {
            get {
                return this.artikelnummerField;
            }
            set {
                this.artikelnummerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArtikelnummerSpecified {
            get {
                return this.artikelnummerFieldSpecified;
            }
            set {
                this.artikelnummerFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Artikeltext {
            get {
                return this.artikeltextField;
            }
            set {
                this.artikeltextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExternBuchungstext {
            get {
                return this.externBuchungstextField;
            }
            set {
                this.externBuchungstextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime BenutztDatum {
            get {
                return this.benutztDatumField;
            }
            set {
                this.benutztDatumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BenutztDatumSpecified {
            get {
                return this.benutztDatumFieldSpecified;
            }
            set {
                this.benutztDatumFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="time")]
        public System.DateTime BenutztZeit {
            get {
                return this.benutztZeitField;
            }
            set {
                this.benutztZeitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BenutztZeitSpecified {
            get {
                return this.benutztZeitFieldSpecified;
            }
            set {
                this.benutztZeitFieldSpecified = value;
            }
        }
    }
    
    [Serializable()]
    [GeneratedCode("xsd", "2.0.50727.42")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class MesonicBuchungsFormat {
        
        private ulong kasseField;
        
        private System.DateTime datumField;
        
        private System.DateTime zeitField;
        
        private long mengeField;
        
        private string lKZField;
        
        private string bezeichnungField;
        
        private double einzelpreisField;
        
        private ulong zahlungsartField;
        
        private ulong patientennummerField;
        
        private bool patientennummerFieldSpecified;
        
        private ulong buchungsnummerField;

        private bool buchungsnummerFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong Kasse {
            get {
                return this.kasseField;
            }
            set {
                this.kasseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime Datum {
            get {
                return this.datumField;
            }
            set {
                this.datumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="time")]
        public System.DateTime Zeit {
            get {
                return this.zeitField;
            }
            set {
                this.zeitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long Menge {
            get {
                return this.mengeField;
            }
            set {
                this.mengeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LKZ {
            get {
                return this.lKZField;
            }
            set {
                this.lKZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Bezeichnung {
            get {
                return this.bezeichnungField;
            }
            set {
                this.bezeichnungField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Einzelpreis {
            get {
                return this.einzelpreisField;
            }
            set {
                this.einzelpreisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong Zahlungsart {
            get {
                return this.zahlungsartField;
            }
            set {
                this.zahlungsartField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong Patientennummer {
            get {
                return this.patientennummerField;
            }
            set {
                this.patientennummerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PatientennummerSpecified {
            get {
                return this.patientennummerFieldSpecified;
            }
            set {
                this.patientennummerFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong Buchungsnummer {
            get {
                return this.buchungsnummerField;
            }
            set {
                this.buchungsnummerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BuchungsnummerSpecified {
            get {
                return this.buchungsnummerFieldSpecified;
            }
            set {
                this.buchungsnummerFieldSpecified = value;
            }
        }
    }
    
    [Serializable()]
    [GeneratedCode("xsd", "2.0.50727.42")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class Rueckbuchung {
        
        private double pfandbetragField;
        
        private bool pfandbetragFieldSpecified;
        
        private double kontoausgleichsbetragField;

        private bool kontoausgleichsbetragFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Pfandbetrag {
            get {
                return this.pfandbetragField;
            }
            set {
                this.pfandbetragField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PfandbetragSpecified {
            get {
                return this.pfandbetragFieldSpecified;
            }
            set {
                this.pfandbetragFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Kontoausgleichsbetrag {
            get {
                return this.kontoausgleichsbetragField;
            }
            set {
                this.kontoausgleichsbetragField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KontoausgleichsbetragSpecified {
            get {
                return this.kontoausgleichsbetragFieldSpecified;
            }
            set {
                this.kontoausgleichsbetragFieldSpecified = value;
            }
        }
    }
    
    [Serializable()]
    [GeneratedCode("xsd", "2.0.50727.42")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class Kontobuchung {
        
        private System.DateTime zeitpunktField;
        
        private bool zeitpunktFieldSpecified;
        
        private ulong artikelnummerField;
        
        private bool artikelnummerFieldSpecified;
        
        private string buchungstextField;
        
        private double betragField;
        
        private bool betragFieldSpecified;
        
        private string geraetField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime Zeitpunkt {
            get {
                return this.zeitpunktField;
            }
            set {
                this.zeitpunktField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZeitpunktSpecified {
            get {
                return this.zeitpunktFieldSpecified;
            }
            set {
                this.zeitpunktFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong Artikelnummer {
            get {
                return this.artikelnummerField;
            }
            set {
                this.artikelnummerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArtikelnummerSpecified {
            get {
                return this.artikelnummerFieldSpecified;
            }
            set {
                this.artikelnummerFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Buchungstext {
            get {
                return this.buchungstextField;
            }
            set {
                this.buchungstextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Betrag {
            get {
                return this.betragField;
            }
            set {
                this.betragField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BetragSpecified {
            get {
                return this.betragFieldSpecified;
            }
            set {
                this.betragFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Geraet {
            get {
                return this.geraetField;
            }
            set {
                this.geraetField = value;
            }
        }
    }
    
    [Serializable()]
    [GeneratedCode("xsd", "2.0.50727.42")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class NRPosition {
        
        private string bezeichnungField;

        private double betragField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Bezeichnung {
            get {
                return this.bezeichnungField;
            }
            set {
                this.bezeichnungField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Betrag {
            get {
                return this.betragField;
            }
            set {
                this.betragField = value;
            }
        }
    }
    
    [Serializable()]
    [GeneratedCode("xsd", "2.0.50727.42")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class NRInfo {
        
        private NRPosition[] nRPositionField;
        
        private double betragField;

        private long auftragIDField;

        [System.Xml.Serialization.XmlElementAttribute("NRPosition", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NRPosition[] NRPosition {
            get {
                return this.nRPositionField;
            }
            set {
                this.nRPositionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Betrag {
            get {
                return this.betragField;
            }
            set {
                this.betragField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long AuftragID {
            get {
                return this.auftragIDField;
            }
            set {
                this.auftragIDField = value;
            }
        }
    }
    
    [Serializable()]
    [GeneratedCode("xsd", "2.0.50727.42")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class Datentraegerinfo {
        
        private ulong patientennummerField;
        
        private ulong rezeptnummerField;
        
        private ulong kartenNummerField;
        
        private string systemkennungField;
        
        private long uniqueChipIDField;
        
        private bool uniqueChipIDFieldSpecified;
        
        private double pfandbetragField;
        
        private bool pfandbetragFieldSpecified;
        
        private double kontostandField;

        private bool kontostandFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong Patientennummer {
            get {
                return this.patientennummerField;
            }
            set {
                this.patientennummerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong Rezeptnummer {
            get {
                return this.rezeptnummerField;
            }
            set {
                this.rezeptnummerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong KartenNummer {
            get {
                return this.kartenNummerField;
            }
            set {
                this.kartenNummerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Systemkennung {
            get {
                return this.systemkennungField;
            }
            set {
                this.systemkennungField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long UniqueChipID
        {
            get
            {
                return this.uniqueChipIDField;
            }
            set {
                this.uniqueChipIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UniqueChipIDSpecified {
            get {
                return this.uniqueChipIDFieldSpecified;
            }
            set {
                this.uniqueChipIDFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Pfandbetrag
        {
            get
            {
                return this.pfandbetragField;
            }
            set
            {
                this.pfandbetragField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PfandbetragSpecified {
            get {
                return this.pfandbetragFieldSpecified;
            }
            set {
                this.pfandbetragFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Kontostand {
            get {
                return this.kontostandField;
            }
            set {
                this.kontostandField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KontostandSpecified {
            get {
                return this.kontostandFieldSpecified;
            }
            set {
                this.kontostandFieldSpecified = value;
            }
        }
    }
    
    [Serializable()]
    [GeneratedCode("xsd", "2.0.50727.42")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class BestaetigungOK {
        
        private ulong buchungs_PKField;

        private ulong statusField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong Buchungs_PK {
            get {
                return this.buchungs_PKField;
            }
            set {
                this.buchungs_PKField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
}
