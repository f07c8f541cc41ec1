namespace SOLLAVIA.BradeVia.BusinessObjects.Document.Exporters.ZBSxml {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class VodilniZapis {
        
        private string stevilkaRacunaNalogodajalcaField;
        
        private string stevilkaPaketaField;
        
        private System.DateTime datumPaketaField;
        
        private VodilniZapisNacinObdelave nacinObdelaveField;
        
        private bool nacinObdelaveFieldSpecified;
        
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
        public string StevilkaPaketa {
            get {
                return this.stevilkaPaketaField;
            }
            set {
                this.stevilkaPaketaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=2)]
        public System.DateTime DatumPaketa {
            get {
                return this.datumPaketaField;
            }
            set {
                this.datumPaketaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public VodilniZapisNacinObdelave NacinObdelave {
            get {
                return this.nacinObdelaveField;
            }
            set {
                this.nacinObdelaveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NacinObdelaveSpecified {
            get {
                return this.nacinObdelaveFieldSpecified;
            }
            set {
                this.nacinObdelaveFieldSpecified = value;
            }
        }
    }
}
