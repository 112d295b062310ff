#pragma warning disable 1591

namespace CALRETEC.macX.Interfaces.SocketClientAdapter.Kur {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("AllgemeinerAuftrag", Namespace="", IsNullable=false)]
    public partial class AllgemeinerAuftrag {
        private Header headerField;
        
        private AllgemeinerAuftragParameter parameterField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Header Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AllgemeinerAuftragParameter Parameter {
            get {
                return this.parameterField;
            }
            set {
                this.parameterField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AllgemeinerAuftragParameter {
        private string eventIdField;
        
        private System.DateTime gueltigVonField;
            
        private bool gueltigVonFieldSpecified;
        
        private System.DateTime gueltigBisField;
            
        private bool gueltigBisFieldSpecified;
        
        private bool leistungEntwertenField;
            
        private bool leistungEntwertenFieldSpecified;
        
        private ulong auftragsartField;
        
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GueltigVonSpecified {
            get {
                return this.gueltigVonFieldSpecified;
            }
            set {
                this.gueltigVonFieldSpecified = value;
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
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool LeistungEntwerten {
            get {
                return this.leistungEntwertenField;
            }
            set {
                this.leistungEntwertenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LeistungEntwertenSpecified {
            get {
                return this.leistungEntwertenFieldSpecified;
            }
            set {
                this.leistungEntwertenFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong Auftragsart {
            get {
                return this.auftragsartField;
            }
            set {
                this.auftragsartField = value;
            }
        }
    }
}

#pragma warning restore 1591
