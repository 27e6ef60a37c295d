/*
 * Client types for a SOAP user service. BenutzerService sends wrapped document-literal calls
 * through SoapHttpClientProtocol.Invoke and unpacks each reply into a ServiceResult plus an out
 * object. The serializable classes tell XmlSerializer how each element in the shared data-contract
 * namespace maps to fields. The classes only store values, so every rule here comes from the
 * serialization attributes: nullable elements, Specified flags and the array mapping of
 * ErrorMessage. A caller sets Url and Timeout on a BenutzerService, then calls CheckBenutzer or
 * GetUserContext and gets the result flag and messages along with the out value.
 */
namespace PocketVelrevo.AcsRadixBenutzerService {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/ACS.Radix.Interface")]
    public class Firmen {
        
        /// <summary>
        /// Firmen holds ten string values and two int values, and each int is paired with a bool
        /// presence flag.
        /// </summary>
        private string firmabezeichnungField;
        
        private string firmaidField;
        
        private string firmaidadressenField;
        
        private string firmaidkundeField;
        
        private string firmaidkzField;
        
        private string firmaidwaehrungField;
        
        private string firmaisonrField;
        
        private string firmareihenfolgeField;
        
        /// <summary>
        /// An int cannot be nil on the wire, so the paired Specified flag records presence; the
        /// value alone cannot tell a received 0 from an absent element.
        /// </summary>
        private int waehrdezimalField;
        
        /// <summary>
        /// XmlSerializer sets this to true when the element was read, and writes Waehrdezimal only
        /// while it is true.
        /// </summary>
        private bool waehrdezimalFieldSpecified;
        
        /// <summary>
        /// Same pairing as above: this value travels only together with
        /// waehrdezimaleinzelnvkFieldSpecified.
        /// </summary>
        private int waehrdezimaleinzelnvkField;
        
        private bool waehrdezimaleinzelnvkFieldSpecified;
        
        private string waehridField;
        
        private string waehrkodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Firmabezeichnung {
            // IsNullable=true makes a null value travel as an element marked xsi:nil instead of
            // being left out, and such an element reads back as null.
            get {
                return this.firmabezeichnungField;
            }
            set {
                this.firmabezeichnungField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Firmaid {
            get {
                return this.firmaidField;
            }
            set {
                this.firmaidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Firmaidadressen {
            get {
                return this.firmaidadressenField;
            }
            set {
                this.firmaidadressenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Firmaidkunde {
            get {
                return this.firmaidkundeField;
            }
            set {
                this.firmaidkundeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Firmaidkz {
            get {
                return this.firmaidkzField;
            }
            set {
                this.firmaidkzField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Firmaidwaehrung {
            get {
                return this.firmaidwaehrungField;
            }
            set {
                this.firmaidwaehrungField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Firmaisonr {
            get {
                return this.firmaisonrField;
            }
            set {
                this.firmaisonrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Firmareihenfolge {
            get {
                return this.firmareihenfolgeField;
            }
            set {
                this.firmareihenfolgeField = value;
            }
        }
        
        /// <remarks/>
        public int Waehrdezimal {
            // Setting this value alone does not send it: WaehrdezimalSpecified must also be set to
            // true, or the serializer omits the element.
            get {
                return this.waehrdezimalField;
            }
            set {
                this.waehrdezimalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WaehrdezimalSpecified {
            // XmlIgnore keeps the flag itself out of the XML; XmlSerializer pairs it with
            // Waehrdezimal because its name is that property's name plus Specified.
            get {
                return this.waehrdezimalFieldSpecified;
            }
            set {
                this.waehrdezimalFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int Waehrdezimaleinzelnvk {
            // Sent only while WaehrdezimaleinzelnvkSpecified is true, and reads back as 0 when the
            // element was absent.
            get {
                return this.waehrdezimaleinzelnvkField;
            }
            set {
                this.waehrdezimaleinzelnvkField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WaehrdezimaleinzelnvkSpecified {
            get {
                return this.waehrdezimaleinzelnvkFieldSpecified;
            }
            set {
                this.waehrdezimaleinzelnvkFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Waehrid {
            get {
                return this.waehridField;
            }
            set {
                this.waehridField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Waehrkode {
            get {
                return this.waehrkodeField;
            }
            set {
                this.waehrkodeField = value;
            }
        }
    }



    /// <summary>
    /// Six string elements, each written as nil when null. Element names follow the property names,
    /// so renaming a property changes the XML the service sees.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/ACS.Radix.Interface")]
    public class Benutzerlizenzen {
        
        private string bemerkungField;
        
        private string benIDField;
        
        private string firmaIDField;
        
        private string prgmodkodeField;
        
        private string udidField;
        
        private string zuslizidField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Bemerkung {
            get {
                return this.bemerkungField;
            }
            set {
                this.bemerkungField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string BenID {
            get {
                return this.benIDField;
            }
            set {
                this.benIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string FirmaID {
            get {
                return this.firmaIDField;
            }
            set {
                this.firmaIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Prgmodkode {
            get {
                return this.prgmodkodeField;
            }
            set {
                this.prgmodkodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Udid {
            get {
                return this.udidField;
            }
            set {
                this.udidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Zuslizid {
            get {
                return this.zuslizidField;
            }
            set {
                this.zuslizidField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/ACS.Radix.Interface")]
    public class Radixeinstellung {
        
        /// <summary>
        /// Four nullable strings. Element names come from the property names, and the namespace
        /// comes from the class attribute. Both must match the incoming XML, because XmlSerializer
        /// skips unknown elements and the property then stays null.
        /// </summary>
        private string firmaIDField;
        
        private string labelField;
        
        private string sectionField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string FirmaID {
            get {
                return this.firmaIDField;
            }
            set {
                this.firmaIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Section {
            get {
                return this.sectionField;
            }
            set {
                this.sectionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BasicHttpBinding_IBenutzerService", Namespace="http://tempuri.org/")]
    public partial class BenutzerService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IBenutzerService/CheckBenutzer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult CheckBenutzer([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string user, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string password, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out Benutzer benutzer) {
            // Invoke serializes the arguments in order as child elements of the wrapped request.
            // It returns an array whose element 0 is the return value and whose following elements
            // are the out parameters in declaration order.
            object[] results = this.Invoke("CheckBenutzer", new object[] {
                        user,
                        password});
            // The out value is assigned only after Invoke returns. If Invoke throws, for example
            // on a SOAP error response or a network timeout, the exception propagates and the out
            // value is never set.
            benutzer = ((Benutzer)(results[1]));
            // This is a reference cast, so a nil reply element arrives as null rather than
            // throwing.
            return ((ServiceResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IBenutzerService/GetUserContext", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetUserContext([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string user, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out UserContext userContext) {
            // Only the user name is sent. The UserID of the returned context is what the
            // GetUserContext helpers copy into the other services' context objects.
            object[] results = this.Invoke("GetUserContext", new object[] {
                        user});
            // Same layout as CheckBenutzer: index 1 is the out value and index 0 is the
            // ServiceResult.
            userContext = ((UserContext)(results[1]));
            return ((ServiceResult)(results[0]));
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/ACS.Radix.Interface")]
    public partial class Benutzer {
        
        /// <summary>
        /// SprID is the value GetErrorFromServiceResult trims and compares with message languages
        /// when no language is configured.
        /// </summary>
        private string iDField;
        
        private string sprIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SprID {
            get {
                return this.sprIDField;
            }
            set {
                this.sprIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/ACS.Radix.Interface")]
    public partial class UserContext {
        
        /// <summary>
        /// Only UserID is carried. UserContext types of the other service clients are separate
        /// classes, so values are copied field by field rather than passed across.
        /// </summary>
        private string userIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/ACS.Radix.Interface")]
    public partial class ServiceResult : ACS.IServiceResult {
        
        /// <summary>
        /// ResultOK is a plain bool without a Specified flag, so it is always written and reads as
        /// false when the element is missing.
        /// </summary>
        private bool resultOKField;
        
        /// <summary>
        /// Whenever this is non-empty, GetErrorFromServiceResult returns it instead of any entry in
        /// ErrorMessage.
        /// </summary>
        private string exceptionmessageField;
        
        /// <summary>
        /// XmlArray maps this to one wrapper element with one child per message. A nil wrapper
        /// leaves the array null, and an empty wrapper gives a zero-length array.
        /// </summary>
        private ServiceMessage[] errorMessageField;
        
        /// <remarks/>
        public bool ResultOK {
            get {
                return this.resultOKField;
            }
            set {
                this.resultOKField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Exceptionmessage {
            get {
                return this.exceptionmessageField;
            }
            set {
                this.exceptionmessageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public ServiceMessage[] ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
            }
        }
        
        /// <summary>
        /// Explicit implementation for ACS.IServiceResult. Array covariance lets ServiceMessage[]
        /// pass as IEnumerable&lt;IServiceMessage&gt; through a reference conversion, so a null
        /// array is returned as null.
        /// </summary>
        System.Collections.Generic.IEnumerable<ACS.IServiceMessage> ACS.IServiceResult.ErrorMessage {
            get {
                return this.ErrorMessage;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/ACS.Radix.Interface")]
    public partial class ServiceMessage : ACS.IServiceMessage {
        
        /// <summary>
        /// The error-text lookup compares Language with ordinal string equality, so case and
        /// padding must match the configured or trimmed user language exactly.
        /// </summary>
        private string languageField;
        
        private string messageField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }

}
