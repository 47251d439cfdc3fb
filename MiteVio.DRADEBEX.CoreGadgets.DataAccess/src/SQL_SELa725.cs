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
    public class SQL_SELa725 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa725Unit>
    {
        
        private SQL_SELa725Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SELa725Unit[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa725Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get { return "SQL_SELa725"; }
        }
        
        public override string Query {
            get { return "SELECT TAIKAINO" +
                    ",KYOGINO" +
                    ",SUBNO" +
                    ",ROUNDNO" +
                    ",KUMINO" +
                    ",LANE" +
                    ",LAPNO " +
                    ",KYOGISYANO" +
                    ",NUMBER1" +
                    ",NUMBER2" +
                    ",KYOGISYAMEI " +
                    ",GAKUNEN" +
                    ",SEINEN" +
                    ",KYOGISYAKANA" +
                    ",KOJINSYOZOKUTIMEI " +
                    ",SYOZOKUMEI" +
                    ",KIROKU" +
                    ",RCOMMENT" +
                    ",OPENFLG" +
                    ",SYUKKETU" +
                    ",TUUKAJYUNI FROM VW_RESULTLIST_ROAD_TUUKALIST WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO"; }
        }
        
        public SQL_SELa725Parameters Parameters {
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
        
        public SQL_SELa725Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        IEnumerator<SQL_SELa725Unit> System.Collections.Generic.IEnumerable<SQL_SELa725Unit>.GetEnumerator()
        {
            foreach (SQL_SELa725Unit t in Items)
                yield return t;
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELa725Unit>)this).GetEnumerator();    
        }
        
        public SQL_SELa725(SQL_SELa725Parameters parameters)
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

                List<SQL_SELa725Unit> lst =  new List<SQL_SELa725Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SELa725Unit unit = new SQL_SELa725Unit();
                        lst.Add(unit);
                        unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        unit.SUBNO = ConvertToInt32(row["SUBNO"]);
                        unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        unit.KUMINO = ConvertToInt32(row["KUMINO"]);
                        unit.LANE = ConvertToInt32(row["LANE"]);
                        unit.LAPNO = ConvertToInt32(row["LAPNO"]);
                        unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        unit.NUMBER1 = ConvertToString(row["NUMBER1"]);
                        unit.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
                        unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        unit.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                        unit.SEINEN = ConvertToString(row["SEINEN"]);
                        unit.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                        unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        unit.RCOMMENT = ConvertToString(row["RCOMMENT"]);
                        unit.OPENFLG = ConvertToInt32(row["OPENFLG"]);
                        unit.SYUKKETU = ConvertToInt32(row["SYUKKETU"]);
                        unit.TUUKAJYUNI = ConvertToString(row["TUUKAJYUNI"]);
                    }

                    this.Items = lst.ToArray();
                }

                return 0;
            } catch (Exception) {
                throw;
            }
        }
    }
    
    public class SQL_SELa725Parameters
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
