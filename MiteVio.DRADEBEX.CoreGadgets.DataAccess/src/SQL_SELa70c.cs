namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SELa70c : QueryEvaluator,  System.Collections.Generic.IEnumerable<SQL_SELa70cUnit> {
        
        private SQL_SELa70cUnit[] itemsField;
        private SQL_SELa70cParameters parameters;

        #region Public Properties passed from elsewhere
        public SQL_SELa70cParameters Parameters {
            get { return this.parameters; }
            set { this.parameters = value; }
        }
        #endregion

        #region Automatic Implementation
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa70cUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        #endregion

        #region Properties accessing parent defined abstract items
        public override string Id { get { return "SQL_SELa70c"; } }

        public override string Query 
        { 
            get 
            {
                string query = 
                    "SELECT TAIKAINO,KYOGINO,SUBNO,ROUNDNO,KUMINO,LANE, " +
                    "TEAMID,NUMBER1,NUMBER2,KYOGISYAMEI, " +
                    "GAKUNEN,SEINEN,KYOGISYAKANA,KOJINSYOZOKUTIMEI,SYOZOKUMEI " +
                    "FROM VW_PROGRAMLIST_RELAY_KYOGISYA " +
                    "WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO";
                return query;
            } 
        }

        protected System.Data.DataSet resultSet;
        public System.Data.DataSet ResultSet { get { return resultSet; } }

        #endregion
        #region IEnumerable<SQL_SELa70cUnit> members
        System.Collections.Generic.IEnumerator<SQL_SELa70cUnit> System.Collections.Generic.IEnumerable<SQL_SELa70cUnit>.GetEnumerator() {
            foreach (SQL_SELa70cUnit item in Items)
                yield return item;
        }
        #endregion
        #region Numeric Indexer
        public SQL_SELa70cUnit this[int index] {
            get { return this.Items[index]; }
        }
        #endregion
        #region IEnumerable members
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return (this as System.Collections.Generic.IEnumerable<SQL_SELa70cUnit>).GetEnumerator();
        }
        #endregion
        #region Constructor
        public SQL_SELa70c(SQL_SELa70cParameters parameters) {
            this.parameters = parameters;
        }
        #endregion
        #region Override Execute function
        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            System.Data.SqlClient.SqlDataAdapter da;
            System.Data.SqlClient.SqlCommand cmd;
            System.Data.SqlClient.SqlParameterCollection paramdb;

            try {
                da = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                cmd=da.SelectCommand;
                cmd.Transaction=this.Transaction;
                paramdb=cmd.Parameters;

                paramdb.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                paramdb.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                paramdb.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                da.Fill(resultSet);

                System.Collections.Generic.List<SQL_SELa70cUnit> list = new System.Collections.Generic.List<SQL_SELa70cUnit>();
                if (resultSet.Tables.Count > 0) 
                {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SELa70cUnit unit = new SQL_SELa70cUnit();
                        list.Add(unit);

                        unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        unit.SUBNO = ConvertToInt32(row["SUBNO"]);
                        unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        unit.KUMINO = ConvertToInt32(row["KUMINO"]);
                        unit.LANE = ConvertToInt32(row["LANE"]);
                        unit.TEAMID = ConvertToInt32(row["TEAMID"]);
                        unit.NUMBER1 = ConvertToString(row["NUMBER1"]);
                        unit.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
                        unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        unit.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                        unit.SEINEN = ConvertToString(row["SEINEN"]);
                        unit.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                        unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                    }
                    this.Items = list.ToArray();
                }
                return 0;
            }
            catch (System.Exception) 
            {
                throw;
            }
        }
        #endregion
    }
}
