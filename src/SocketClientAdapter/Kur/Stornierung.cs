#pragma warning disable 1591


namespace CALRETEC.macX.Interfaces.SocketClientAdapter.Kur {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Stornierung {
        
        private ulong positionField;
        
        private string systemkennungField;
        
        private ulong kartennummerField;
        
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
        public ulong Kartennummer {
            get {
                return this.kartennummerField;
            }
            set {
                this.kartennummerField = value;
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
