/*
 * Wraps one remote function call that checks contract quantities, using the SAP .NET Connector. A
 * caller builds SAPProxy1 with a connection string or container, then passes a contract document
 * number and a result table by reference. The call marshals both through their Rfc attributes, and
 * the filled table comes back through the same reference. Each row of that table is a YSD_DS_0043
 * record holding a material, target and remaining quantities and a unit of measure.
 */
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using SAP.Connector;

namespace YSD_FM_CONTRACT_QTY_CHECK {
    [System.Web.Services.WebServiceBindingAttribute(Name="dummy.Binding", Namespace="urn:sap-com:document:sap:rfc:functions")]
    public class SAPProxy1 : SAPClient {
        /// <summary>
        /// The exception the function raises when the contract has no items. Callers compare with it; the proxy never reads it.
        /// </summary>
        public const string No_Data = "NO_DATA";

        public SAPProxy1() { }
        
        /// <summary>
        /// The connection string goes unchanged to the SAPClient base, which owns the connection
        /// used by SAPInvoke.
        /// </summary>
        public SAPProxy1(string ConnectionString) : 
                base(ConnectionString) { }
        
        public SAPProxy1(System.ComponentModel.Container Cont) : 
                base(Cont) { }

        [RfcMethod(AbapName="YSD_FM_CONTRACT_QTY_CHECK")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/YSD_FM_CONTRACT_QTY_CHECK", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="YSD_FM_CONTRACT_QTY_CHECK", ResponseElementName="YSD_FM_CONTRACT_QTY_CHECK.Response")]
        public virtual void Ysd_Fm_Contract_Qty_Check([RfcParameter(AbapName="IV_CONTRACT_DOCUMENT", RfcType=RFCTYPE.RFCTYPE_CHAR, Optional=true, Direction=RFCINOUT.IN, Length=10, Length2=20)] [System.Xml.Serialization.XmlElementAttribute("IV_CONTRACT_DOCUMENT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string Iv_Contract_Document, [RfcParameter(AbapName="IT_RESULT", RfcType=RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=RFCINOUT.INOUT)] [System.Xml.Serialization.XmlArrayAttribute("IT_RESULT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false), System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] ref YSD_DS_0043Table It_Result) {
            // SAPInvoke looks up the method by its .NET name and takes arguments in declaration
            // order, so this array must match the parameter list.
            object[] results = this.SAPInvoke("Ysd_Fm_Contract_Qty_Check", new object[] {
                        Iv_Contract_Document,
                        It_Result});
            // IT_RESULT is the only parameter that comes back, so it sits at index 0. The caller's
            // reference is replaced by the returned table, not merged into the one passed in.
            It_Result = ((YSD_DS_0043Table)(results[0]));
        }
    }

    #region table wrapper classes
    [System.Serializable()]
    public class YSD_DS_0043Table : SAPTable {
        public YSD_DS_0043Table() { }
        
        /// <summary>
        /// These two overrides tell the SAPTable base which row type to build when it fills the
        /// table from the call result.
        /// </summary>
        public override System.Type GetElementType() {
            return typeof(YSD_DS_0043);
        }
        
        public override Object CreateNewRow() {
            return new YSD_DS_0043();
        }

        /// <summary>
        /// The cast means any row in List that is not a YSD_DS_0043 throws on read; the typed Add
        /// and Insert only put in this type.
        /// </summary>
        public YSD_DS_0043 this[int Index] {
            get {
                return (YSD_DS_0043)(this.List[Index]);
            }
            set {
                this.List[Index] = value;
            }
        }
        
        
        /// <summary>
        /// Returns the zero-based index the row was stored at.
        /// </summary>
        public int Add(YSD_DS_0043 Value) {
            return this.List.Add(Value);
        }
        
        public void Insert(int Index, YSD_DS_0043 Value) {
            this.List.Insert(Index, Value);
        }
        
        public int IndexOf(YSD_DS_0043 Value) {
            return this.List.IndexOf(Value);
        }
        
        public bool Contains(YSD_DS_0043 Value) {
            return this.List.Contains(Value);
        }
        
        public void Remove(YSD_DS_0043 Value) {
            this.List.Remove(Value);
        }
        
        public void CopyTo(YSD_DS_0043[] Array, int Index) {
            this.List.CopyTo(Array, Index);
        }
    }
    #endregion

    #region structure wrapper classes
    [System.Serializable()]
    [RfcStructureAttribute(AbapName="YSD_DS_0043", Length=36, Length2=58)]
    public class YSD_DS_0043 : SAPStructure {
        
        private string _Material;
        
        private decimal _Target_Qty;
        
        private decimal _Remain_Qty;
        
        private string _Uom;
        
        public YSD_DS_0043() { }
        
        [System.Xml.Serialization.XmlElementAttribute("MATERIAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="MATERIAL", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=18, Length2=36, Offset=0, Offset2=0)]
        public string Material {
            get {
                return _Material;
            }
            set {
                _Material = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TARGET_QTY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="TARGET_QTY", RfcType=RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=18, Offset2=36)]
        public decimal Target_Qty {
            get {
                return _Target_Qty;
            }
            set {
                _Target_Qty = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("REMAIN_QTY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="REMAIN_QTY", RfcType=RFCTYPE.RFCTYPE_BCD, Length=8, Length2=8, Decimals=3, Offset=25, Offset2=43)]
        public decimal Remain_Qty {
            get {
                return _Remain_Qty;
            }
            set {
                _Remain_Qty = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UOM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="UOM", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=33, Offset2=52)]
        public string Uom {
            get {
                return _Uom;
            }
            set {
                _Uom = value;
            }
        }
    }
    #endregion
}
