namespace SOLLAVIA.BradeVia.BusinessObjects.Document.Exporters.ZBSxml {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.crea.si/Schemas/2004/Document/ZBSxml/2.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class EmbeddedDataDataType {
        
        private Paket paketField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2", Order=0)]
        public Paket Paket {
            get {
                return this.paketField;
            }
            set {
                this.paketField = value;
            }
        }
    }
}
