namespace SOLLAVIA.BradeVia.BusinessObjects.Document.Exporters.ZBSxml {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2", IsNullable=false)]
    public partial class NarociloStatistikeNalogov {
        
        private string stevilkaRacunaNalogodajalcaField;
        
        private string stevilkaPaketaField;
        
        private System.DateTime datumPredlozitveField;
        
        private RezultatObdelave rezultatObdelaveField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string StevilkaRacunaNalogodajalca {
            get {
                return this.stevilkaRacunaNalogodajalcaField;
            }
            set {
                this.stevilkaRacunaNalogodajalcaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string StevilkaPaketa {
            get {
                return this.stevilkaPaketaField;
            }
            set {
                this.stevilkaPaketaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=2)]
        public System.DateTime DatumPredlozitve {
            get {
                return this.datumPredlozitveField;
            }
            set {
                this.datumPredlozitveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
