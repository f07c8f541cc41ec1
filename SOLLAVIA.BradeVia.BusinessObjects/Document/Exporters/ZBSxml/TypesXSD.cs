namespace SOLLAVIA.BradeVia.BusinessObjects.Document.Exporters.ZBSxml {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2", IsNullable=false)]
    public partial class StandardniNalogVEvrih {
        
        private string referencnaOznakaNalogaNalogodajalcaField;
        
        private string referencnaOznakaNalogaBankeField;
        
        private StandardniNalogVEvrihNujnost nujnostField;
        
        private bool nujnostFieldSpecified;
        
        private string prioritetaField;
        
        private string stevilkaRacunaNalogodajalcaField;
        
        private Komitent70Type nalogodajalecField;
        
        private IdentifikacijaOsebeType identifikacijaNalogodajalcaField;
        
        private string stevilkaRacunaPrejemnikaField;
        
        private StandardniNalogVEvrihPrejemnik prejemnikField;
        
        private IdentifikacijaOsebeType identifikacijaPrejemnikaField;
        
        private StandardniNalogVEvrihVrstaPlacilnegaInstrumenta vrstaPlacilnegaInstrumentaField;
        
        private bool vrstaPlacilnegaInstrumentaFieldSpecified;
        
        private PodatkiONakazilu podatkiONakaziluField;
        
        private ReferencnaStrankaType referencnaStrankaNalogodajalcaField;
        
        private ReferencnaStrankaType referencnaStrankaPrejemnikaField;
        
        private Znesek11Type znesekPlacilaField;
        
        private StandardniNalogVEvrihStatisticnoPorocanje statisticnoPorocanjeField;
        
        private System.DateTime datumObdelaveField;
        
        private string kodaEksternaField;
        
        private string kategorijaNamenaField;
        
        private System.DateTime datumPredlozitveField;
        
        private bool datumPredlozitveFieldSpecified;
        
        private RezultatObdelave rezultatObdelaveField;
        
        private VrstaSporocila vrstaSporocilaField;
        
        private System.Xml.XmlElement[] anyField;
        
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
        public StandardniNalogVEvrihNujnost Nujnost {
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
        public string StevilkaRacunaNalogodajalca {
            get {
                return this.stevilkaRacunaNalogodajalcaField;
            }
            set {
                this.stevilkaRacunaNalogodajalcaField = value;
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
        public IdentifikacijaOsebeType IdentifikacijaNalogodajalca {
            get {
                return this.identifikacijaNalogodajalcaField;
            }
            set {
                this.identifikacijaNalogodajalcaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string StevilkaRacunaPrejemnika {
            get {
                return this.stevilkaRacunaPrejemnikaField;
            }
            set {
                this.stevilkaRacunaPrejemnikaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public StandardniNalogVEvrihPrejemnik Prejemnik {
            get {
                return this.prejemnikField;
            }
            set {
                this.prejemnikField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public IdentifikacijaOsebeType IdentifikacijaPrejemnika {
            get {
                return this.identifikacijaPrejemnikaField;
            }
            set {
                this.identifikacijaPrejemnikaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public StandardniNalogVEvrihVrstaPlacilnegaInstrumenta VrstaPlacilnegaInstrumenta {
            get {
                return this.vrstaPlacilnegaInstrumentaField;
            }
            set {
                this.vrstaPlacilnegaInstrumentaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VrstaPlacilnegaInstrumentaSpecified {
            get {
                return this.vrstaPlacilnegaInstrumentaFieldSpecified;
            }
            set {
                this.vrstaPlacilnegaInstrumentaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public PodatkiONakazilu PodatkiONakazilu {
            get {
                return this.podatkiONakaziluField;
            }
            set {
                this.podatkiONakaziluField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public ReferencnaStrankaType ReferencnaStrankaNalogodajalca {
            get {
                return this.referencnaStrankaNalogodajalcaField;
            }
            set {
                this.referencnaStrankaNalogodajalcaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public ReferencnaStrankaType ReferencnaStrankaPrejemnika {
            get {
                return this.referencnaStrankaPrejemnikaField;
            }
            set {
                this.referencnaStrankaPrejemnikaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public Znesek11Type ZnesekPlacila {
            get {
                return this.znesekPlacilaField;
            }
            set {
                this.znesekPlacilaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public StandardniNalogVEvrihStatisticnoPorocanje StatisticnoPorocanje {
            get {
                return this.statisticnoPorocanjeField;
            }
            set {
                this.statisticnoPorocanjeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=16)]
        public System.DateTime DatumObdelave {
            get {
                return this.datumObdelaveField;
            }
            set {
                this.datumObdelaveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string KodaEksterna {
            get {
                return this.kodaEksternaField;
            }
            set {
                this.kodaEksternaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string KategorijaNamena {
            get {
                return this.kategorijaNamenaField;
            }
            set {
                this.kategorijaNamenaField = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumPredlozitveSpecified {
            get {
                return this.datumPredlozitveFieldSpecified;
            }
            set {
                this.datumPredlozitveFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public RezultatObdelave RezultatObdelave {
            get {
                return this.rezultatObdelaveField;
            }
            set {
                this.rezultatObdelaveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public VrstaSporocila VrstaSporocila {
            get {
                return this.vrstaSporocilaField;
            }
            set {
                this.vrstaSporocilaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=22)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    public partial class StandardniNalogVEvrihPrejemnik : Komitent70Type {
        
        private string kodaSWIFTField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string KodaSWIFT {
            get {
                return this.kodaSWIFTField;
            }
            set {
                this.kodaSWIFTField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    public partial class StandardniNalogVEvrihStatisticnoPorocanje {
        
        private OsnovaPlacila itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OsnovaPlacila", Order=0)]
        public OsnovaPlacila Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2", IsNullable=false)]
    public partial class Stanje {
        
        private string stevilkaRacunaNalogodajalcaField;
        
        private StanjePostavkaStanja[] postavkeStanjaField;
        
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
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PostavkaStanja", IsNullable=false)]
        public StanjePostavkaStanja[] PostavkeStanja {
            get {
                return this.postavkeStanjaField;
            }
            set {
                this.postavkeStanjaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    public partial class StanjePostavkaStanja {
        
        private string oznakaValuteField;
        
        private StanjeType knjiznoStanjeField;
        
        private StanjePostavkaStanjaRazpolozljivoStanje razpolozljivoStanjeField;
        
        private StanjePostavkaStanjaEvidentiranaSredstva evidentiranaSredstvaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string OznakaValute {
            get {
                return this.oznakaValuteField;
            }
            set {
                this.oznakaValuteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public StanjeType KnjiznoStanje {
            get {
                return this.knjiznoStanjeField;
            }
            set {
                this.knjiznoStanjeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public StanjePostavkaStanjaRazpolozljivoStanje RazpolozljivoStanje {
            get {
                return this.razpolozljivoStanjeField;
            }
            set {
                this.razpolozljivoStanjeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public StanjePostavkaStanjaEvidentiranaSredstva EvidentiranaSredstva {
            get {
                return this.evidentiranaSredstvaField;
            }
            set {
                this.evidentiranaSredstvaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    public partial class StanjePostavkaStanjaRazpolozljivoStanje : StanjeType {
        
        private System.DateTime uraZadnjeSpremembeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=0)]
        public System.DateTime UraZadnjeSpremembe {
            get {
                return this.uraZadnjeSpremembeField;
            }
            set {
                this.uraZadnjeSpremembeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    public partial class StanjePostavkaStanjaEvidentiranaSredstva {
        
        private decimal znesekPrilivaField;
        
        private decimal znesekOdlivaField;
        
        private System.DateTime datumDoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal ZnesekPriliva {
            get {
                return this.znesekPrilivaField;
            }
            set {
                this.znesekPrilivaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal ZnesekOdliva {
            get {
                return this.znesekOdlivaField;
            }
            set {
                this.znesekOdlivaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=2)]
        public System.DateTime DatumDo {
            get {
                return this.datumDoField;
            }
            set {
                this.datumDoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    public partial class PaketStatistikeNalogov {
        
        private StatistikaNalogov[] statistikaNalogovField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StatistikaNalogov", Order=0)]
        public StatistikaNalogov[] StatistikaNalogov {
            get {
                return this.statistikaNalogovField;
            }
            set {
                this.statistikaNalogovField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2", IsNullable=false)]
    public partial class StatistikaNalogov {
        
        private string stevilkaRacunaNalogodajalcaField;
        
        private string stevilkaPaketaField;
        
        private System.DateTime datumPredlozitveField;
        
        private string steviloPrejetihField;
        
        private string steviloObdelanihField;
        
        private string steviloZavrnjenihField;
        
        private string steviloPrejetihPoizvedbField;
        
        private string steviloZavrnjenihPoizvedbField;
        
        private string steviloPoslanihObvestilField;
        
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
        public string SteviloPrejetih {
            get {
                return this.steviloPrejetihField;
            }
            set {
                this.steviloPrejetihField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string SteviloObdelanih {
            get {
                return this.steviloObdelanihField;
            }
            set {
                this.steviloObdelanihField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string SteviloZavrnjenih {
            get {
                return this.steviloZavrnjenihField;
            }
            set {
                this.steviloZavrnjenihField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string SteviloPrejetihPoizvedb {
            get {
                return this.steviloPrejetihPoizvedbField;
            }
            set {
                this.steviloPrejetihPoizvedbField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string SteviloZavrnjenihPoizvedb {
            get {
                return this.steviloZavrnjenihPoizvedbField;
            }
            set {
                this.steviloZavrnjenihPoizvedbField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string SteviloPoslanihObvestil {
            get {
                return this.steviloPoslanihObvestilField;
            }
            set {
                this.steviloPoslanihObvestilField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.crea.si/Schemas/2004/Document/ZBSxml/2.0")]
    public partial class DataContentType {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EmbeddedData", typeof(EmbeddedDataDataType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ReferencedData", typeof(ReferencedDataType), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2", IsNullable=false)]
    public partial class ZneskiStroskiTujeBanke {
        
        private Znesek15Type[] znesekStroskiTujeBankeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZnesekStroskiTujeBanke", Order=0)]
        public Znesek15Type[] ZnesekStroskiTujeBanke {
            get {
                return this.znesekStroskiTujeBankeField;
            }
            set {
                this.znesekStroskiTujeBankeField = value;
            }
        }
    }
}
