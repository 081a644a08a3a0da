// Stand-in for the vendor's SAP connector library, which no registry serves: only the members
// the proxy uses. A call goes out as SOAP to the SAP system whose URL is the connection string.
using System;
using System.Collections;
using System.ComponentModel;
using System.Web.Services.Protocols;

namespace SAP.Connector {
    public class SAPClient : SoapHttpClientProtocol {
        public SAPClient() { }

        public SAPClient(string ConnectionString) {
            this.Url = ConnectionString;
        }

        public SAPClient(Container Cont) {
            Cont.Add(this);
        }

        // Sends the arguments in order and returns the out and in/out values.
        protected object[] SAPInvoke(string MethodName, object[] Parameters) {
            return this.Invoke(MethodName, Parameters);
        }
    }

    [Serializable()]
    public abstract class SAPTable : CollectionBase {
        public abstract Type GetElementType();

        public abstract Object CreateNewRow();
    }

    [Serializable()]
    public abstract class SAPStructure { }

    public enum RFCTYPE { RFCTYPE_CHAR, RFCTYPE_BCD, RFCTYPE_ITAB }

    public enum RFCINOUT { IN, INOUT }

    public class RfcMethodAttribute : Attribute {
        public string AbapName;
    }

    public class RfcParameterAttribute : Attribute {
        public string AbapName;
        public RFCTYPE RfcType;
        public bool Optional;
        public RFCINOUT Direction;
        public int Length, Length2;
    }

    public class RfcStructureAttribute : Attribute {
        public string AbapName;
        public int Length, Length2;
    }

    public class RfcFieldAttribute : Attribute {
        public string AbapName;
        public RFCTYPE RfcType;
        public int Length, Length2, Decimals, Offset, Offset2;
    }
}
