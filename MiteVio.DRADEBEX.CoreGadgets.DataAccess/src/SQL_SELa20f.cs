namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Data;
    using System.Data.SqlClient;
    using System;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.Diagnostics;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa20f : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa20fUnit> {
        
        private SQL_SELa20fUnit[] itemsField;

        private SQL_SELa20fParameters parameters;
        
        protected DataSet resultSet;


        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa20fUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get { return "SQL_SELa20f"; }
        }

        public override string Query {
            get { return "SELECT A.KUMINO,A.LANE,A.JYUNI,A.PLUS,B.KYOGISYANO,A.EXTEND2 AS KIROKUFLG,A.RANK,C.OPENFLG,B.SYUKKETU FROM TBL_RESULT AS A LEFT JOIN TBL_LANE AS B ON A.TAIKAINO = B.TAIKAINO AND A.KYOGINO = B.KYOGINO AND A.SUBNO = B.SUBNO AND A.ROUNDNO = B.ROUNDNO AND A.KUMINO = B.KUMINO AND A.LANE = B.LANE LEFT JOIN TBL_SANKAKYOGI AS C ON A.TAIKAINO = C.TAIKAINO AND A.KYOGINO = C.KYOGINO AND B.KYOGISYANO = C.KYOGISYANO WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO AND A.SUBNO = @SUBNO AND A.ROUNDNO = @ROUNDNO_BEFORE"; }
        }

        public SQL_SELa20fParameters Parameters {
            get { return this.parameters; }
            set { this.parameters = value; }
        }

        public DataSet ResultSet {
            get { return this.resultSet; }
        }

        public SQL_SELa20fUnit this[int index] {
            get { return this.Items[index]; }
        }


        #region IEnumerable<SQL_SELa20fUnit> Members

        IEnumerator<SQL_SELa20fUnit> System.Collections.Generic.IEnumerable<SQL_SELa20fUnit>.GetEnumerator() {
            foreach( var unit in Items ) {
                yield return unit;
            }

            yield break;
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa20fUnit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SELa20f(SQL_SELa20fParameters parameters) : base() {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            this.resultSet = new DataSet();
            
            try {
                SqlDataAdapter adp = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand cmd = adp.SelectCommand;
                cmd.Transaction = this.Transaction;
                SqlParameterCollection sp = cmd.Parameters;

                sp.Add("@TAIKAINO",     SqlDbType.Int).Value = parameters.TAIKAINO;
                sp.Add("@KYOGINO",      SqlDbType.Int).Value = parameters.KYOGINO;
                sp.Add("@SUBNO",        SqlDbType.Int).Value = parameters.SUBNO;
                sp.Add("@ROUNDNO_BEFORE",  SqlDbType.Int).Value = parameters.ROUNDNO_BEFORE;

                adp.Fill( this.resultSet );

                List<SQL_SELa20fUnit> itemList = new List<SQL_SELa20fUnit>();

                if( this.resultSet.Tables.Count > 0 ) {
                    foreach( DataRow row in this.resultSet.Tables[0].Rows ) {
                        SQL_SELa20fUnit item = new SQL_SELa20fUnit();
                        itemList.Add( item );

                        item.KUMINO = QueryEvaluator.ConvertToInt32( row["KUMINO"] );
                        item.LANE = QueryEvaluator.ConvertToInt32( row["LANE"] );
                        item.JYUNI = QueryEvaluator.ConvertToInt32( row["JYUNI"] );
                        item.PLUS = QueryEvaluator.ConvertToInt32( row["PLUS"] );
                        item.KYOGISYANO = QueryEvaluator.ConvertToInt32( row["KYOGISYANO"] );
                        item.KIROKUFLG = QueryEvaluator.ConvertToString( row["KIROKUFLG"] );
                        item.RANK = QueryEvaluator.ConvertToInt32( row["RANK"] );
                        item.OPENFLG = QueryEvaluator.ConvertToInt32( row["OPENFLG"] );
                        item.SYUKKETU = QueryEvaluator.ConvertToInt32( row["SYUKKETU"] );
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

    public class SQL_SELa20fParameters {
        private int TAIKAINO_;

        private int KYOGINO_;

        private int SUBNO_;

        private int ROUNDNO_BEFORE_;

        public int TAIKAINO {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }

        public int KYOGINO {
            get { return this.KYOGINO_; }
            set { this.KYOGINO_ = value; }
        }

        public int SUBNO {
            get { return this.SUBNO_; }
            set { this.SUBNO_ = value; }
        }

        public int ROUNDNO_BEFORE {
            get { return this.ROUNDNO_BEFORE_; }
            set { this.ROUNDNO_BEFORE_ = value; }
        }
    }
}
