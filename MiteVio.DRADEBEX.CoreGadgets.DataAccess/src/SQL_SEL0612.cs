using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Resources;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <remarks>
    /// このコードは xsd によって生成されました。
    /// </remarks>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [Serializable()]
    public class SQL_SEL0612 : QueryEvaluator, IEnumerable<SQL_SEL0612Unit>
    {
        private SQL_SEL0612Parameters parameters;
        protected System.Data.DataSet resultSet;
        private SQL_SEL0612Unit[] itemsField;

        public override string Id
        {
            get {
                return "SQL_SEL0612";
            }
        }

        public override string Query
        {
            get {
                #region Query String
                return "" +
                    "SELECT                 " + 
                    "    RES.SIGINO,        " + 
                    "    RES.KIROKU         " + 
                    "FROM                   " + 
                    "    TBL_RESULT_SIGI AS RES    " + 
                    "WHERE                  " + 
                    "    RES.TAIKAINO = @TAIKAINO AND 	" + 
                    "    RES.KYOGINO = @KYOGINO AND 	" + 
                    "    RES.SUBNO = @SUBNO AND 		" + 
                    "    RES.ROUNDNO = @ROUNDNO AND 	" + 
                    "    RES.KUMINO = @KUMINO AND    " + 
                    "    RES.LANE = @LANE            " + 
                    "ORDER BY                           " +
                    "    RES.SIGINO";
                #endregion
            }
        }

        public SQL_SEL0612Parameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }

        public DataSet ResultSet {
            get { return resultSet; }
        }

        public SQL_SEL0612Unit this[int index] {
            get {
                return (Items[index]);
            }
        }

        #region IEnumerable

        IEnumerator<SQL_SEL0612Unit> IEnumerable<SQL_SEL0612Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0612Unit unit in Items)
            {
                yield return unit;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0612Unit>)(this)).GetEnumerator();
        }

        #endregion

        public SQL_SEL0612(SQL_SEL0612Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            try
            {
                SqlDataAdapter sda = new SqlDataAdapter(Query, Connection);
                SqlCommand command = sda.SelectCommand;
                command.Transaction = Transaction;
                SqlParameterCollection parameters = command.Parameters;

                    parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                    parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                    parameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                    parameters.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
                    parameters.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;
                    parameters.Add("@LANE", SqlDbType.Int).Value = this.parameters.LANE;

                    sda.Fill(resultSet);

                    List<SQL_SEL0612Unit> list = new List<SQL_SEL0612Unit>();

                    if (resultSet.Tables.Count > 0) {
                        foreach (DataRow row in resultSet.Tables[0].Rows) {
                            SQL_SEL0612Unit u = new SQL_SEL0612Unit();
                            list.Add (u);
                            u.SIGINO = ConvertToInt32(row["SIGINO"]);
                            u.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        }
                        Items = list.ToArray();
                    }
                
            }
            catch (Exception e)
            {
                throw;
            }

            return 0;
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0612Unit[] Items
        {
            get {
                return itemsField;
            }
            set {
                itemsField = value;
            }
        }
    }

    public class SQL_SEL0612Parameters
    {
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;
        private int LANE_;

        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
        public int KYOGINO
        {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }
        public int SUBNO
        {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }
        public int ROUNDNO
        {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; }
        }
        public int KUMINO
        {
            get { return KUMINO_; }
            set { KUMINO_ = value; }
        }
        public int LANE
        {
            get { return LANE_; }
            set { LANE_ = value; }
        }
    }
}
