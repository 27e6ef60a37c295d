/*
 * Wraps a remote sales SOAP service in a client class. Each client method packs its arguments into
 * an object array, sends it through SoapHttpClientProtocol.Invoke and unpacks the reply array. The
 * other classes are the data types that XmlSerializer maps to and from the service's XML. Every
 * call returns a ServiceResult whose ResultOK, Exceptionmessage and ErrorMessage report the
 * outcome, and five of the six also hand back data through an out parameter read from the reply's
 * second slot. VkLadeliste holds VkLadelistePosition entries, which hold
 * VkLadelistePositionSeriennummer entries, and UserContext carries a user id into the two calls
 * that take one.
 */
namespace PocketVelrevo.AcsRadixVerkaufService {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BasicHttpBinding_IVerkauf", Namespace="http://tempuri.org/")]
    public partial class Verkauf : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IVerkauf/GetLadelisteByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetLadelisteByID([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string idOrKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string firmaid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sprid, int detailstufe, [System.Xml.Serialization.XmlIgnoreAttribute()] bool detailstufeSpecified, bool mitSeriennummern, [System.Xml.Serialization.XmlIgnoreAttribute()] bool mitSeriennummernSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out VkLadeliste ladeliste) {
            // Invoke matches this array to the method's input parameters by position, so the order
            // must follow the signature. The ...Specified flags become no elements of their own.
            // By the XmlSerializer convention they decide whether detailstufe and mitSeriennummern
            // are written at all, so with detailstufeSpecified false a detailstufe of 2 never
            // reaches the server.
            object[] results = this.Invoke("GetLadelisteByID", new object[] {
                        idOrKey,
                        firmaid,
                        sprid,
                        detailstufe,
                        detailstufeSpecified,
                        mitSeriennummern,
                        mitSeriennummernSpecified});
            // Invoke puts the return value in slot 0 and the out values after it in declaration
            // order, so slot 1 is ladeliste. A nil element yields null, which the cast passes
            // through, so callers must test ladeliste before reading Positionen.
            ladeliste = ((VkLadeliste)(results[1]));
            // Callers should check ResultOK before trusting ladeliste. A SOAP fault never arrives
            // here; Invoke throws it as an exception instead.
            return ((ServiceResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IVerkauf/SetLadelistebewMengeStellplatzSeriennummer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult SetLadelistebewMengeStellplatzSeriennummer([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string positionId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string kollonummer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string stplid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string artid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string snid, decimal menge, [System.Xml.Serialization.XmlIgnoreAttribute()] bool mengeSpecified, int modus, [System.Xml.Serialization.XmlIgnoreAttribute()] bool modusSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string bemerkung, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext userContext) {
            // menge is a decimal here, while VkLadelistePosition keeps its quantities as double,
            // so a caller passing a position's quantity has to convert it. mengeSpecified and
            // modusSpecified must be true or menge and modus are left out of the request. Null
            // strings and a null userContext go out as nil elements.
            object[] results = this.Invoke("SetLadelistebewMengeStellplatzSeriennummer", new object[] {
                        positionId,
                        kollonummer,
                        stplid,
                        artid,
                        snid,
                        menge,
                        mengeSpecified,
                        modus,
                        modusSpecified,
                        bemerkung,
                        userContext});
            // Nothing but the ServiceResult comes back, so ResultOK, Exceptionmessage and
            // ErrorMessage are the only signs of whether the server took the values.
            return ((ServiceResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IVerkauf/GetLadelisteBewegungKollonummerinfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetLadelisteBewegungKollonummerinfo([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string positionId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string kollonummer, int modus, [System.Xml.Serialization.XmlIgnoreAttribute()] bool modusSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/ACS.Radix.Interface")] out Kollonummerinfo[] kollonummerinfo) {
            // modus travels only when modusSpecified is true. A null positionId or kollonummer is
            // sent as a nil element.
            object[] results = this.Invoke("GetLadelisteBewegungKollonummerinfo", new object[] {
                        positionId,
                        kollonummer,
                        modus,
                        modusSpecified});
            // The items are read in the ACS.Radix.Interface namespace named by XmlArrayItem, while
            // the wrapping element stays in the response namespace. Each Kollonummerinfo carries
            // only Kollonrmenge, and the array may come back null.
            kollonummerinfo = ((Kollonummerinfo[])(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IVerkauf/CheckLadeListeDifferenzen", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult CheckLadeListeDifferenzen([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string vklfsId, int modus, [System.Xml.Serialization.XmlIgnoreAttribute()] bool modusSpecified, int detailstufe, [System.Xml.Serialization.XmlIgnoreAttribute()] bool detailstufeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/ACS.Radix.Interface")] out VkLadelistePosition[] positionen) {
            // Both int arguments are written only when their Specified flag is set. Leaving both
            // flags false sends vklfsId alone.
            object[] results = this.Invoke("CheckLadeListeDifferenzen", new object[] {
                        vklfsId,
                        modus,
                        modusSpecified,
                        detailstufe,
                        detailstufeSpecified});
            // These are the same VkLadelistePosition entries that fLadelisteDifferenzen takes,
            // showing ArtKode, VkMenge and VkMengeErfasst for each. A nil array arrives here as
            // null.
            positionen = ((VkLadelistePosition[])(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IVerkauf/AusliefernLadeliste", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult AusliefernLadeliste([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string vklfsId, bool drucken, [System.Xml.Serialization.XmlIgnoreAttribute()] bool druckenSpecified, int detailstufe, [System.Xml.Serialization.XmlIgnoreAttribute()] bool detailstufeSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] UserContext userContext, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/ACS.Radix.Interface")] out VkLadelistePosition[] positionen) {
            // drucken works like the int arguments: leaving druckenSpecified false omits the
            // element even when drucken is true.
            object[] results = this.Invoke("AusliefernLadeliste", new object[] {
                        vklfsId,
                        drucken,
                        druckenSpecified,
                        detailstufe,
                        detailstufeSpecified,
                        userContext});
            // The positions sit in slot 1 of the reply, behind the ServiceResult in slot 0.
            positionen = ((VkLadelistePosition[])(results[1]));
            return ((ServiceResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IVerkauf/GetAuftraegebewListBySNID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceResult GetAuftraegebewListBySNID([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string snid, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/ACS.Radix.Interface")] out VKAuftragbewSN[] auftragbewegungen) {
            // This is the only call with a single input and no Specified flags. A null snid is
            // sent as a nil element.
            object[] results = this.Invoke("GetAuftraegebewListBySNID", new object[] {
                        snid});
            // Slot 1 holds the out array, and the cast passes a null through unchanged.
            auftragbewegungen = ((VKAuftragbewSN[])(results[1]));
            return ((ServiceResult)(results[0]));
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/ACS.Radix.Interface")]
    public partial class VkLadeliste {
        
        /// <summary>
        /// Like every string field in these classes, this stays null when the reply leaves the
        /// element out or marks it nil.
        /// </summary>
        private string vklfsIDField;
        
        private string vklfskeyField;
        
        /// <summary>
        /// The array is marked nullable, so a list without positions can arrive as null rather than
        /// as an empty array.
        /// </summary>
        private VkLadelistePosition[] positionenField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VklfsID {
            get {
                return this.vklfsIDField;
            }
            set {
                this.vklfsIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Vklfskey {
            get {
                return this.vklfskeyField;
            }
            set {
                this.vklfskeyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public VkLadelistePosition[] Positionen {
            get {
                return this.positionenField;
            }
            set {
                this.positionenField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/ACS.Radix.Interface")]
    public partial class VkLadelistePosition {
        
        private string iDField;
        
        /// <summary>
        /// Value-type fields such as this one carry no nullable marking, so they keep their default
        /// of 0 when the element is absent.
        /// </summary>
        private int positionField;
        
        private string artIDField;
        
        private string artKodeField;
        
        private string artBeschreibungField;
        
        private string stplidField;
        
        private string stplkodeField;
        
        private string depotidField;
        
        /// <summary>
        /// Menge and MengeErfasst sit beside VkMenge and VkMengeErfasst. fLadelisteDifferenzen
        /// shows only the Vk pair.
        /// </summary>
        private double mengeField;
        
        private double mengeErfasstField;
        
        private double vkMengeField;
        
        private double vkMengeErfasstField;
        
        private double vkumrechnungField;
        
        private string vkMasseinheitField;
        
        /// <summary>
        /// Each serial number entry carries its own Menge, so a position can hold several entries
        /// with separate quantities.
        /// </summary>
        private VkLadelistePositionSeriennummer[] seriennummernField;
        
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
        public int Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ArtID {
            get {
                return this.artIDField;
            }
            set {
                this.artIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ArtKode {
            get {
                return this.artKodeField;
            }
            set {
                this.artKodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ArtBeschreibung {
            get {
                return this.artBeschreibungField;
            }
            set {
                this.artBeschreibungField = value;
            }
        }
        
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
        
        /// <remarks/>
        public double Menge {
            get {
                return this.mengeField;
            }
            set {
                this.mengeField = value;
            }
        }
        
        /// <remarks/>
        public double MengeErfasst {
            get {
                return this.mengeErfasstField;
            }
            set {
                this.mengeErfasstField = value;
            }
        }
        
        /// <remarks/>
        public double VkMenge {
            get {
                return this.vkMengeField;
            }
            set {
                this.vkMengeField = value;
            }
        }
        
        /// <remarks/>
        public double VkMengeErfasst {
            get {
                return this.vkMengeErfasstField;
            }
            set {
                this.vkMengeErfasstField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VkMasseinheit {
            get {
                return this.vkMasseinheitField;
            }
            set {
                this.vkMasseinheitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public VkLadelistePositionSeriennummer[] Seriennummern {
            get {
                return this.seriennummernField;
            }
            set {
                this.seriennummernField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/ACS.Radix.Interface")]
    public partial class VkLadelistePositionSeriennummer {
        
        private string iDField;
        
        /// <summary>
        /// A double, like the quantities on the position, unlike the decimal quantity that
        /// SetLadelistebewMengeStellplatzSeriennummer sends.
        /// </summary>
        private double mengeField;
        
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
        public double Menge {
            get {
                return this.mengeField;
            }
            set {
                this.mengeField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/ACS.Radix.Interface")]
    public partial class Kollonummerinfo {
        
        /// <summary>
        /// Kollonrmenge is the only member, so each reply item of
        /// GetLadelisteBewegungKollonummerinfo yields one number.
        /// </summary>
        private double kollonrmengeField;
        
        /// <remarks/>
        public double Kollonrmenge {
            get {
                return this.kollonrmengeField;
            }
            set {
                this.kollonrmengeField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/ACS.Radix.Interface")]
    public partial class VKAuftragbewSN {
        
            }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/ACS.Radix.Interface")]
    public partial class UserContext {
        
        /// <summary>
        /// UserID is the only member sent for the user. A null value goes out as a nil element.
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
        /// A plain bool, so a reply that leaves it out reads as false.
        /// </summary>
        private bool resultOKField;
        
        private string exceptionmessageField;
        
        /// <summary>
        /// The array is marked nullable, so a successful result may carry null here instead of an
        /// empty array.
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
        /// Exposes the ServiceMessage array through ACS.IServiceResult by array covariance, since
        /// ServiceMessage implements ACS.IServiceMessage, with no copy made. A null array gives a
        /// null sequence, so interface callers must test for null before enumerating.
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
        /// Language and Message come as a pair, so one result can report the same message in
        /// several languages as separate entries.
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
