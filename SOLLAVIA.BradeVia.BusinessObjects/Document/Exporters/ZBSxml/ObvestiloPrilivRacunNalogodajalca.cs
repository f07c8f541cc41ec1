namespace SOLLAVIA.BradeVia.BusinessObjects.Document.Exporters.ZBSxml
{
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    public class ObvestiloPrilivRacunNalogodajalca {
        
        private string stevilkaRacunaNalogodajalcaField;
        
        private BankaType bankaNalogodajalcaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string StevilkaRacunaNalogodajalca {
            get {
                return this.stevilkaRacunaNalogodajalcaField;
            }
            set {
                this.stevilkaRacunaNalogodajalcaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BankaType BankaNalogodajalca {
            get {
                return this.bankaNalogodajalcaField;
            }
            set {
                this.bankaNalogodajalcaField = value;
            }
        }
    }
}
