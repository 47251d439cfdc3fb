using System.Xml.Serialization;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SEL1016 : QueryEvaluator, IEnumerable<SQL_SEL1016Unit>
    {
        private SQL_SEL1016Unit[] itemsField;
        private SQL_SEL1016Parameters parameters;
        protected System.Data.DataSet resultSet = null;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1016Unit[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        public override string Id
        {
            get { return "SQL_SEL1016"; }
        }

        public override string Query
        {
            get { return "SELECT A.JYUNI,C.SYOZOKUMEI,C.SYOZOKUKANA,C.SYOZOKUNO,COUNT(A.JYUNI) AS CNT,D.SYOZOKUTIMEI FROM TBL_KONSEI_SYUKEI AS A LEFT JOIN TBL_KYOGISYA AS B ON B.TAIKAINO = A.TAIKAINO AND A.KYOGISYANO = B.KYOGISYANO LEFT JOIN TBL_SYOZOKU AS C ON C.TAIKAINO = B.TAIKAINO AND B.SYOZOKUNO1 = C.SYOZOKUNO LEFT JOIN TBL_SYOZOKUTI AS D ON C.SYOZOKUTINO = D.SYOZOKUTINO WHERE 0 < A.JYUNI AND A.JYUNI <= @JYUNI AND A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO GROUP BY A.JYUNI,C.SYOZOKUMEI,C.SYOZOKUKANA,C.SYOZOKUNO,D.SYOZOKUTIMEI ORDER BY A.JYUNI,C.SYOZOKUNO"; }
        }

        public SQL_SEL1016Parameters Parameters
        {
            get
            {
                return this.parameters;
            }
            set
            {
                parameters = value;
            }
        }

        public System.Data.DataSet ResultSet
        {
            get
            {
                return resultSet;
            }
        }

        public SQL_SEL1016Unit this[int index]
        {
            get
            { return this.Items[index]; }
        }


        #region IEnumerable<SQL_SEL1016Unit> Members

        IEnumerator<SQL_SEL1016Unit> IEnumerable<SQL_SEL1016Unit>.GetEnumerator()
        {
            foreach (var item in this.Items)
                yield return item;
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL1016Unit>)this).GetEnumerator();
        }
        #endregion


        public SQL_SEL1016(SQL_SEL1016Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                resultSet = new DataSet();
                {
                    SqlDataAdapter sqlAdapter = new SqlDataAdapter(this.Query, Connection);
                    SqlCommand sqlCommand = sqlAdapter.SelectCommand;
                    sqlCommand.Transaction = Transaction;
                    SqlParameterCollection sqlParameters = sqlCommand.Parameters;

                    if (parameters.JYUNI.HasValue)
                    {
                        sqlParameters.Add("@JYUNI", System.Data.SqlDbType.Int).Value = parameters.JYUNI;
                    }
                    else
                    {
                        sqlParameters.Add("@JYUNI", System.Data.SqlDbType.Int).Value = DBNull.Value;
                    }
                    sqlParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                    sqlParameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;

                    sqlAdapter.Fill(resultSet);

                    List<SQL_SEL1016Unit> resultList = new List<SQL_SEL1016Unit>();
                    if (this.resultSet.Tables.Count > 0)
                    {
                        foreach (DataRow row in resultSet.Tables[0].Rows)
                        {
                            SQL_SEL1016Unit unit = new SQL_SEL1016Unit();
                            resultList.Add(unit);
                          
                            unit.JYUNI = QueryEvaluator.ConvertToInt32(row["JYUNI"]);
                            unit.SYOZOKUMEI = QueryEvaluator.ConvertToString(row["SYOZOKUMEI"]);
                            unit.SYOZOKUKANA = QueryEvaluator.ConvertToString(row["SYOZOKUKANA"]);
                            unit.SYOZOKUNO = QueryEvaluator.ConvertToInt32(row["SYOZOKUNO"]);
                            unit.CNT = QueryEvaluator.ConvertToInt32(row["CNT"]);
                            unit.SYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["SYOZOKUTIMEI"]);

                        }

                        this.Items = resultList.ToArray();
                    }
                }
                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
