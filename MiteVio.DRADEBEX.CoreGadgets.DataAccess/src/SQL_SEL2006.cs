namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SEL2006 : QueryEvaluator, IEnumerable<SQL_SEL2006Unit> {
        
        private SQL_SEL2006Parameters parameters;

        protected DataSet resultSet;        
        private SQL_SEL2006Unit[] itemsField;
        
        public override string Id {
            get {
                return "SQL_SEL2006";
            }
        }
        
        public override string Query {
            get {
                return "SELECT KYOGINO "
                    + "FROM TBL_RSYUKEI_KYOGI "
                    + "WHERE TAIKAINO = @TAIKAINO "
                    + "AND CATEGORYNO = @CATEGORYNO";
            }
        }

        public SQL_SEL2006Parameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }


        public DataSet ResultSet {
            get { return resultSet; }
        }

        public SQL_SEL2006Unit this[int index] {
            get { return Items[index]; }
        }

        IEnumerator<SQL_SEL2006Unit> IEnumerable<SQL_SEL2006Unit>.GetEnumerator() {
            foreach (SQL_SEL2006Unit unit in Items) {
                yield return unit;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL2006Unit>)(this)).GetEnumerator();
        }

        public SQL_SEL2006(SQL_SEL2006Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {

            this.resultSet = new DataSet();

            try {

                SqlDataAdapter dataAdapter = new SqlDataAdapter(Query, Connection);
                SqlCommand command = dataAdapter.SelectCommand;
                command.Transaction = this.Transaction;
                SqlParameterCollection queryParams = command.Parameters;
                queryParams.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                queryParams.Add("@CATEGORYNO", SqlDbType.Int).Value = parameters.CATEGORYNO;
                dataAdapter.Fill(resultSet);

                List<SQL_SEL2006Unit> resultList = new List<SQL_SEL2006Unit>();

                if(resultSet.Tables.Count > 0) {

                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL2006Unit unit = new SQL_SEL2006Unit();
                        resultList.Add(unit);
			unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                    }

                    this.Items = resultList.ToArray();

                }

            }
            catch (System.Exception) {
                throw;
            }

            return 0;

        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL2006Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    public class SQL_SEL2006Parameters {

	private int TAIKAINO_;
	
	private int CATEGORYNO_;

	public int TAIKAINO {
	    set { TAIKAINO_ = value; }
	    get { return TAIKAINO_; }
	}
	
	public int CATEGORYNO {
	    set { CATEGORYNO_ = value; }
	    get { return CATEGORYNO_; }
	}
    }
}
