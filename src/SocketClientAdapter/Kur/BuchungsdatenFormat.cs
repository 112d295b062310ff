namespace CALRETEC.macX.Interfaces.SocketClientAdapter.Kur {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    public enum BuchungsdatenFormat {
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }
}
