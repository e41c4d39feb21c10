using System;

namespace SMEVService {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ron.gosuslugi.ru/ronrlod")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ron.gosuslugi.ru/ronrlod", IsNullable=true)]
    public class RLodApplicationInfo {
		
        private string supIdField;
		
        private string numSupField;
		
        private string fullName_FField;
		
        private string shortName_FField;
		
        private string address_FField;
		
        private string factAddr_FField;
		
        private string basisTypeDocField;
		
        private string numLicDocField;
		
        private System.Nullable<System.DateTime> dateLicDocField;
		
        private string status_FField;
		
        private RLodEduProgramms[] eduProgrammsField;
		
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SupId {
            get {
                return this.supIdField;
            }
            set {
                this.supIdField = value;
            }
        }
		
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string NumSup {
            get {
                return this.numSupField;
            }
            set {
                this.numSupField = value;
            }
        }
		
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string FullName_F {
            get {
                return this.fullName_FField;
            }
            set {
                this.fullName_FField = value;
            }
        }
		
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ShortName_F {
            get {
                return this.shortName_FField;
            }
            set {
                this.shortName_FField = value;
            }
        }
		
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Address_F {
            get {
                return this.address_FField;
            }
            set {
                this.address_FField = value;
            }
        }
		
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string FactAddr_F {
            get {
                return this.factAddr_FField;
            }
            set {
                this.factAddr_FField = value;
            }
        }
		
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string BasisTypeDoc {
            get {
                return this.basisTypeDocField;
            }
            set {
                this.basisTypeDocField = value;
            }
        }
		
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string NumLicDoc {
            get {
                return this.numLicDocField;
            }
            set {
                this.numLicDocField = value;
            }
        }
		
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public System.Nullable<System.DateTime> DateLicDoc {
            get {
                return this.dateLicDocField;
            }
            set {
                this.dateLicDocField = value;
            }
        }
		
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Status_F {
            get {
                return this.status_FField;
            }
            set {
                this.status_FField = value;
            }
        }
		
        [System.Xml.Serialization.XmlArrayAttribute(Order=10)]
        public RLodEduProgramms[] EduProgramms {
            get {
                return this.eduProgrammsField;
            }
            set {
                this.eduProgrammsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ron.gosuslugi.ru/ronrlod")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ron.gosuslugi.ru/ronrlod", IsNullable=true)]
    public class RLodEduProgramms {
		
        private string supIdField;
		
        private string progSubtypeIdField;
		
        private string progSubtypeNameField;
		
        private string progTypeIdField;
		
        private string progTypeNameField;
		
        private string codeField;
		
        private string nameField;
		
        private string eduLevelField;
		
        private string qCodeField;
		
        private string qNameField;
		
        private string eduKindField;
		
        private string periodField;
		
        private string standardTypeField;
		
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SupId {
            get {
                return this.supIdField;
            }
            set {
                this.supIdField = value;
            }
        }
		
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ProgSubtypeId {
            get {
                return this.progSubtypeIdField;
            }
            set {
                this.progSubtypeIdField = value;
            }
        }
		
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ProgSubtypeName {
            get {
                return this.progSubtypeNameField;
            }
            set {
                this.progSubtypeNameField = value;
            }
        }
		
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ProgTypeId {
            get {
                return this.progTypeIdField;
            }
            set {
                this.progTypeIdField = value;
            }
        }
		
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string ProgTypeName {
            get {
                return this.progTypeNameField;
            }
            set {
                this.progTypeNameField = value;
            }
        }
		
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
		
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
		
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string EduLevel {
            get {
                return this.eduLevelField;
            }
            set {
                this.eduLevelField = value;
            }
        }
		
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string QCode {
            get {
                return this.qCodeField;
            }
            set {
                this.qCodeField = value;
            }
        }
		
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string QName {
            get {
                return this.qNameField;
            }
            set {
                this.qNameField = value;
            }
        }
		
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string EduKind {
            get {
                return this.eduKindField;
            }
            set {
                this.eduKindField = value;
            }
        }
		
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string Period {
            get {
                return this.periodField;
            }
            set {
                this.periodField = value;
            }
        }
		
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string StandardType {
            get {
                return this.standardTypeField;
            }
            set {
                this.standardTypeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ron.gosuslugi.ru/ronrlod")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ron.gosuslugi.ru/ronrlod", IsNullable=false)]
    public class FederalFullLicenseRequestResponse {
		
        private MessageType messageField;
		
        private MessageDataType messageDataField;
		
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://smev.gosuslugi.ru/rev111111", Order=0)]
        public MessageType Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
		
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://smev.gosuslugi.ru/rev111111", Order=1)]
        public MessageDataType MessageData {
            get {
                return this.messageDataField;
            }
            set {
                this.messageDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ron.gosuslugi.ru/ronrlod")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ron.gosuslugi.ru/ronrlod", IsNullable=false)]
    public class FederalLicenseRequest {
		
        private MessageType messageField;
		
        private MessageDataType messageDataField;
		
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://smev.gosuslugi.ru/rev111111", Order=0)]
        public MessageType Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
		
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://smev.gosuslugi.ru/rev111111", Order=1)]
        public MessageDataType MessageData {
            get {
                return this.messageDataField;
            }
            set {
                this.messageDataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ron.gosuslugi.ru/ronrlod")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ron.gosuslugi.ru/ronrlod", IsNullable=false)]
    public class FederalLicenseRequestResponse {
		
        private MessageType messageField;
		
        private MessageDataType messageDataField;
		
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://smev.gosuslugi.ru/rev111111", Order=0)]
        public MessageType Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
		
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://smev.gosuslugi.ru/rev111111", Order=1)]
        public MessageDataType MessageData {
            get {
                return this.messageDataField;
            }
            set {
                this.messageDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ron.gosuslugi.ru/ronrlod")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ron.gosuslugi.ru/ronrlod", IsNullable=true)]
    public class ArrayOfRLodApplicationInfo {
		
        private RLodApplicationInfo[] rLodApplicationInfoField;
		
        [System.Xml.Serialization.XmlElementAttribute("RLodApplicationInfo", IsNullable=true, Order=0)]
        public RLodApplicationInfo[] RLodApplicationInfo {
            get {
                return this.rLodApplicationInfoField;
            }
            set {
                this.rLodApplicationInfoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ron.gosuslugi.ru/ronrlod")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ron.gosuslugi.ru/ronrlod", IsNullable=true)]
    public class ArrayOfRLodEduProgramms {
		
        private RLodEduProgramms[] rLodEduProgrammsField;
		
        [System.Xml.Serialization.XmlElementAttribute("RLodEduProgramms", IsNullable=true, Order=0)]
        public RLodEduProgramms[] RLodEduProgramms {
            get {
                return this.rLodEduProgrammsField;
            }
            set {
                this.rLodEduProgrammsField = value;
            }
        }
    }
}
