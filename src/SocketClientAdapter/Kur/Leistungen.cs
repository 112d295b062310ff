#pragma warning disable 1591

namespace CALRETEC.macX.Interfaces.SocketClientAdapter.Kur {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Leistungen {
        
        private ulong leistungs_PKField;
        
        private LeistungenLoeschenArt aktionField;
        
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
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LeistungenLoeschenArt Aktion {
            get {
                return this.aktionField;
            }
            set {
                this.aktionField = value;
            }
        }
    }
}

#pragma warning restore 1591
