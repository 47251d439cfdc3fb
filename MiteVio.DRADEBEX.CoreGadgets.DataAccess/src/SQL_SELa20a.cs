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
    public class SQL_SELa20a : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa20aUnit> {
        
        private SQL_SELa20aUnit[] itemsField;

        private SQL_SELa20aParameters parameters;
        
        protected DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa20aUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get { return "SQL_SELa20a"; }
        }

        public override string Query {
            get { return "SELECT ROUNDMEI,HIDUKE,KAISI FROM TBL_ROUND WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO"; }
        }

        public SQL_SELa20aParameters Parameters {
            get { return this.parameters; }
            set { this.parameters = value; }
        }

        public DataSet ResultSet {
            get { return this.resultSet; }
        }

        public SQL_SELa20aUnit this[int index] {
            get { return this.Items[index]; }
        }

        #region IEnumerable<SQL_SELa20aUnit> Members
        IEnumerator<SQL_SELa20aUnit> System.Collections.Generic.IEnumerable<SQL_SELa20aUnit>.GetEnumerator() {
            foreach( var unit in Items ) {
                yield return unit;
            }

            yield break;
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa20aUnit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SELa20a(SQL_SELa20aParameters parameters) : base() {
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
                sp.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                sp.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;

                adp.Fill( this.resultSet );

                List<SQL_SELa20aUnit> itemList = new List<SQL_SELa20aUnit>();

                if( this.resultSet.Tables.Count > 0 ) {
                    foreach( DataRow row in this.resultSet.Tables[0].Rows ) {
                        SQL_SELa20aUnit item = new SQL_SELa20aUnit();
                        itemList.Add( item );

                        item.ROUNDMEI = QueryEvaluator.ConvertToString( row["ROUNDMEI"] );
                        item.HIDUKE = QueryEvaluator.ConvertToString( row["HIDUKE"] );
                        item.KAISI = QueryEvaluator.ConvertToString( row["KAISI"] );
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

    public class SQL_SELa20aParameters {
        private int TAIKAINO_;

        private int KYOGINO_;

        private int SUBNO_;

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
    }
}
