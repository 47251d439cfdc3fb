#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    using System.Collections.Generic;
    using System.Collections;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1005 : QueryEvaluator, IEnumerable<SQL_SEL1005Unit> {
        
        private SQL_SEL1005Parameters parameters;
        
        protected DataSet resultSet;
        
        private SQL_SEL1005Unit[] itemsField;
        
        /// <summary>
        ///SELECT
        ///  A.KYOGINO
        ///, A.KYOGIMEI
        ///, A.SEIBETUNO
        ///, A.SYUBETUNO
        ///, D.SYUMOKUKUBUN
        ///FROM TBL_KYOGI AS A
        ///LEFT JOIN TBL_SYUBETU AS C
        ///ON C.SYUBETUNO = A.SYUBETUNO
        ///LEFT JOIN TBL_SYUMOKU_MASTER AS D
        ///ON D.SYUMOKUNO = A.SYUMOKUNO
        ///where 
        ///A.TAIKAINO=@TAIKAINO 	
        ///AND (A.GATTAIFLG = 0 OR A.GATTAIFLG = 2)
        ///AND A.KYOGINO in (SELECT B.KYOGINO FROM TBL_SANKAKYOGI AS B WHERE B.TAIKAINO=A.TAIKAINO)
        ///ORDER BY A.SEIBETUNO,C.PRINTNO,D.PRINTNO
        ///</summary>
        public override string Id {
            get {
                return "SQL_SEL1005";
            }
        }
        
        /// <remarks/>
        public override string Query {
            get {
                return "SELECT A.KYOGINO,A.KYOGIMEI,A.SEIBETUNO,A.SYUBETUNO,D.SYUMOKUKUBUN " +
                    "FROM TBL_KYOGI AS A LEFT JOIN TBL_SYUBETU AS C ON C.SYUBETUNO = A.SYUBETUNO " +
                    "LEFT JOIN TBL_SYUMOKU_MASTER AS D ON D.SYUMOKUNO = A.SYUMOKUNO " +
                    "WHERE (A.TAIKAINO = @TAIKAINO) AND (A.GATTAIFLG = 0 OR A.GATTAIFLG = 2) " +
                    "AND (A.KYOGINO IN (SELECT B.KYOGINO FROM TBL_SANKAKYOGI AS B WHERE B.TAIKAINO = A.TAIKAINO)) " +
                    "ORDER BY A.SEIBETUNO,C.PRINTNO,D.PRINTNO";
            }
        }
        
        public SQL_SEL1005Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        public SQL_SEL1005Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SEL1005Unit> Members
        System.Collections.Generic.IEnumerator<SQL_SEL1005Unit> System.Collections.Generic.IEnumerable<SQL_SEL1005Unit>.GetEnumerator() {
            foreach (SQL_SEL1005Unit item in this.Items) {
                yield return item;
            }
        }
        #endregion

        #region IEnumerable Members
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1005Unit>)(this)).GetEnumerator();
        }
        #endregion
        
        public SQL_SEL1005(SQL_SEL1005Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            resultSet = new DataSet();
            try {
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand cmd = adapter.SelectCommand;
                cmd.Transaction = Transaction;
                
                SqlParameterCollection sqlParameterCollection = cmd.Parameters;
                
                sqlParameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                
                adapter.Fill(resultSet);

                List<SQL_SEL1005Unit> Items = new List<SQL_SEL1005Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (var item in resultSet.Tables[0].Rows) {
                        var row = item as DataRow;
                        SQL_SEL1005Unit unit = new SQL_SEL1005Unit();
                        Items.Add(unit);

                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        unit.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
                        unit.SEIBETUNO = ConvertToInt32(row["SEIBETUNO"]);
                        unit.SYUBETUNO = ConvertToInt32(row["SYUBETUNO"]);
                        unit.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                    }
                    this.Items = Items.ToArray();
                }
                return 0;
            } catch (System.Exception) {
                throw;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1005Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    public class SQL_SEL1005Parameters {
        private int TAIKAINO_;

        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
    }

}

#pragma warning restore 1591
