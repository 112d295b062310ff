#pragma warning disable 1591

namespace CALRETEC.macX.Interfaces.SocketClientAdapter.Kur {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("PatientenLeistungenStornieren", Namespace="", IsNullable=false)]
    public partial class PatientenLeistungenStornieren {
        private Header headerField;
        
        private Kurgast kurgastField;
        
        private bool komplettField;
            
        private bool komplettFieldSpecified;
        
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
        public Kurgast Kurgast {
            get {
                return this.kurgastField;
            }
            set {
                this.kurgastField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Komplett {
            get {
                return this.komplettField;
            }
            set {
                this.komplettField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KomplettSpecified {
            get {
                return this.komplettFieldSpecified;
            }
            set {
                this.komplettFieldSpecified = value;
            }
        }
    }
}

#pragma warning restore 1591
