#pragma warning disable 1591

namespace CALRETEC.macX.Interfaces.SocketClientAdapter.Kur {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Rezept {
        private Leistung[] leistungField;
        
        private ulong rezeptnummerField;
        
        private ulong krankenkassennummerField;
        
        private string krankenkassennameField;
        
        private ulong abstand_AmbulantField;
        
        private System.DateTime kurbeginnField;
        
        private System.DateTime kurendeField;
        
        private Rezeptart rezeptartField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Leistung", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Leistung[] Leistung {
            get {
                return this.leistungField;
            }
            set {
                this.leistungField = value;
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
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong Krankenkassennummer {
            get {
                return this.krankenkassennummerField;
            }
            set {
                this.krankenkassennummerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Krankenkassenname {
            get {
                return this.krankenkassennameField;
            }
            set {
                this.krankenkassennameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong Abstand_Ambulant {
            get {
                return this.abstand_AmbulantField;
            }
            set {
                this.abstand_AmbulantField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime Kurbeginn {
            get {
                return this.kurbeginnField;
            }
            set {
                this.kurbeginnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime Kurende {
            get {
                return this.kurendeField;
            }
            set {
                this.kurendeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Rezeptart Rezeptart {
            get {
                return this.rezeptartField;
            }
            set {
                this.rezeptartField = value;
            }
        }
    }
}

#pragma warning restore 1591
