/*
 * Wraps four inventory operations of a SOAP service in blocking methods and defines the classes
 * their replies are read into. Each method of Inventur puts its in-parameters, in declaration
 * order, into the array it passes to SoapHttpClientProtocol.Invoke. The reply array holds the
 * return value in slot 0 and any out parameters after it, also in declaration order, and casts
 * unpack them. IvLagerinventar, Depot, ServiceResult and ServiceMessage are field-backed classes
 * that XmlSerializer fills from the reply. They belong to this namespace only, so same-named
 * objects from the other proxy namespaces can't be used in their place.
 */
namespace PocketVelrevo.AcsRadixInventurService {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BasicHttpBinding_IInventur", Namespace="http://tempuri.org/")]
    public partial class Inventur : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IInventur/GetLagerinventarFromScan", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public IvLagerinventar GetLagerinventarFromScan([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string scan) {
            // Invoke blocks until the reply arrives and throws on a SOAP fault or a transport
            // error. Because the parameter carries IsNullable, a null scan is still sent, as a nil
            // element rather than being left out.
            object[] results = this.Invoke("GetLagerinventarFromScan", new object[] {
                        scan});
            // The cast gives null when the reply carries a nil result. This call has no
            // ServiceResult beside it, so the returned object's own Error string is the only error
            // text it brings back.
            return ((IvLagerinventar)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IInventur/GetArtikelBestand", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetArtikelBestand([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string artid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string depotid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string stplid, out double bestand, out bool nichtAbfragbar) {
            // Only the three ids go into the request. bestand and nichtAbfragbar are out
            // parameters and come back in the reply array, so they have no slot here.
            object[] results = this.Invoke("GetArtikelBestand", new object[] {
                        artid,
                        depotid,
                        stplid});
            // Out values follow the return value: slot 1 is bestand and slot 2 is nichtAbfragbar,
            // matching their declaration order. Reordering the out parameters in the signature
            // changes which slot each one reads. The casts unbox, so each slot must hold exactly a
            // double and a bool.
            bestand = ((double)(results[1]));
            nichtAbfragbar = ((bool)(results[2]));
            // This namespace's ServiceResult does not implement ACS.IServiceResult, unlike the
            // ServiceResult classes of the LagerService and StammdatenService proxies, so it can't
            // be passed to code typed against that interface.
            return ((ServiceResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IInventur/CheckStellplatzOkForInventar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CheckStellplatzOkForInventar([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string depotid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string stplid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string artid) {
            // The order here is depotid, stplid, artid, which is not the order GetArtikelBestand
            // uses (artid, depotid, stplid). The serializer matches array slots to parameters by
            // position, and all three are strings, so swapped arguments still compile.
            object[] results = this.Invoke("CheckStellplatzOkForInventar", new object[] {
                        depotid,
                        stplid,
                        artid});
            // The answer is a bare string rather than a ServiceResult. A nil reply comes back as
            // null, which a caller has to tell apart from an empty string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IInventur/CreateLagerinventarbewegung", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult CreateLagerinventarbewegung([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lagerinvid, System.DateTime datum, [System.Xml.Serialization.XmlIgnoreAttribute()] bool datumSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string artid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string seriennummer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string stplid, decimal menge, [System.Xml.Serialization.XmlIgnoreAttribute()] bool mengeSpecified) {
            // datumSpecified and mengeSpecified carry XmlIgnore and follow XmlSerializer's pattern
            // for optional value elements. When one of them is false, the matching datum or menge
            // element is left out of the request even though a value is passed. For example, datum
            // set with datumSpecified false sends no date at all.
            object[] results = this.Invoke("CreateLagerinventarbewegung", new object[] {
                        lagerinvid,
                        datum,
                        datumSpecified,
                        artid,
                        seriennummer,
                        stplid,
                        menge,
                        mengeSpecified});
            // Only slot 0 is read, because this operation declares no out parameters.
            return ((ServiceResult)(results[0]));
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/ACS.Radix.Interface")]
    public partial class IvLagerinventar {
        
        private string lagerinvidField;
        
        private string lagerinvkodeField;
        
        private string lagerinvbezeichnung1Field;
        
        /// <summary>
        /// Error is read from the reply like the other members. GetLagerinventarFromScan returns
        /// this type directly, so this string is where that call's error text arrives.
        /// </summary>
        private string errorField;
        
        /// <summary>
        /// This Depot is the Inventur namespace's type, which also carries Depotsummejestellplatz.
        /// It is a different class from the Depot in the LagerService proxy, so passing values
        /// between them means copying fields.
        /// </summary>
        private Depot depotField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Lagerinvid {
            get {
                return this.lagerinvidField;
            }
            set {
                this.lagerinvidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Lagerinvkode {
            get {
                return this.lagerinvkodeField;
            }
            set {
                this.lagerinvkodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Lagerinvbezeichnung1 {
            get {
                return this.lagerinvbezeichnung1Field;
            }
            set {
                this.lagerinvbezeichnung1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Depot Depot {
            get {
                return this.depotField;
            }
            set {
                this.depotField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/ACS.Radix.Interface")]
    public partial class Depot {
        
        private string depotidField;
        
        /// <summary>
        /// This int has no IsNullable, and XmlSerializer only sets members whose elements are
        /// present. A reply without the element therefore leaves 0.
        /// </summary>
        private int depotsummejestellplatzField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Depotid {
            get {
                return this.depotidField;
            }
            set {
                this.depotidField = value;
            }
        }
        
        /// <remarks/>
        public int Depotsummejestellplatz {
            get {
                return this.depotsummejestellplatzField;
            }
            set {
                this.depotsummejestellplatzField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/ACS.Radix.Interface")]
    public partial class ServiceResult {
        
        /// <summary>
        /// ResultOK is a plain bool, so a reply that omits it leaves false and the result reads as
        /// not OK.
        /// </summary>
        private bool resultOKField;
        
        private string exceptionmessageField;
        
        /// <summary>
        /// The array is serialized under its property name Errormessage, with a small m. The
        /// LagerService and StammdatenService versions use ErrorMessage, and only a reply element
        /// with the exact matching name fills the array.
        /// </summary>
        private ServiceMessage[] errormessageField;
        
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
        public ServiceMessage[] Errormessage {
            // Null when the reply omits the array or sends it nil; an empty array when the element
            // is present but has no items.
            get {
                return this.errormessageField;
            }
            set {
                this.errormessageField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/ACS.Radix.Interface")]
    public partial class ServiceMessage {
        
        /// <summary>
        /// Language and Message are nullable strings. This ServiceMessage does not implement
        /// ACS.IServiceMessage, unlike the ones in the other two proxies.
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
