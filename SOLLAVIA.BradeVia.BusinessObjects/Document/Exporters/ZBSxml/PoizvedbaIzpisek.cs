namespace SOLLAVIA.BradeVia.BusinessObjects.Document.Exporters.ZBSxml
{
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2", IsNullable=false)]
    public class PoizvedbaIzpisek {
        
        private System.DateTime datumKnjizenjaField;
        
        private string stevilkaIzpiskaField;
        
        private RezultatObdelave rezultatObdelaveField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=0)]
        public System.DateTime DatumKnjizenja {
            get {
                return this.datumKnjizenjaField;
            }
            set {
                this.datumKnjizenjaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string StevilkaIzpiska {
            get {
                return this.stevilkaIzpiskaField;
            }
            set {
                this.stevilkaIzpiskaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public RezultatObdelave RezultatObdelave {
            get {
                return this.rezultatObdelaveField;
            }
            set {
                this.rezultatObdelaveField = value;
            }
        }
    }
}
