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
    public class SQL_SEL060b : QueryEvaluator, IEnumerable<SQL_SEL060bUnit>
    {
        private SQL_SEL060bParameters parameters;
        protected System.Data.DataSet resultSet;
        private SQL_SEL060bUnit[] itemsField;

        public override string Id
        {
            get {
                return "SQL_SEL060b";
            }
        }

        public override string Query
        {
            get {
                #region Query String
                return "" +
                    "SELECT                     " + 
                    "    FURYOKU                " + 
                    "FROM                       " + 
                    "    TBL_FURYOKU            " + 
                    "WHERE                      " + 
                    "    TAIKAINO = @TAIKAINO AND " + 
                    "    KYOGINO = @KYOGINO  AND " + 
                    "    SUBNO = @SUBNO      AND " + 
                    "    ROUNDNO = @ROUNDNO  AND " + 
                    "    KUMINO = @KUMINO        ";
                #endregion
            }
        }

        public SQL_SEL060bParameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }

        public DataSet ResultSet {
            get { return resultSet; }
        }

        public SQL_SEL060bUnit this[int index] {
            get {
                return (Items[index]);
            }
        }

        #region IEnumerable

        IEnumerator<SQL_SEL060bUnit> IEnumerable<SQL_SEL060bUnit>.GetEnumerator()
        {
            foreach (SQL_SEL060bUnit unit in Items)
            {
                yield return unit;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL060bUnit>)(this)).GetEnumerator();
        }

        #endregion

        public SQL_SEL060b(SQL_SEL060bParameters parameters)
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

                    sda.Fill(resultSet);

                    List<SQL_SEL060bUnit> list = new List<SQL_SEL060bUnit>();

                    if (resultSet.Tables.Count > 0) {
                        foreach (DataRow row in resultSet.Tables[0].Rows) {
                            SQL_SEL060bUnit u = new SQL_SEL060bUnit();
                            list.Add (u);
                            u.FURYOKU = ConvertToString(row["FURYOKU"]);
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
        public SQL_SEL060bUnit[] Items
        {
            get {
                return itemsField;
            }
            set {
                itemsField = value;
            }
        }
    }

    public class SQL_SEL060bParameters
    {
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;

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
    }
}
