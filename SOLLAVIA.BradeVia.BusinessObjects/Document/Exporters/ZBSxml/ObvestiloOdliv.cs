namespace SOLLAVIA.BradeVia.BusinessObjects.Document.Exporters.ZBSxml {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2", IsNullable=false)]
    public partial class ObvestiloOdliv {
        
        private string referencnaOznakaNalogaNalogodajalcaField;
        
        private string referencnaOznakaNalogaBankeField;
        
        private Nujnost nujnostField;
        
        private bool nujnostFieldSpecified;
        
        private string prioritetaField;
        
        private InstrumentPlacila instrumentPlacilaField;
        
        private Komitent70Type nalogodajalecField;
        
        private RacunNalogodajalca racunNalogodajalcaField;
        
        private RacunPrejemnika racunPrejemnikaField;
        
        private ObvestiloOdlivPrejemnik prejemnikField;
        
        private PodatkiONakazilu podatkiONakaziluField;
        
        private Znesek15Type znesekPlacilaField;
        
        private decimal tecajField;
        
        private bool tecajFieldSpecified;
        
        private Znesek15Type znesekObremenitveField;
        
        private PlacnikStroskov placnikStroskovField;
        
        private Znesek15Type znesekStroskiTujeBankeField;
        
        private string nacinPlacilaField;
        
        private OsnovaPlacila osnovaPlacilaField;
        
        private System.DateTime datumObdelaveField;
        
        private System.DateTime datumValuteField;
        
        private System.DateTime datumPredlozitveField;
        
        private System.DateTime datumIzstavitveObvestilaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ReferencnaOznakaNalogaNalogodajalca {
            get {
                return this.referencnaOznakaNalogaNalogodajalcaField;
            }
            set {
                this.referencnaOznakaNalogaNalogodajalcaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ReferencnaOznakaNalogaBanke {
            get {
                return this.referencnaOznakaNalogaBankeField;
            }
            set {
                this.referencnaOznakaNalogaBankeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Nujnost Nujnost {
            get {
                return this.nujnostField;
            }
            set {
                this.nujnostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NujnostSpecified {
            get {
                return this.nujnostFieldSpecified;
            }
            set {
                this.nujnostFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=3)]
        public string Prioriteta {
            get {
                return this.prioritetaField;
            }
            set {
                this.prioritetaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public InstrumentPlacila InstrumentPlacila {
            get {
                return this.instrumentPlacilaField;
            }
            set {
                this.instrumentPlacilaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Komitent70Type Nalogodajalec {
            get {
                return this.nalogodajalecField;
            }
            set {
                this.nalogodajalecField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public RacunNalogodajalca RacunNalogodajalca {
            get {
                return this.racunNalogodajalcaField;
            }
            set {
                this.racunNalogodajalcaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public RacunPrejemnika RacunPrejemnika {
            get {
                return this.racunPrejemnikaField;
            }
            set {
                this.racunPrejemnikaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ObvestiloOdlivPrejemnik Prejemnik {
            get {
                return this.prejemnikField;
            }
            set {
                this.prejemnikField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public PodatkiONakazilu PodatkiONakazilu {
            get {
                return this.podatkiONakaziluField;
            }
            set {
                this.podatkiONakaziluField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Znesek15Type ZnesekPlacila {
            get {
                return this.znesekPlacilaField;
            }
            set {
                this.znesekPlacilaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public decimal Tecaj {
            get {
                return this.tecajField;
            }
            set {
                this.tecajField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TecajSpecified {
            get {
                return this.tecajFieldSpecified;
            }
            set {
                this.tecajFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Znesek15Type ZnesekObremenitve {
            get {
                return this.znesekObremenitveField;
            }
            set {
                this.znesekObremenitveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public PlacnikStroskov PlacnikStroskov {
            get {
                return this.placnikStroskovField;
            }
            set {
                this.placnikStroskovField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public Znesek15Type ZnesekStroskiTujeBanke {
            get {
                return this.znesekStroskiTujeBankeField;
            }
            set {
                this.znesekStroskiTujeBankeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string NacinPlacila {
            get {
                return this.nacinPlacilaField;
            }
            set {
                this.nacinPlacilaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public OsnovaPlacila OsnovaPlacila {
            get {
                return this.osnovaPlacilaField;
            }
            set {
                this.osnovaPlacilaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=17)]
        public System.DateTime DatumObdelave {
            get {
                return this.datumObdelaveField;
            }
            set {
                this.datumObdelaveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=18)]
        public System.DateTime DatumValute {
            get {
                return this.datumValuteField;
            }
            set {
                this.datumValuteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=19)]
        public System.DateTime DatumPredlozitve {
            get {
                return this.datumPredlozitveField;
            }
            set {
                this.datumPredlozitveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=20)]
        public System.DateTime DatumIzstavitveObvestila {
            get {
                return this.datumIzstavitveObvestilaField;
            }
            set {
                this.datumIzstavitveObvestilaField = value;
            }
        }
    }
}
