namespace SOLLAVIA.BradeVia.BusinessObjects.Document.Exporters.ZBSxml {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class PrometPostavkaPrometaPodatkiOPrejemniku {
        
        private KomitentZaIzpisekType prejemnikField;
        
        private IdentifikacijaOsebeType identifikacijaPrejemnikaField;
        
        private ReferencnaStrankaType referencnaStrankaPrejemnikaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public KomitentZaIzpisekType Prejemnik {
            get {
                return this.prejemnikField;
            }
            set {
                this.prejemnikField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public IdentifikacijaOsebeType IdentifikacijaPrejemnika {
            get {
                return this.identifikacijaPrejemnikaField;
            }
            set {
                this.identifikacijaPrejemnikaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ReferencnaStrankaType ReferencnaStrankaPrejemnika {
            get {
                return this.referencnaStrankaPrejemnikaField;
            }
            set {
                this.referencnaStrankaPrejemnikaField = value;
            }
        }
    }
}
