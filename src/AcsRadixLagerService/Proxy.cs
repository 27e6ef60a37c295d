/*
 * Wraps six warehouse operations of a SOAP service in blocking methods and defines the classes
 * their replies are read into. Every method packs its in-parameters, in declaration order, into
 * the array it passes to SoapHttpClientProtocol.Invoke. The reply's return value in slot 0 and out
 * values in later slots are then cast back. Five of the six return a ServiceResult whose ResultOK,
 * Exceptionmessage and ErrorMessage describe the outcome, with the data in out parameters;
 * GetDepotAusKonfig returns a Depot directly. ServiceResult and ServiceMessage implement
 * ACS.IServiceResult and ACS.IServiceMessage, so code typed against those interfaces can read
 * errors from this proxy and from the StammdatenService proxy alike.
 */
namespace PocketVelrevo.AcsRadixLagerService {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BasicHttpBinding_ILagerService", Namespace="http://tempuri.org/")]
    public partial class LagerService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ILagerService/GetStellplatz", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetStellplatz([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string stplkode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string depotid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out Stellplatz stellplatz) {
            // The lookup takes the place's code (stplkode) plus a depot id. The Stellplatz it
            // returns carries both Stplkode and Stplid, and the stock methods below take the id
            // form as stplid.
            object[] results = this.Invoke("GetStellplatz", new object[] {
                        stplkode,
                        depotid});
            // The out value is assigned from slot 1 before slot 0 is returned. A nil Stellplatz
            // therefore reaches the caller as null, whatever ResultOK says.
            stellplatz = ((Stellplatz)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ILagerService/GetDepotAusKonfig", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Depot GetDepotAusKonfig([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string konfigkey) {
            // There is no ServiceResult in this reply, so there is no ErrorMessage to read. A nil
            // answer comes back as null, and transport or SOAP faults surface as exceptions from
            // Invoke.
            object[] results = this.Invoke("GetDepotAusKonfig", new object[] {
                        konfigkey});
            // This is the LagerService Depot, which maps only Depotid. Its id string can be passed
            // to methods of the Inventur proxy, but the object itself can't, since that namespace
            // has its own Depot class.
            return ((Depot)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ILagerService/GetSeriennummerLagermengeFromStellplatz", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetSeriennummerLagermengeFromStellplatz([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string snid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string depotid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string stplid, out double lagermenge, out bool istReserviert) {
            // The first argument is named snid. The Seriennummer class of the StammdatenService
            // proxy has an Snid member of the same name next to Snseriennummer.
            object[] results = this.Invoke("GetSeriennummerLagermengeFromStellplatz", new object[] {
                        snid,
                        depotid,
                        stplid});
            // Slot 1 is lagermenge and slot 2 is istReserviert, in the order the out parameters
            // are declared. The casts unbox, so each slot must hold exactly a double and a bool.
            lagermenge = ((double)(results[1]));
            istReserviert = ((bool)(results[2]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ILagerService/GetArtikelStellplatzNettoverfuegbarkeit", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetArtikelStellplatzNettoverfuegbarkeit([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string artid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string artmatrixid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string depotid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string stplid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out Artikelverfuegbarkeit verfuegbarkeit) {
            // The four strings go out in declaration order. Each one carries IsNullable, so a null
            // artmatrixid is sent as a nil element rather than being left out of the request.
            object[] results = this.Invoke("GetArtikelStellplatzNettoverfuegbarkeit", new object[] {
                        artid,
                        artmatrixid,
                        depotid,
                        stplid});
            // The Artikelverfuegbarkeit read from slot 1 carries two doubles, LagerbestandDepot
            // and LagerbestandStellplatz, so one call fills both values.
            verfuegbarkeit = ((Artikelverfuegbarkeit)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ILagerService/GetArtikel_ArtikelmatrixStellplatzverfuegbarkeit", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetArtikel_ArtikelmatrixStellplatzverfuegbarkeit([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string artid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string artmatrixid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string depotid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string stplid, bool mitReservierungen, [System.Xml.Serialization.XmlIgnoreAttribute()] bool mitReservierungenSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out Artikelverfuegbarkeit verfuegbarkeit) {
            // mitReservierungenSpecified decides whether the mitReservierungen element is written
            // at all. When it is false, the bool is left out of the request whatever its value, so
            // passing true there without setting the flag sends nothing.
            object[] results = this.Invoke("GetArtikel_ArtikelmatrixStellplatzverfuegbarkeit", new object[] {
                        artid,
                        artmatrixid,
                        depotid,
                        stplid,
                        mitReservierungen,
                        mitReservierungenSpecified});
            verfuegbarkeit = ((Artikelverfuegbarkeit)(results[1]));
            // Same reply shape as GetArtikelStellplatzNettoverfuegbarkeit: a ServiceResult in slot
            // 0 and the same Artikelverfuegbarkeit type in slot 1.
            return ((ServiceResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ILagerService/GetArtikel_Artikelmatrixverfuegbarkeit", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetArtikel_Artikelmatrixverfuegbarkeit([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string artid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string artmatrixid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string stplid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string depotid, bool mitReservierungen, [System.Xml.Serialization.XmlIgnoreAttribute()] bool mitReservierungenSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out Artikelverfuegbarkeit verfuegbarkeit) {
            // Here stplid comes before depotid, the reverse of
            // GetArtikel_ArtikelmatrixStellplatzverfuegbarkeit. Both are strings, so swapped
            // arguments compile and are sent under each other's element names with no error from
            // this proxy.
            object[] results = this.Invoke("GetArtikel_Artikelmatrixverfuegbarkeit", new object[] {
                        artid,
                        artmatrixid,
                        stplid,
                        depotid,
                        mitReservierungen,
                        mitReservierungenSpecified});
            verfuegbarkeit = ((Artikelverfuegbarkeit)(results[1]));
            // Only the two reply slots are read; mitReservierungen is request-only and does not
            // come back.
            return ((ServiceResult)(results[0]));
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/ACS.Radix.Interface")]
    public partial class Stellplatz {
        
        /// <summary>
        /// Stplid and Stplkode are two separate strings for one place: GetStellplatz takes the code
        /// and fills both, while the other methods here take the id.
        /// </summary>
        private string stplidField;
        
        private string stplkodeField;
        
        private string depotidField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Stplid {
            get {
                return this.stplidField;
            }
            set {
                this.stplidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Stplkode {
            get {
                return this.stplkodeField;
            }
            set {
                this.stplkodeField = value;
            }
        }
        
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
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/ACS.Radix.Interface")]
    public partial class Depot {
        
        /// <summary>
        /// Only Depotid is mapped here, unlike the Inventur Depot. XmlSerializer skips reply
        /// elements that have no matching member instead of failing.
        /// </summary>
        private string depotidField;
        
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
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/ACS.Radix.Interface")]
    public partial class Artikelverfuegbarkeit {
        
        /// <summary>
        /// Both stock values are doubles with no nil allowed. A missing element leaves 0, which
        /// looks the same as a reported stock of zero.
        /// </summary>
        private double lagerbestandDepotField;
        
        private double lagerbestandStellplatzField;
        
        /// <remarks/>
        public double LagerbestandDepot {
            get {
                return this.lagerbestandDepotField;
            }
            set {
                this.lagerbestandDepotField = value;
            }
        }
        
        /// <remarks/>
        public double LagerbestandStellplatz {
            get {
                return this.lagerbestandStellplatzField;
            }
            set {
                this.lagerbestandStellplatzField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/ACS.Radix.Interface")]
    public partial class UserContext {
        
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
        /// ResultOK is the only non-nullable member here. A reply without it leaves false, so a
        /// result counts as OK only when the reply states it.
        /// </summary>
        private bool resultOKField;
        
        private string exceptionmessageField;
        
        /// <summary>
        /// errorMessageField backs two views: the typed ServiceMessage[] property, and the
        /// interface property used by code written against ACS.IServiceResult.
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
            // Null when the reply omits the array or sends it nil; an empty array when the element
            // is present with no items.
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
            }
        }
        
        /// <summary>
        /// Explicit implementation is needed because the public ErrorMessage is typed
        /// ServiceMessage[], and C# requires an exact type match for an implicit one. Since
        /// ServiceMessage implements ACS.IServiceMessage, the array converts by reference to
        /// IEnumerable&lt;ACS.IServiceMessage&gt;. A null array stays null, so callers have to
        /// check before enumerating.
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
        /// Language and Message match ACS.IServiceMessage's string properties exactly, so they
        /// implement the interface implicitly with no extra members.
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
