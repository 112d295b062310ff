#pragma warning disable 1591

namespace CALRETEC.macX.Interfaces.SocketClientAdapter.Kur {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Chip {
        private ulong userNoField;
            
        private bool userNoFieldSpecified;
        
        private string systemkennungField;
        
        private long uniqueChipIDField;
        
        private uint ausgabeField;
            
        private bool ausgabeFieldSpecified;
        
        private double pfandbetragField;
            
        private bool pfandbetragFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong UserNo {
            get {
                return this.userNoField;
            }
            set {
                this.userNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserNoSpecified {
            get {
                return this.userNoFieldSpecified;
            }
            set {
                this.userNoFieldSpecified = value;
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
        public long UniqueChipID {
            get {
                return this.uniqueChipIDField;
            }
            set {
                this.uniqueChipIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint Ausgabe {
            get {
                return this.ausgabeField;
            }
            set {
                this.ausgabeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AusgabeSpecified {
            get {
                return this.ausgabeFieldSpecified;
            }
            set {
                this.ausgabeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Pfandbetrag {
            get {
                return this.pfandbetragField;
            }
            set {
                this.pfandbetragField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PfandbetragSpecified {
            get {
                return this.pfandbetragFieldSpecified;
            }
            set {
                this.pfandbetragFieldSpecified = value;
            }
        }
    }
}

#pragma warning restore 1591
