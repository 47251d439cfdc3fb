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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1202 : QueryEvaluator, IEnumerable<SQL_SEL1202Unit> {
        
        private SQL_SEL1202Parameters parameters;
        
        protected DataSet resultSet;
        
        private SQL_SEL1202Unit[] itemsField;
        
        /// <summary>
        ///SELECT CC.SYUMOKUNO,CC.SYUMOKUMEI,
        /// SME.SYUMOKUMEI_E, 
        /// SME.SYUMOKUMEI_RYAKU_E, 
        /// G.KYOGIFLG, CC.SYUMOKUKUBUN, CC.KIROKUKUBUN
        ///FROM        TBL_KYOGI AS AA 
        ///LEFT JOIN	TBL_KONSEI_MASTER AS BB	ON AA.SYUMOKUNO=BB.SYUMOKUNO 
        ///LEFT JOIN	TBL_SYUMOKU_MASTER AS CC	ON BB.KONSEINO=CC.SYUMOKUNO 
        ///LEFT JOIN	TBL_SYUMOKU_MASTER_EXTE AS SME ON SME.SYUMOKUNO = CC.SYUMOKUNO
        ///LEFT JOIN	(SELECT B.TAIKAINO,B.KYOGINO,B.SUBNO,B.ROUNDNO,B.KYOGIFLG 
        ///			 FROM 	TBL_ROUND AS B RIGHT JOIN (SELECT A.TAIKAINO,A.KYOGINO,A.SUBNO,
        ///									MAX(A.ROUNDNO) AS FROUND 
        ///									FROM TBL_ROUND AS A 
        ///									WHERE A.TAIKAINO=@TAIKAINO AND A.KYOGINO=@KYOGINO
        ///									GROUP BY A.TAIKAINO,A.KYOGINO,A.SUBNO) AS C 
        ///	ON B.TAIKAINO=C.TAIKAINO AND B.KYOGINO=C.KYOGINO AND B.SUBNO=C.SUBNO AND B.ROUNDNO=C.FROUND) AS G 
        ///	ON G.TAIKAINO=AA.TAIKAINO AND G.KYOGINO=AA.KYOGINO AND BB.KONSEINO=G.SUBNO
        ///WHERE AA.TAIKAINO=@TAIKAINO AND AA.KYOGINO=@KYOGINO
        ///ORDER BY BB.ID
        ///</summary>
        public override string Id {
            get {
                return "SQL_SEL1202";
            }
        }
        
        /// <remarks/>
        public override string Query {
            get {
                return "SELECT CC.SYUMOKUNO,CC.SYUMOKUMEI, SME.SYUMOKUMEI_E, SME.SYUMOKUMEI_RYAKU_E, " +
                    "G.KYOGIFLG,CC.SYUMOKUKUBUN,CC.KIROKUKUBUN FROM TBL_KYOGI AS AA " +
                    "LEFT JOIN TBL_KONSEI_MASTER AS BB ON AA.SYUMOKUNO = BB.SYUMOKUNO " +
                    "LEFT JOIN TBL_SYUMOKU_MASTER AS CC ON BB.KONSEINO = CC.SYUMOKUNO " +
                    "LEFT JOIN TBL_SYUMOKU_MASTER_EXTE AS SME ON SME.SYUMOKUNO = CC.SYUMOKUNO " +
                    "LEFT JOIN (SELECT B.TAIKAINO,B.KYOGINO,B.SUBNO,B.ROUNDNO,B.KYOGIFLG " +
                    "FROM TBL_ROUND AS B RIGHT JOIN (SELECT A.TAIKAINO,A.KYOGINO,A.SUBNO," +
                    "MAX(A.ROUNDNO) AS FROUND FROM TBL_ROUND AS A " +
                    "WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO " +
                    "GROUP BY A.TAIKAINO,A.KYOGINO,A.SUBNO ) AS C " +
                    "ON B.TAIKAINO = C.TAIKAINO AND B.KYOGINO = C.KYOGINO AND B.SUBNO = C.SUBNO AND B.ROUNDNO = C.FROUND) AS G " +
                    "ON G.TAIKAINO = AA.TAIKAINO AND G.KYOGINO = AA.KYOGINO AND BB.KONSEINO = G.SUBNO " +
                    "WHERE AA.TAIKAINO = @TAIKAINO AND AA.KYOGINO = @KYOGINO ORDER BY BB.ID";
            }
        }
        
        public SQL_SEL1202Parameters Parameters {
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
        
        public SQL_SEL1202Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        #region IEnumerable<SQL_SEL1202Unit> Members
        System.Collections.Generic.IEnumerator<SQL_SEL1202Unit> System.Collections.Generic.IEnumerable<SQL_SEL1202Unit>.GetEnumerator() {
            foreach (SQL_SEL1202Unit item in this.Items) {
                yield return item;
            }
        }
        #endregion
        
        #region IEnumerable Members
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1202Unit>)(this)).GetEnumerator();
        }
        #endregion
        
        public SQL_SEL1202(SQL_SEL1202Parameters parameters) {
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
                sqlParameterCollection.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                
                adapter.Fill(resultSet);

                List<SQL_SEL1202Unit> Items = new List<SQL_SEL1202Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (var item in resultSet.Tables[0].Rows) {
                        var row = item as DataRow;
                        SQL_SEL1202Unit unit = new SQL_SEL1202Unit();
                        Items.Add(unit);

                        unit.SYUMOKUNO = ConvertToInt32(row["SYUMOKUNO"]);
                        unit.SYUMOKUMEI = ConvertToString(row["SYUMOKUMEI"]);
                        unit.SYUMOKUMEI_E = ConvertToString(row["SYUMOKUMEI_E"]);
                        unit.SYUMOKUMEI_RYAKU_E = ConvertToString(row["SYUMOKUMEI_RYAKU_E"]);
                        unit.KYOGIFLG = ConvertToInt32(row["KYOGIFLG"]);
                        unit.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                        unit.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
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
        public SQL_SEL1202Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    public class SQL_SEL1202Parameters {
        private int TAIKAINO_;

        private int KYOGINO_;

        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }

        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }
    }


}

#pragma warning restore 1591
