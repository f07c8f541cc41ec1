namespace SOLLAVIA.BradeVia.BusinessObjects.Document.Exporters.ZBSxml {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class Promet {
        
        private PrometPostavkaPrometa[] postavkaPrometaField;
        
        [System.Xml.Serialization.XmlElementAttribute("PostavkaPrometa", Order=0)]
        public PrometPostavkaPrometa[] PostavkaPrometa {
            get {
                return this.postavkaPrometaField;
            }
            set {
                this.postavkaPrometaField = value;
            }
        }
    }
}
