namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Data;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1010 : QueryEvaluator, IEnumerable<SQL_SEL1010Unit> {
        private SQL_SEL1010Unit[] itemsField;
        private SQL_SEL1010Parameters parameters;
        protected DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1010Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SEL1010";
            }
        }
        
        public override string Query {
            get {
                return "SELECT F.SYOZOKUNO,F.SYOZOKUMEI,F.SYOZOKUKANA,G.SYOZOKUTIMEI,A.JYUNI" +
                        ",COUNT(A.JYUNI) AS CNT" +
                    " FROM TBL_RESULT AS A" +
                        " LEFT JOIN TBL_KYOGI AS B ON A.TAIKAINO = B.TAIKAINO AND A.KYOGINO = B.KYOGINO" +
                        " LEFT JOIN TBL_SYUMOKU_MASTER AS C ON B.SYUMOKUNO = C.SYUMOKUNO" +
                        " LEFT JOIN TBL_LANE AS D ON A.TAIKAINO = D.TAIKAINO AND A.KYOGINO = D.KYOGINO AND A.SUBNO = D.SUBNO AND A.ROUNDNO = D.ROUNDNO AND A.KUMINO = D.KUMINO AND A.LANE = D.LANE" +
                        " LEFT JOIN TBL_KYOGISYA AS E ON D.TAIKAINO = E.TAIKAINO AND D.KYOGISYANO = E.KYOGISYANO" +
                        " LEFT JOIN TBL_SYOZOKU AS F ON F.TAIKAINO = E.TAIKAINO AND F.SYOZOKUNO = E.SYOZOKUNO1" +
                        " LEFT JOIN TBL_SYOZOKUTI AS G ON G.SYOZOKUTINO = F.SYOZOKUTINO" +
                    " WHERE A.TAIKAINO = @TAIKAINO" +
                        " AND A.KYOGINO = @KYOGINO" +
                        " AND A.ROUNDNO = @ROUNDNO_FINAL" +                 // 決勝ラウンドだけ対象とする。
                        " AND C.SYUMOKUKUBUN != @SYUMOKUKUBUN_MIXED"+       // 混成でない。
                        " AND 0 < A.JYUNI AND A.JYUNI <= @JYUNI" +           // 入賞までで
                    " GROUP BY A.JYUNI " +
                            ",F.SYOZOKUNO,F.SYOZOKUMEI,F.SYOZOKUKANA,G.SYOZOKUTIMEI" +
                    " ORDER BY A.JYUNI,F.SYOZOKUNO";
            }
        }
        
        public SQL_SEL1010Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        public DataSet ResultSet {
            get {
                return resultSet;
            }
        }

        
        public SQL_SEL1010Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        #region IEnumerable<SQL_SEL_1010.Unit> Members
        
        IEnumerator<SQL_SEL1010Unit> IEnumerable<SQL_SEL1010Unit>.GetEnumerator() {
            foreach (SQL_SEL1010Unit unit in this.Items) {
                yield return unit;
            }
        }
        
        #endregion
        
        #region IEnumerable Members
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL1010Unit>)this).GetEnumerator();
        }
        
        #endregion
        
        public SQL_SEL1010(SQL_SEL1010Parameters parameters) {
            this.parameters = parameters;
        }
        
        ///////////////////////////////////////////////////////////////////////////
        // executeDataset() を使うほうの E T A N
        ///////////////////////////////////////////////////////////////////////////

        public override int ExecuteQuery() {
            resultSet = new DataSet();
            
            try {
                SqlDataAdapter  da = new SqlDataAdapter(Query, Connection);
                SqlCommand      cmd;
                SqlParameterCollection qp;
        
                cmd = da.SelectCommand;
                cmd.Transaction = Transaction;
                qp = cmd.Parameters;
            
                qp.Add("@TAIKAINO",       SqlDbType.Int   ).Value = this.parameters.TAIKAINO;
                qp.Add("@KYOGINO",        SqlDbType.Int   ).Value = this.parameters.KYOGINO;
                qp.Add("@ROUNDNO_FINAL",  SqlDbType.Int   ).Value = this.parameters.ROUNDNO_FINAL;
                if (this.parameters.SYUMOKUKUBUN_MIXED != null) {
                    qp.Add("@SYUMOKUKUBUN_MIXED",       SqlDbType.Int   ).Value = this.parameters.SYUMOKUKUBUN_MIXED;
                }
                else {
                    qp.Add("@SYUMOKUKUBUN_MIXED",       SqlDbType.Int   ).Value = System.DBNull.Value;
                }

                if (this.parameters.JYUNI != null) {
                    qp.Add("@JYUNI",       SqlDbType.Int   ).Value = this.parameters.JYUNI;
                }
                else {
                    qp.Add("@JYUNI",       SqlDbType.Int   ).Value = System.DBNull.Value;
                }
            
                da.Fill(resultSet);
            
                List<SQL_SEL1010Unit> unitList;
                unitList = new List<SQL_SEL1010Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL1010Unit unit = new SQL_SEL1010Unit();
                        unitList.Add(unit);
                    
                        unit.SYOZOKUNO     = ConvertToInt32(row["SYOZOKUNO"]);
                        unit.SYOZOKUMEI    = ConvertToString(row["SYOZOKUMEI"]);
                        unit.SYOZOKUKANA   = ConvertToString(row["SYOZOKUKANA"]);
                        unit.SYOZOKUTIMEI  = ConvertToString(row["SYOZOKUTIMEI"]);
                        unit.JYUNI         = ConvertToInt32(row["JYUNI"]);
                        unit.CNT           = ConvertToInt32(row["CNT"]);
                    }
            
                    this.Items = unitList.ToArray();
                }
            
                return 0;
            } catch(System.Exception) {
                throw;
            }
        }
    }
}
