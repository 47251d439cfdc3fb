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
    public class SQL_SEL0615 : QueryEvaluator, IEnumerable<SQL_SEL0615Unit>
    {
        private SQL_SEL0615Parameters parameters;
        protected System.Data.DataSet resultSet;
        private SQL_SEL0615Unit[] itemsField;

        public override string Id
        {
            get {
                return "SQL_SEL0615";
            }
        }

        public override string Query
        {
            get {
                #region Query String
                return "" +
                    "SELECT                                             " + 
                    "    LA.LANE,                                       " + 
                    "    LA.KYOGISYANO,                                 " + 
                    "    LA.SYUKKETU,                                   " + 
                    "    RS.KIROKU,                                     " + 
                    "    RS.EXTEND1,                                    " + 
                    "    RS.EXTEND2,                                    " + 
                    "    RS.EXTEND3,                                    " + 
                    "    KS.NUMBER1,                                    " + 
                    "    KS.NUMBER2,                                    " + 
                    "    KS.SEINEN,                                     " + 
                    "    KS.GAKUNEN,                                    " + 
                    "    KS.KYOGISYAMEI,                                " + 
                    "    KS.KYOGISYAKANA,                               " + 
                    "    KS.KOJINSYOZOKUTIMEI,                          " + 
                    "    SK.OPENFLG,                                    " + 
                    "    S.SYOZOKUNO,                                   " + 
                    "    S.SYOZOKUMEI,                                  " + 
                    "    ST.SYOZOKUTINO,                                " + 
                    "    ST.SYOZOKUTIMEI                                " + 
                    "FROM                                               " + 
                    "(                                                  " + 
                    "    SELECT                                         " + 
                    "        LANE,                                      " + 
                    "        SYUKKETU,                                  " + 
                    "        KYOGISYANO                                 " + 
                    "    FROM                                           " + 
                    "        TBL_LANE                                   " + 
                    "    WHERE                                          " + 
                    "        TAIKAINO = @TAIKAINO AND                   " + 
                    "        KYOGINO = @KYOGINO AND                     " + 
                    "        SUBNO = @SUBNO AND                         " + 
                    "        ROUNDNO = @ROUNDNO AND                     " + 
                    "        KUMINO = @KUMINO                           " + 
                    ") AS LA LEFT OUTER JOIN                            " + 
                    "(                                                  " + 
                    "    SELECT                                         " + 
                    "        LANE,                                      " + 
                    "        SIGINO,                                    " + 
                    "        KIROKU,                                    " + 
                    "        EXTEND1,                                   " + 
                    "        EXTEND2,                                   " + 
                    "        EXTEND3                                    " + 
                    "    FROM                                           " + 
                    "        TBL_RESULT_SIGI                            " + 
                    "    WHERE                                          " + 
                    "        TAIKAINO = @TAIKAINO AND                   " + 
                    "        KYOGINO = @KYOGINO AND                     " + 
                    "        SUBNO = @SUBNO AND                         " + 
                    "        ROUNDNO = @ROUNDNO AND                     " + 
                    "        KUMINO = @KUMINO AND                       " + 
                    "        SIGINO = @SIGINO                           " + 
                    ") AS RS ON LA.LANE = RS.LANE,                      " + 
                    "TBL_KYOGISYA AS KS,                                " + 
                    "TBL_SANKAKYOGI AS SK,                              " + 
                    "TBL_SYOZOKU AS S,                                  " + 
                    "TBL_SYOZOKUTI AS ST                                " + 
                    "WHERE                                              " + 
                    "    KS.TAIKAINO = @TAIKAINO AND                    " + 
                    "    KS.KYOGISYANO = LA.KYOGISYANO AND              " + 
                    "    KS.TAIKAINO = S.TAIKAINO AND                   " + 
                    "    KS.SYOZOKUNO1 = S.SYOZOKUNO AND                 " + 
                    "    KS.TAIKAINO = SK.TAIKAINO AND                  " + 
                    "    KS.KYOGISYANO = SK.KYOGISYANO AND              " + 
                    "    SK.KYOGINO = @KYOGINO AND                      " + 
                    "    S.SYOZOKUTINO = ST.SYOZOKUTINO                 " + 
                    "";
                #endregion
            }
        }

        public SQL_SEL0615Parameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }

        public DataSet ResultSet {
            get { return resultSet; }
        }

        public SQL_SEL0615Unit this[int index] {
            get {
                return (Items[index]);
            }
        }

        #region IEnumerable

        IEnumerator<SQL_SEL0615Unit> IEnumerable<SQL_SEL0615Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0615Unit unit in Items)
            {
                yield return unit;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0615Unit>)(this)).GetEnumerator();
        }

        #endregion

        public SQL_SEL0615(SQL_SEL0615Parameters parameters)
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
                    parameters.Add("@SIGINO", SqlDbType.Int).Value = this.parameters.SIGINO;

                    sda.Fill(resultSet);

                    List<SQL_SEL0615Unit> list = new List<SQL_SEL0615Unit>();

                    if (resultSet.Tables.Count > 0) {
                        foreach (DataRow row in resultSet.Tables[0].Rows) {
                            SQL_SEL0615Unit u = new SQL_SEL0615Unit();
                            list.Add (u);
                            u.LANE = ConvertToInt32(row["LANE"]);
                            u.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                            u.SYUKKETU = ConvertToInt32(row["SYUKKETU"]);
                            u.KIROKU = ConvertToDecimal(row["KIROKU"]);
                            u.EXTEND1 = ConvertToString(row["EXTEND1"]);
                            u.EXTEND2 = ConvertToString(row["EXTEND2"]);
                            u.EXTEND3 = ConvertToString(row["EXTEND3"]);
                            u.NUMBER1 = ConvertToString(row["NUMBER1"]);
                            u.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
                            u.SEINEN = ConvertToString(row["SEINEN"]);
                            u.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                            u.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                            u.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                            u.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                            u.OPENFLG = ConvertToInt32(row["OPENFLG"]);
                            u.SYOZOKUNO = ConvertToInt32(row["SYOZOKUNO"]);
                            u.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                            u.SYOZOKUTINO = ConvertToInt32(row["SYOZOKUTINO"]);
                            u.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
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
        public SQL_SEL0615Unit[] Items
        {
            get {
                return itemsField;
            }
            set {
                itemsField = value;
            }
        }
    }

    public class SQL_SEL0615Parameters
    {
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;
        private int SIGINO_;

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
        public int SIGINO
        {
            get { return SIGINO_; }
            set { SIGINO_ = value; }
        }
    }
}
