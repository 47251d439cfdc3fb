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
    public partial class SQL_SEL2009 : QueryEvaluator, IEnumerable<SQL_SEL2009Unit> {
        
        private SQL_SEL2009Parameters parameters;
        
        protected DataSet resultSet;        
        private SQL_SEL2009Unit[] itemsField;

        public override string Id {
            get {
                return "SQL_SEL2009";
            }
        }
        
        public override string Query {
            get {
                return "SELECT JIKOKU, TENKI, KION, SITUDO, FUSOKU, FUKO, KIATU, BASYO "
                    + "FROM TBL_RSYUKEI_CONDITION "
                    + "WHERE TAIKAINO = @TAIKAINO "
                    + "AND CATEGORYNO = @CATEGORYNO";
            }
        }


        public SQL_SEL2009Parameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }


        public DataSet ResultSet {
            get { return resultSet; }
        }

        public SQL_SEL2009Unit this[int index] {
            get { return Items[index]; }
        }

        IEnumerator<SQL_SEL2009Unit> IEnumerable<SQL_SEL2009Unit>.GetEnumerator() {
            foreach (SQL_SEL2009Unit unit in Items) {
                yield return unit;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL2009Unit>)(this)).GetEnumerator();
        }

        public SQL_SEL2009(SQL_SEL2009Parameters parameters) {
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

                List<SQL_SEL2009Unit> resultList = new List<SQL_SEL2009Unit>();

                if(resultSet.Tables.Count > 0) {

                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL2009Unit unit = new SQL_SEL2009Unit();
                        resultList.Add(unit);
			unit.JIKOKU = ConvertToString(row["JIKOKU"]);
			unit.TENKI = ConvertToString(row["TENKI"]);
			unit.KION = ConvertToString(row["KION"]);
			unit.SITUDO = ConvertToString(row["SITUDO"]);
			unit.FUSOKU = ConvertToString(row["FUSOKU"]);
			unit.FUKO = ConvertToString(row["FUKO"]);
			unit.KIATU = ConvertToString(row["KIATU"]);
			unit.BASYO = ConvertToString(row["BASYO"]);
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
        public SQL_SEL2009Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    public class SQL_SEL2009Parameters {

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
