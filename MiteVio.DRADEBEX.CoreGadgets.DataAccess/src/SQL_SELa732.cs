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
    public class SQL_SELa732 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa732Unit>
    {
        
        private SQL_SELa732Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SELa732Unit[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa732Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get { return "SQL_SELa732"; }
        }
        
        public override string Query {
            get { return "SELECT A.ROUNDNO" +
                    ",A.KAISILANE" +
                    ",A.LANESUU" +
                    ",A.KUMISUU, (SELECT MIN(B.ROUNDNO)" +
                    " FROM TBL_ROUND AS B" +
                    " WHERE B.TAIKAINO = A.TAIKAINO AND B.KYOGINO = A.KYOGINO AND B.SUBNO = A.SUBNO" +
                    " ) AS FIRSTROUNDNO FROM TBL_ROUND AS A WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO AND A.SUBNO = @SUBNO"; }
        }
        
        public SQL_SELa732Parameters Parameters {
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
        
        public SQL_SELa732Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        IEnumerator<SQL_SELa732Unit> System.Collections.Generic.IEnumerable<SQL_SELa732Unit>.GetEnumerator()
        {
            foreach (SQL_SELa732Unit t in Items)
                yield return t;
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELa732Unit>)this).GetEnumerator();    
        }
        
        public SQL_SELa732(SQL_SELa732Parameters parameters)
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

                List<SQL_SELa732Unit> lst =  new List<SQL_SELa732Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SELa732Unit unit = new SQL_SELa732Unit();
                        lst.Add(unit);
                        unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        unit.KAISILANE = ConvertToInt32(row["KAISILANE"]);
                        unit.LANESUU = ConvertToInt32(row["LANESUU"]);
                        unit.KUMISUU = ConvertToInt32(row["KUMISUU"]);
                        unit.FIRSTROUNDNO = ConvertToInt32(row["FIRSTROUNDNO"]);
                    }

                    this.Items = lst.ToArray();
                }

                return 0;
            } catch (Exception) {
                throw;
            }
        }
    }
    
    public class SQL_SELa732Parameters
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
