/*
 * Wraps three master-data operations of a SOAP service in blocking methods and defines the nested
 * classes their replies are read into. Each method sends its strings in declaration order through
 * SoapHttpClientProtocol.Invoke, reads slot 0 of the reply as the return value and, where there is
 * one, slot 1 as the out object. DecodeEAN128 returns its EAN128Barcode directly, while
 * GetArtikelFromScan and GetSeriennummer return a ServiceResult and hand the data back through an
 * out parameter. Seriennummer contains an Artikel, which contains an Artikeltexte array, so one
 * reply can carry a serial number, its article and the article's texts.
 */
namespace PocketVelrevo.AcsRadixStammdatenService {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BasicHttpBinding_IStammdatenService", Namespace="http://tempuri.org/")]
    public partial class StammdatenService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IStammdatenService/DecodeEAN128", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public EAN128Barcode DecodeEAN128([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string barcode) {
            // The barcode string is sent whole, and any splitting into Art, Kodex and Losnummer
            // happens on the service side. There is no ServiceResult here, so a nil reply simply
            // gives null.
            object[] results = this.Invoke("DecodeEAN128", new object[] {
                        barcode});
            return ((EAN128Barcode)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IStammdatenService/GetArtikelFromScan", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetArtikelFromScan([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string scan, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out Artikel artikel) {
            // Only the scanned text goes out. The article comes back in slot 1, together with its
            // Artikeltexte array when the reply includes one.
            object[] results = this.Invoke("GetArtikelFromScan", new object[] {
                        scan});
            // artikel is assigned before the ServiceResult is returned, so the out value reflects
            // the reply even when ResultOK is false, and it is null when the reply sends a nil
            // article.
            artikel = ((Artikel)(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IStammdatenService/GetSeriennummer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetSeriennummer([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string seriennummer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string artid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out Seriennummer seriennummerObjekt) {
            // The serial text and artid both go out, each as a nil element when null, because both
            // parameters carry IsNullable.
            object[] results = this.Invoke("GetSeriennummer", new object[] {
                        seriennummer,
                        artid});
            // The out parameter has a different name from the input seriennummer, because C#
            // forbids two parameters with one name. The object it receives holds Snid,
            // Snseriennummer and a nested Artikel.
            seriennummerObjekt = ((Seriennummer)(results[1]));
            return ((ServiceResult)(results[0]));
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/ACS.Radix.Interface")]
    public partial class EAN128Barcode {
        
        /// <summary>
        /// Art is a plain int, so a reply without it leaves 0.
        /// </summary>
        private int artField;
        
        /// <summary>
        /// Kodex and Losnummer are nullable strings. A reply that leaves either one out, or sends
        /// it nil, gives null rather than an empty string.
        /// </summary>
        private string kodexField;
        
        private string losnummerField;
        
        /// <remarks/>
        public int Art {
            get {
                return this.artField;
            }
            set {
                this.artField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Kodex {
            get {
                return this.kodexField;
            }
            set {
                this.kodexField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Losnummer {
            get {
                return this.losnummerField;
            }
            set {
                this.losnummerField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/ACS.Radix.Interface")]
    public partial class Artikel {
        
        private string artidField;
        
        private string artkodeField;
        
        private string artsuchtextField;
        
        private string vkmasskodeField;
        
        /// <summary>
        /// Artseriennummer and Artlagerbewegung are ints in the contract, not bools. They are
        /// passed on as received and stay 0 when absent.
        /// </summary>
        private int artseriennummerField;
        
        private int artlagerbewegungField;
        
        /// <summary>
        /// Vkumrechnung is a double and stays 0 when the reply has no such element.
        /// </summary>
        private double vkumrechnungField;
        
        /// <summary>
        /// Artgesperrt is a DateTime, not a nullable one. A reply without it leaves
        /// DateTime.MinValue, so there is no null to test for.
        /// </summary>
        private System.DateTime artgesperrtField;
        
        /// <summary>
        /// Each Artikeltexte entry pairs a Sprid with an Artbezeichnungnohtml string. The array is
        /// null when the element is absent or nil, and empty when it has no items.
        /// </summary>
        private Artikeltexte[] artikeltexteField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Artid {
            get {
                return this.artidField;
            }
            set {
                this.artidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Artkode {
            get {
                return this.artkodeField;
            }
            set {
                this.artkodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Artsuchtext {
            get {
                return this.artsuchtextField;
            }
            set {
                this.artsuchtextField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Vkmasskode {
            get {
                return this.vkmasskodeField;
            }
            set {
                this.vkmasskodeField = value;
            }
        }
        
        /// <remarks/>
        public int Artseriennummer {
            get {
                return this.artseriennummerField;
            }
            set {
                this.artseriennummerField = value;
            }
        }
        
        /// <remarks/>
        public int Artlagerbewegung {
            get {
                return this.artlagerbewegungField;
            }
            set {
                this.artlagerbewegungField = value;
            }
        }
        
        /// <remarks/>
        public double Vkumrechnung {
            get {
                return this.vkumrechnungField;
            }
            set {
                this.vkumrechnungField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Artgesperrt {
            get {
                return this.artgesperrtField;
            }
            set {
                this.artgesperrtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public Artikeltexte[] Artikeltexte {
            get {
                return this.artikeltexteField;
            }
            set {
                this.artikeltexteField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/ACS.Radix.Interface")]
    public partial class Artikeltexte {
        
        private string spridField;
        
        private string artbezeichnungnohtmlField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Sprid {
            get {
                return this.spridField;
            }
            set {
                this.spridField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Artbezeichnungnohtml {
            get {
                return this.artbezeichnungnohtmlField;
            }
            set {
                this.artbezeichnungnohtmlField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/ACS.Radix.Interface")]
    public partial class Seriennummer {
        
        /// <summary>
        /// Snid and Snseriennummer are separate strings. GetSeriennummerLagermengeFromStellplatz in
        /// the LagerService proxy takes a parameter named snid.
        /// </summary>
        private string snidField;
        
        private string snseriennummerField;
        
        /// <summary>
        /// The nested Artikel is the same class GetArtikelFromScan returns, so a serial-number
        /// reply can carry the article and its texts without a second call.
        /// </summary>
        private Artikel artikelField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Snid {
            get {
                return this.snidField;
            }
            set {
                this.snidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Snseriennummer {
            get {
                return this.snseriennummerField;
            }
            set {
                this.snseriennummerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Artikel Artikel {
            get {
                return this.artikelField;
            }
            set {
                this.artikelField = value;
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
        /// This class has the same shape as the LagerService ServiceResult but is a separate type.
        /// Values can't be assigned across the two, though both can be handled through
        /// ACS.IServiceResult.
        /// </summary>
        private bool resultOKField;
        
        private string exceptionmessageField;
        
        /// <summary>
        /// Backs both the typed ErrorMessage property and its interface view.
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
        /// Returns the typed array through the interface. ServiceMessage implements
        /// ACS.IServiceMessage, so the ServiceMessage[] converts to
        /// IEnumerable&lt;ACS.IServiceMessage&gt; by reference, without copying, and a null array
        /// passes through as null.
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
        /// Each entry pairs a Language with its Message text, and either one can be null because
        /// both allow nil.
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
