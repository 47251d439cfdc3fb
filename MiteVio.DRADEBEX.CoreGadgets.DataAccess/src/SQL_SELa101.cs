#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SELa101 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa101Unit> {
        
        private SQL_SELa101Unit[] itemsField;
        
        private SQL_SELa101Parameters parameters;
        
        protected DataSet resultSet;
        
        public SQL_SELa101(SQL_SELa101Parameters parameters) {
            this.parameters = parameters;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa101Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SELa101";
            }
        }
        
        public override string Query {
            get {
                return "SELECT * FROM ( SELECT S.SYOZOKUMEI,ST.SYOZOKUTIMEI,K.KYOGISYANO, " +
                    "K.NUMBER1,K.NUMBER2,K.RIKUREN,K.KYOGISYAKANA,K.KYOGISYAMEI, " +
                    "K.KOJINSYOZOKUTIMEI,K.SEIBETU,K.GAKUNEN,K.SEINEN, " +
                    "SK.KYOGINO,SK.KYOGIMEI,SK.KIROKU,SYU.KIROKUKUBUN,SK.OPENFLG, " +
                    "SYU.SYUMOKUKUBUN,SK.KIROKUFLG,SK.GATTAIFLG " +
                    "FROM TBL_KYOGISYA AS K " +
                    "LEFT JOIN TBL_SYOZOKU AS S ON (K.SYOZOKUNO1 = S.SYOZOKUNO " +
                    "AND K.TAIKAINO = S.TAIKAINO) " +
                    "LEFT JOIN (SELECT KYO.TAIKAINO, KYO.KYOGINO,KYO.KYOGIMEI, " +
                    "KYO.SYUMOKUNO, KYO.SYUBETUNO, " +
                    "KYO.GATTAIFLG, SK.KYOGISYANO, SK.KIROKU, SK.OPENFLG, SK.KIROKUFLG " +
                    "FROM TBL_SANKAKYOGI AS SK, TBL_KYOGI AS KYO " +
                    "WHERE SK.TAIKAINO = KYO.TAIKAINO " +
                    "AND SK.KYOGINO = KYO.KYOGINO " +
                    "AND KYO.GATTAIFLG <> 2) AS SK " +
                    "ON (K.KYOGISYANO = SK.KYOGISYANO AND K.TAIKAINO = SK.TAIKAINO) " +
                    "LEFT JOIN TBL_SYOZOKUTI AS ST " +
                    "ON (S.SYOZOKUTINO = ST.SYOZOKUTINO) " +
                    "LEFT JOIN TBL_SYUMOKU_MASTER AS SYU ON (SK.SYUMOKUNO = SYU.SYUMOKUNO) " +
                    "WHERE K.TAIKAINO = @TAIKAINO " +
                    "AND K.SYOZOKUNO1 = @SYOZOKUNO " +
                    "AND (K.KYOGISYAFLG = '0' OR K.KYOGISYAFLG IS NULL) UNION SELECT S.SYOZOKUMEI," +
                    "ST.SYOZOKUTIMEI,K.KYOGISYANO, K.NUMBER1,K.NUMBER2,K.RIKUREN,K.KYOGISYAKANA," +
                    "K.KYOGISYAMEI, K.KOJINSYOZOKUTIMEI,K.SEIBETU,K.GAKUNEN,K.SEINEN, SK.KYOGINO," +
                    "SK.KYOGIMEI,SK.KIROKU,SYU.KIROKUKUBUN,SK.OPENFLG, SYU.SYUMOKUKUBUN,SK.KIROKUFLG," +
                    "SK.GATTAIFLG " +
                    "FROM TBL_KYOGISYA AS K " +
                    "LEFT JOIN TBL_SYOZOKU AS S " +
                    "ON (K.SYOZOKUNO2 = S.SYOZOKUNO AND K.TAIKAINO = S.TAIKAINO) " +
                    "LEFT JOIN (SELECT KYO.TAIKAINO, KYO.KYOGINO,KYO.KYOGIMEI, KYO.SYUMOKUNO, " +
                    "KYO.SYUBETUNO, KYO.GATTAIFLG, SK.KYOGISYANO, SK.KIROKU, SK.OPENFLG, SK.KIROKUFLG " +
                    "FROM TBL_SANKAKYOGI AS SK, TBL_KYOGI AS KYO WHERE SK.TAIKAINO = KYO.TAIKAINO " +
                    "AND SK.KYOGINO = KYO.KYOGINO AND KYO.GATTAIFLG <> 2) AS SK " +
                    "ON (K.KYOGISYANO = SK.KYOGISYANO AND K.TAIKAINO = SK.TAIKAINO) " +
                    "LEFT JOIN TBL_SYOZOKUTI AS ST " +
                    "ON (S.SYOZOKUTINO = ST.SYOZOKUTINO) " +
                    "LEFT JOIN TBL_SYUMOKU_MASTER AS SYU " +
                    "ON (SK.SYUMOKUNO = SYU.SYUMOKUNO) " +
                    "WHERE K.TAIKAINO = @TAIKAINO " +
                    "AND K.SYOZOKUNO2 = @SYOZOKUNO " +
                    "AND (K.KYOGISYAFLG = '0' OR K.KYOGISYAFLG IS NULL) ) U " +
                    "ORDER BY U.NUMBER1,U.NUMBER2,U.KYOGINO";
            }
        }
        
        public SQL_SELa101Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        public DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        #region IEnumerable<SQL_SELa101Unit> implementation
        
        IEnumerator<SQL_SELa101Unit> IEnumerable<SQL_SELa101Unit>.GetEnumerator() {
            foreach(var item in this.Items)
                yield return item;
        }
        
        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SELa101Unit>)this).GetEnumerator();
        }
        
        #endregion
        
        #region Indexer
        
        public SQL_SELa101Unit this[int index] {
            get { return Items[index]; }
        }
        
        #endregion
        
        public override int ExecuteQuery() {
            
            resultSet = new DataSet();
            
            try {
                SqlDataAdapter sda = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand command = sda.SelectCommand;
                command.Transaction = this.Transaction;
                SqlParameterCollection parameters = command.Parameters;
                parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@SYOZOKUNO", SqlDbType.Int).Value = this.parameters.SYOZOKUNO;
                sda.Fill(resultSet);
                
                // Create a list
                var list = new List<SQL_SELa101Unit>();
                
                if(resultSet.Tables.Count > 0) {
                    foreach(DataRow drow in resultSet.Tables[0].Rows) {
                        
                        SQL_SELa101Unit unit = new SQL_SELa101Unit();
                        list.Add(unit);
                        
                        unit.SYOZOKUMEI = ConvertToString(drow["SYOZOKUMEI"]);
                        unit.SYOZOKUTIMEI = ConvertToString(drow["SYOZOKUTIMEI"]);
                        unit.KYOGISYANO = ConvertToInt32(drow["KYOGISYANO"]);
                        unit.NUMBER1 = ConvertToString(drow["NUMBER1"]);
                        unit.NUMBER2 = ConvertToInt32(drow["NUMBER2"]);
                        unit.RIKUREN = ConvertToString(drow["RIKUREN"]);
                        unit.KYOGISYAKANA = ConvertToString(drow["KYOGISYAKANA"]);
                        unit.KYOGISYAMEI = ConvertToString(drow["KYOGISYAMEI"]);
                        unit.KOJINSYOZOKUTIMEI = ConvertToString(drow["KOJINSYOZOKUTIMEI"]);
                        unit.SEIBETU = ConvertToInt32(drow["SEIBETU"]);
                        unit.GAKUNEN = ConvertToString(drow["GAKUNEN"]);
                        unit.SEINEN = ConvertToString(drow["SEINEN"]);
                        unit.KYOGINO = ConvertToInt32(drow["KYOGINO"]);
                        unit.KYOGIMEI = ConvertToString(drow["KYOGIMEI"]);
                        unit.KIROKU = ConvertToDecimal(drow["KIROKU"]);
                        unit.KIROKUKUBUN = ConvertToInt32(drow["KIROKUKUBUN"]);
                        unit.OPENFLG = ConvertToInt32(drow["OPENFLG"]);
                        unit.SYUMOKUKUBUN = ConvertToInt32(drow["SYUMOKUKUBUN"]);
                        unit.KIROKUFLG = ConvertToInt32(drow["KIROKUFLG"]);
                        unit.GATTAIFLG = ConvertToInt32(drow["GATTAIFLG"]);
                    }
                    
                    Items = list.ToArray();
                }
                
                return 0;
                
            } catch(Exception) {
                throw;
            }
        }
        
    }
}

#pragma warning restore 1591
