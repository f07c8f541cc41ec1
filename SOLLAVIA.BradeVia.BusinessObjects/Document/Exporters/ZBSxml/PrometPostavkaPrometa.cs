namespace SOLLAVIA.BradeVia.BusinessObjects.Document.Exporters.ZBSxml {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class PrometPostavkaPrometa {
        
        private string referencnaOznakaNalogaNalogodajalcaField;
        
        private string referencnaOznakaNalogaBankeField;
        
        private object itemField;
        
        private string identifikacijaPrejemnikaSEPAField;
        
        private string identifikacijskaOznakaSoglasjaField;
        
        private PodatkiONakazilu podatkiONakaziluField;
        
        private Znesek15Type znesekPlacilaField;
        
        private Znesek15Type pogodbeniZnesekField;
        
        private decimal tecajField;
        
        private bool tecajFieldSpecified;
        
        private Znesek15Type[] zneskiStroskiTujeBankeField;
        
        private PlacnikStroskov placnikStroskovField;
        
        private bool placnikStroskovFieldSpecified;
        
        private PrometPostavkaPrometaIndikatorKnjizbe indikatorKnjizbeField;
        
        private PrometPostavkaPrometaZnesek znesekField;
        
        private System.DateTime datumMedbancnePoravnaveField;
        
        private bool datumMedbancnePoravnaveFieldSpecified;
        
        private string vrstaPrometaField;
        
        private string kodaEksternaField;
        
        private string kategorijaNamenaField;
        
        private System.DateTime datumValuteField;
        
        private System.DateTime datumKnjizenjaField;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ReferencnaOznakaNalogaNalogodajalca {
            get {
                return this.referencnaOznakaNalogaNalogodajalcaField;
            }
            set {
                this.referencnaOznakaNalogaNalogodajalcaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ReferencnaOznakaNalogaBanke {
            get {
                return this.referencnaOznakaNalogaBankeField;
            }
            set {
                this.referencnaOznakaNalogaBankeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PodatkiOPrejemniku", typeof(PrometPostavkaPrometaPodatkiOPrejemniku), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("PodatkiONalogodajalcu", typeof(PrometPostavkaPrometaPodatkiONalogodajalcu), Order=2)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string IdentifikacijaPrejemnikaSEPA {
            get {
                return this.identifikacijaPrejemnikaSEPAField;
            }
            set {
                this.identifikacijaPrejemnikaSEPAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string IdentifikacijskaOznakaSoglasja {
            get {
                return this.identifikacijskaOznakaSoglasjaField;
            }
            set {
                this.identifikacijskaOznakaSoglasjaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public PodatkiONakazilu PodatkiONakazilu {
            get {
                return this.podatkiONakaziluField;
            }
            set {
                this.podatkiONakaziluField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Znesek15Type ZnesekPlacila {
            get {
                return this.znesekPlacilaField;
            }
            set {
                this.znesekPlacilaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Znesek15Type PogodbeniZnesek {
            get {
                return this.pogodbeniZnesekField;
            }
            set {
                this.pogodbeniZnesekField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public decimal Tecaj {
            get {
                return this.tecajField;
            }
            set {
                this.tecajField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TecajSpecified {
            get {
                return this.tecajFieldSpecified;
            }
            set {
                this.tecajFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=9)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ZnesekStroskiTujeBanke", IsNullable=false)]
        public Znesek15Type[] ZneskiStroskiTujeBanke {
            get {
                return this.zneskiStroskiTujeBankeField;
            }
            set {
                this.zneskiStroskiTujeBankeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public PlacnikStroskov PlacnikStroskov {
            get {
                return this.placnikStroskovField;
            }
            set {
                this.placnikStroskovField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlacnikStroskovSpecified {
            get {
                return this.placnikStroskovFieldSpecified;
            }
            set {
                this.placnikStroskovFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public PrometPostavkaPrometaIndikatorKnjizbe IndikatorKnjizbe {
            get {
                return this.indikatorKnjizbeField;
            }
            set {
                this.indikatorKnjizbeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public PrometPostavkaPrometaZnesek Znesek {
            get {
                return this.znesekField;
            }
            set {
                this.znesekField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=13)]
        public System.DateTime DatumMedbancnePoravnave {
            get {
                return this.datumMedbancnePoravnaveField;
            }
            set {
                this.datumMedbancnePoravnaveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumMedbancnePoravnaveSpecified {
            get {
                return this.datumMedbancnePoravnaveFieldSpecified;
            }
            set {
                this.datumMedbancnePoravnaveFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string VrstaPrometa {
            get {
                return this.vrstaPrometaField;
            }
            set {
                this.vrstaPrometaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string KodaEksterna {
            get {
                return this.kodaEksternaField;
            }
            set {
                this.kodaEksternaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string KategorijaNamena {
            get {
                return this.kategorijaNamenaField;
            }
            set {
                this.kategorijaNamenaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=17)]
        public System.DateTime DatumValute {
            get {
                return this.datumValuteField;
            }
            set {
                this.datumValuteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=18)]
        public System.DateTime DatumKnjizenja {
            get {
                return this.datumKnjizenjaField;
            }
            set {
                this.datumKnjizenjaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=19)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
}
