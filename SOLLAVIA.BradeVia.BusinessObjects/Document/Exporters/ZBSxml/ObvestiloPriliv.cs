namespace SOLLAVIA.BradeVia.BusinessObjects.Document.Exporters.ZBSxml
{
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2", IsNullable=false)]
    public class ObvestiloPriliv {
        
        private string referencnaOznakaNalogaBankeField;
        
        private InstrumentPlacila instrumentPlacilaField;
        
        private bool instrumentPlacilaFieldSpecified;
        
        private ObvestiloPrilivRacunNalogodajalca racunNalogodajalcaField;
        
        private Komitent70Type nalogodajalecField;
        
        private Komitent70Type prejemnikField;
        
        private string stevilkaRacunaPrejemnikaField;
        
        private Znesek15Type znesekPlacilaField;
        
        private Znesek15Type pogodbeniZnesekField;
        
        private decimal tecajField;
        
        private bool tecajFieldSpecified;
        
        private Znesek15Type znesekOdobritveField;
        
        private Znesek15Type znesekStroskiTujeBankeField;
        
        private PlacnikStroskov placnikStroskovField;
        
        private bool placnikStroskovFieldSpecified;
        
        private PodatkiONakazilu podatkiONakaziluField;
        
        private System.DateTime datumObdelaveField;
        
        private System.DateTime datumValuteField;
        
        private System.DateTime datumPrejemaNakazilaField;
        
        private System.DateTime datumIzstavitveObvestilaField;
        
        private string referencnaStevilkaPoslaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ReferencnaOznakaNalogaBanke {
            get {
                return this.referencnaOznakaNalogaBankeField;
            }
            set {
                this.referencnaOznakaNalogaBankeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public InstrumentPlacila InstrumentPlacila {
            get {
                return this.instrumentPlacilaField;
            }
            set {
                this.instrumentPlacilaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InstrumentPlacilaSpecified {
            get {
                return this.instrumentPlacilaFieldSpecified;
            }
            set {
                this.instrumentPlacilaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ObvestiloPrilivRacunNalogodajalca RacunNalogodajalca {
            get {
                return this.racunNalogodajalcaField;
            }
            set {
                this.racunNalogodajalcaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Komitent70Type Nalogodajalec {
            get {
                return this.nalogodajalecField;
            }
            set {
                this.nalogodajalecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Komitent70Type Prejemnik {
            get {
                return this.prejemnikField;
            }
            set {
                this.prejemnikField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string StevilkaRacunaPrejemnika {
            get {
                return this.stevilkaRacunaPrejemnikaField;
            }
            set {
                this.stevilkaRacunaPrejemnikaField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Znesek15Type ZnesekOdobritve {
            get {
                return this.znesekOdobritveField;
            }
            set {
                this.znesekOdobritveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Znesek15Type ZnesekStroskiTujeBanke {
            get {
                return this.znesekStroskiTujeBankeField;
            }
            set {
                this.znesekStroskiTujeBankeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public PodatkiONakazilu PodatkiONakazilu {
            get {
                return this.podatkiONakaziluField;
            }
            set {
                this.podatkiONakaziluField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=13)]
        public System.DateTime DatumObdelave {
            get {
                return this.datumObdelaveField;
            }
            set {
                this.datumObdelaveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=14)]
        public System.DateTime DatumValute {
            get {
                return this.datumValuteField;
            }
            set {
                this.datumValuteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=15)]
        public System.DateTime DatumPrejemaNakazila {
            get {
                return this.datumPrejemaNakazilaField;
            }
            set {
                this.datumPrejemaNakazilaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=16)]
        public System.DateTime DatumIzstavitveObvestila {
            get {
                return this.datumIzstavitveObvestilaField;
            }
            set {
                this.datumIzstavitveObvestilaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string ReferencnaStevilkaPosla {
            get {
                return this.referencnaStevilkaPoslaField;
            }
            set {
                this.referencnaStevilkaPoslaField = value;
            }
        }
    }
}
