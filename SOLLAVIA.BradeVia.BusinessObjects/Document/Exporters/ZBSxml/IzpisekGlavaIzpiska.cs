namespace SOLLAVIA.BradeVia.BusinessObjects.Document.Exporters.ZBSxml {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class IzpisekGlavaIzpiska {
        
        private string stevilkaIzpiskaField;
        
        private string kodaSWIFTField;
        
        private string stevilkaRacunaNalogodajalcaField;
        
        private string oznakaValuteField;
        
        private decimal znesekZacetnoStanjeField;
        
        private decimal znesekKoncnoStanjeField;
        
        private IzpisekGlavaIzpiskaSkupajVBreme skupajVBremeField;
        
        private IzpisekGlavaIzpiskaSkupajVDobro skupajVDobroField;
        
        private System.DateTime datumZacetkaObdobjaField;
        
        private System.DateTime datumKoncaObdobjaField;
        
        private System.DateTime datumPredhodnegaIzpiskaField;
        
        private bool datumPredhodnegaIzpiskaFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string StevilkaIzpiska {
            get {
                return this.stevilkaIzpiskaField;
            }
            set {
                this.stevilkaIzpiskaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string KodaSWIFT {
            get {
                return this.kodaSWIFTField;
            }
            set {
                this.kodaSWIFTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string StevilkaRacunaNalogodajalca {
            get {
                return this.stevilkaRacunaNalogodajalcaField;
            }
            set {
                this.stevilkaRacunaNalogodajalcaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string OznakaValute {
            get {
                return this.oznakaValuteField;
            }
            set {
                this.oznakaValuteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal ZnesekZacetnoStanje {
            get {
                return this.znesekZacetnoStanjeField;
            }
            set {
                this.znesekZacetnoStanjeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal ZnesekKoncnoStanje {
            get {
                return this.znesekKoncnoStanjeField;
            }
            set {
                this.znesekKoncnoStanjeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public IzpisekGlavaIzpiskaSkupajVBreme SkupajVBreme {
            get {
                return this.skupajVBremeField;
            }
            set {
                this.skupajVBremeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public IzpisekGlavaIzpiskaSkupajVDobro SkupajVDobro {
            get {
                return this.skupajVDobroField;
            }
            set {
                this.skupajVDobroField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=8)]
        public System.DateTime DatumZacetkaObdobja {
            get {
                return this.datumZacetkaObdobjaField;
            }
            set {
                this.datumZacetkaObdobjaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=9)]
        public System.DateTime DatumKoncaObdobja {
            get {
                return this.datumKoncaObdobjaField;
            }
            set {
                this.datumKoncaObdobjaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=10)]
        public System.DateTime DatumPredhodnegaIzpiska {
            get {
                return this.datumPredhodnegaIzpiskaField;
            }
            set {
                this.datumPredhodnegaIzpiskaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumPredhodnegaIzpiskaSpecified {
            get {
                return this.datumPredhodnegaIzpiskaFieldSpecified;
            }
            set {
                this.datumPredhodnegaIzpiskaFieldSpecified = value;
            }
        }
    }
}
