#pragma warning disable 1591


namespace CALRETEC.macX.Interfaces.SocketClientAdapter.Kur {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Kurgast {
        
        private Chip chipField;
        
        private Rezept[] rezeptField;
        
        private ulong patientennummerField;
        
        private string nameField;
        
        private string vornameField;
        
        private System.DateTime geburtsdatumField;
        
        private uint anredeField;
            
        private bool anredeFieldSpecified;
        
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
        [System.Xml.Serialization.XmlElementAttribute("Rezept", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Rezept[] Rezept {
            get {
                return this.rezeptField;
            }
            set {
                this.rezeptField = value;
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
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Vorname {
            get {
                return this.vornameField;
            }
            set {
                this.vornameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime Geburtsdatum {
            get {
                return this.geburtsdatumField;
            }
            set {
                this.geburtsdatumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint Anrede {
            get {
                return this.anredeField;
            }
            set {
                this.anredeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AnredeSpecified {
            get {
                return this.anredeFieldSpecified;
            }
            set {
                this.anredeFieldSpecified = value;
            }
        }
    }
}

#pragma warning restore 1591
