#pragma warning disable 1591

namespace CALRETEC.macX.Interfaces.SocketClientAdapter.Kur {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("LeistungsnutzungenBestaetigung", Namespace="", IsNullable=false)]
    public partial class LeistungsnutzungenBestaetigung {
        private Header headerField;
        
        private LeistungOK[] leistungOKField;
        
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
        [System.Xml.Serialization.XmlElementAttribute("LeistungOK", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LeistungOK[] LeistungOK {
            get {
                return this.leistungOKField;
            }
            set {
                this.leistungOKField = value;
            }
        }
    }
}

#pragma warning restore 1591
