#pragma warning disable 1591

namespace CALRETEC.macX.Interfaces.SocketClientAdapter.Kur {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class LeistungsnutzungenAbfragenParameter {
        private Chip chipField;
        
        private ulong patientennummerField;
            
        private bool patientennummerFieldSpecified;
        
        private string eventIdField;
        
        private bool nurNichtBestaetigtField;
            
        private bool nurNichtBestaetigtFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Chip Chip {
            get {
                return this.chipField;
            }
            set {
                this.chipField = value;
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
        public string EventId {
            get {
                return this.eventIdField;
            }
            set {
                this.eventIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NurNichtBestaetigt {
            get {
                return this.nurNichtBestaetigtField;
            }
            set {
                this.nurNichtBestaetigtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NurNichtBestaetigtSpecified {
            get {
                return this.nurNichtBestaetigtFieldSpecified;
            }
            set {
                this.nurNichtBestaetigtFieldSpecified = value;
            }
        }
    }
}

#pragma warning restore 1591
