namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    using System.Data.SqlClient;
    using System;
    using System.Data;
    using System.Collections.Generic;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa728 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa728Unit>
    {
        
        private SQL_SELa728Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SELa728Unit[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa728Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get { return "SQL_SELa728"; }
        }
        
        public override string Query {
            get { return "SELECT TAIKAINO" +
                    ",KYOGINO" +
                    ",SUBNO" +
                    ",ROUNDNO" +
                    ",KUMINO" +
                    ",LANE" +
                    ", KYOGISYANO" +
                    ",KYOGISYAMEI" +
                    ",GAKUNEN" +
                    ",SEINEN" +
                    ", KUKANJYUNI" +
                    ",KUKANKIROKU FROM VW_RESULTLIST_EKIDEN_KYOGISYA WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO"; }
        }
        
        public SQL_SELa728Parameters Parameters {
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
        
        public SQL_SELa728Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        IEnumerator<SQL_SELa728Unit> System.Collections.Generic.IEnumerable<SQL_SELa728Unit>.GetEnumerator()
        {
            foreach (SQL_SELa728Unit t in Items)
                yield return t;
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELa728Unit>)this).GetEnumerator();    
        }
        
        public SQL_SELa728(SQL_SELa728Parameters parameters)
        {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery()
        {
            this.resultSet = new DataSet();
            try {
                SqlDataAdapter ad = new SqlDataAdapter(this.Query, Connection);
                SqlCommand cmd = ad.SelectCommand;
                cmd.Transaction = this.Transaction;
                SqlParameterCollection coll = cmd.Parameters;
                coll.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                coll.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                coll.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;

                ad.Fill(this.resultSet);

                List<SQL_SELa728Unit> lst =  new List<SQL_SELa728Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SELa728Unit unit = new SQL_SELa728Unit();
                        lst.Add(unit);
                        unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        unit.SUBNO = ConvertToInt32(row["SUBNO"]);
                        unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        unit.KUMINO = ConvertToInt32(row["KUMINO"]);
                        unit.LANE = ConvertToInt32(row["LANE"]);
                        unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        unit.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                        unit.SEINEN = ConvertToString(row["SEINEN"]);
                        unit.KUKANJYUNI = ConvertToString(row["KUKANJYUNI"]);
                        unit.KUKANKIROKU = ConvertToDecimal(row["KUKANKIROKU"]);
                    }

                    this.Items = lst.ToArray();
                }

                return 0;
            } catch (Exception) {
                throw;
            }
        }
    }
    
    public class SQL_SELa728Parameters
    {
        
        private int TAIKAINO_;
        
        private int KYOGINO_;

        private int SUBNO_;

        public int TAIKAINO {
            get { return this.TAIKAINO_; }
            set {
                this.TAIKAINO_ = value;
            }
        }
        
        public int KYOGINO {
            get { return this.KYOGINO_; }
            set {
                this.KYOGINO_ = value;
            }
        }

        public int SUBNO {
            get { return this.SUBNO_; }
            set {
                this.SUBNO_ = value;
            }
        }
    }
}
