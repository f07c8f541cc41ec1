using System;
using System.Xml.Serialization;
using System.Xml;
using SOLLAVIA.BradeVia.BusinessEntities.Document;
using SOLLAVIA.BradeVia.BusinessObjects.Document.Exporters.ZBSxml;

namespace SOLLAVIA.BradeVia.BusinessObjects.Document.Exporters.ZBSxml
{
    using DocItem = DSDocument.DocumentItemRow;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.crea.si/Schemas/2004/Document/ZBSxml/2.0")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlRoot("Document", Namespace = "http://www.crea.si/Schemas/2004/Document/ZBSxml/2.0", IsNullable = false)]
    public class DocumentType
    {
        private object[] itemsField;

        [XmlElement("Data", typeof(DataType), Order = 0)]
        [XmlElement("EncryptedData", typeof(EncryptedDataType), Order = 0, Namespace = "http://www.w3.org/2001/04/xmlenc#")]
        [XmlElement("Signatures", typeof(SignaturesType), Order = 0)]
        [XmlElement("Visualisations", typeof(VisualizationsType), Order = 0)]
		public object[] Items
		{
			get { return itemsField; }
			set { itemsField = value; }
		}
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.crea.si/Schemas/2004/Document/ZBSxml/2.0")]
    [XmlInclude(typeof(DataType))]
    public class DataDataType
    {

        private DataObjectFormatType dataFormatField;

        private string descriptionField;

        private DataContentType contentField;

        private string fileNameField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public DataObjectFormatType DataFormat
        {
            get
            {
                return this.dataFormatField;
            }
            set
            {
                this.dataFormatField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public DataContentType Content
        {
            get
            {
                return this.contentField;
            }
            set
            {
                this.contentField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string FileName
        {
            get
            {
                return this.fileNameField;
            }
            set
            {
                this.fileNameField = value;
            }
        }
    }
}
