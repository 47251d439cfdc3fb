namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Data;
    using System.Data.SqlClient;
    using System;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.Diagnostics;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa110 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa110Unit> {
        
        private SQL_SELa110Unit[] itemsField;

        private SQL_SELa110Parameters parameters;
        
        protected DataSet resultSet;


        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa110Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get { return "SQL_SELa110"; }
        }

        public override string Query {
            get { return "SELECT KG.KYOGINO, KG.SEIBETUNO, KG.SYUBETUNO, SB.SYUBETUMEI, KG.SYUMOKUNO, KG.KYOGIMEI, SM.SYUMOKUMEI, SM.SYUMOKUKUBUN, (SELECT COUNT(*) FROM TBL_SANKAKYOGI AS SK INNER JOIN TBL_KYOGISYA AS KGS ON KGS.TAIKAINO = SK.TAIKAINO AND KGS.KYOGISYANO = SK.KYOGISYANO AND KGS.KYOGISYAFLG = 0 WHERE SK.TAIKAINO = KG.TAIKAINO AND SK.KYOGINO = KG.KYOGINO) AS SANKANINZU FROM TBL_KYOGI AS KG LEFT JOIN TBL_SYUBETU AS SB ON SB.SYUBETUNO = KG.SYUBETUNO LEFT JOIN TBL_SYUMOKU_MASTER AS SM ON SM.SYUMOKUNO = KG.SYUMOKUNO WHERE KG.TAIKAINO = @TAIKAINO AND KG.GATTAIFLG <> 1 ORDER BY SB.PRINTNO, KG.SEIBETUNO, SM.PRINTNO, KG.KYOGINO"; }
        }

        public SQL_SELa110Parameters Parameters {
            get { return this.parameters; }
            set { this.parameters = value; }
        }

        public DataSet ResultSet {
            get { return this.resultSet; }
        }

        public SQL_SELa110Unit this[int index] {
            get { return this.Items[index]; }
        }


        #region IEnumerable<SQL_SELa110Unit> Members

        IEnumerator<SQL_SELa110Unit> System.Collections.Generic.IEnumerable<SQL_SELa110Unit>.GetEnumerator() {
            foreach( var unit in Items ) {
                yield return unit;
            }

            yield break;
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa110Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SELa110(SQL_SELa110Parameters parameters) : base() {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            this.resultSet = new DataSet();

            try {
                SqlDataAdapter adp = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand cmd = adp.SelectCommand;
                cmd.Transaction = this.Transaction;
                SqlParameterCollection sp = cmd.Parameters;

                sp.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;

                adp.Fill( this.resultSet );

                List<SQL_SELa110Unit> itemList = new List<SQL_SELa110Unit>();

                if( this.resultSet.Tables.Count > 0 ) {
                    foreach( DataRow row in this.resultSet.Tables[0].Rows ) {
                        SQL_SELa110Unit item = new SQL_SELa110Unit();
                        itemList.Add( item );

                        item.KYOGINO = QueryEvaluator.ConvertToInt32( row["KYOGINO"] );
                        item.SEIBETUNO = QueryEvaluator.ConvertToInt32( row["SEIBETUNO"] );
                        item.SYUBETUNO = QueryEvaluator.ConvertToInt32( row["SYUBETUNO"] );
                        item.SYUBETUMEI = QueryEvaluator.ConvertToString( row["SYUBETUMEI"] );
                        item.SYUMOKUNO = QueryEvaluator.ConvertToInt32( row["SYUMOKUNO"] );
                        item.KYOGIMEI = QueryEvaluator.ConvertToString( row["KYOGIMEI"] );
                        item.SYUMOKUMEI = QueryEvaluator.ConvertToString( row["SYUMOKUMEI"] );
                        item.SYUMOKUKUBUN = QueryEvaluator.ConvertToInt32( row["SYUMOKUKUBUN"] );
                        item.SANKANINZU = QueryEvaluator.ConvertToInt32( row["SANKANINZU"] );
                    }
                    this.Items = itemList.ToArray();
                }
                return 0;
            }
            catch( System.Exception ) {
                throw;
            }
        }
    }

    public class SQL_SELa110Parameters {
        private int TAIKAINO_;

        public int TAIKAINO {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }
    }
}
