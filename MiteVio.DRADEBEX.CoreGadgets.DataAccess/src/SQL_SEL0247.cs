using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    [XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0247 : QueryEvaluator, IEnumerable<SQL_SEL0247Unit>
    {
        private SQL_SEL0247Unit[] itemsField;

        private SQL_SEL0247Parameters parameters;
        protected DataSet resultSet;

        [XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0247Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        public override string Id { get { return "SQL_SEL0247"; } }
        public override string Query { get { return @"SELECT KS.KYOGISYANO, KS.NUMBER1, KS.NUMBER2, KS.KYOGISYAMEI, KS.KYOGISYAKANA, KS.SEIBETU, S.SYOZOKUMEI FROM (SELECT WKS.KYOGISYANO, WKS.NUMBER1, WKS.NUMBER2, WKS.KYOGISYAMEI, WKS.KYOGISYAKANA, WKS.SEIBETU, WKS.SYOZOKUNO1 AS SYOZOKUNO, WS.SYOZOKUMEI, WS.SYOZOKUKANA, WKS.KYOGISYAFLG FROM TBL_KYOGISYA AS WKS , TBL_SYOZOKU AS WS WHERE WS.SYOZOKUNO = WKS.SYOZOKUNO1 AND WKS.TAIKAINO = @TAIKAINO AND WKS.TAIKAINO = WS.TAIKAINO UNION SELECT WKS.KYOGISYANO, WKS.NUMBER1, WKS.NUMBER2, WKS.KYOGISYAMEI, WKS.KYOGISYAKANA, WKS.SEIBETU, WKS.SYOZOKUNO2 AS SYOZOKUNO, WS.SYOZOKUMEI, WS.SYOZOKUKANA,WKS.KYOGISYAFLG FROM TBL_KYOGISYA AS WKS , TBL_SYOZOKU AS WS WHERE WS.SYOZOKUNO = WKS.SYOZOKUNO2 AND WKS.TAIKAINO = @TAIKAINO AND WKS.TAIKAINO = WS.TAIKAINO ) AS KS, TBL_SYOZOKU AS S WHERE (KS.KYOGISYAFLG = 0 OR KS.KYOGISYAFLG IS NULL) AND S.TAIKAINO = @TAIKAINO AND KS.SYOZOKUNO = S.SYOZOKUNO AND KS.NUMBER1 = @NUMBER1 ORDER BY KS.NUMBER1, KS.NUMBER2, KS.KYOGISYANO"; } }
        public SQL_SEL0247Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }
        public DataSet ResultSet { get { return resultSet; } }
        public SQL_SEL0247Unit this[int index] { get { return Items[index]; } }
        IEnumerator<SQL_SEL0247Unit> IEnumerable<SQL_SEL0247Unit>.GetEnumerator() { foreach (SQL_SEL0247Unit item in Items) yield return item; }
        IEnumerator IEnumerable.GetEnumerator() { return ((IEnumerable<SQL_SEL0247Unit>)this).GetEnumerator(); }
        public SQL_SEL0247( SQL_SEL0247Parameters parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// Executa o comando SQL da consulta e preenche o campo resultSet com o resultado da consulta como um DataSet .NET.
        /// Caso a consulta ocasione um erro, esta exceção é repassada para o código chamador que deverá estar preparado para tratar adequadamente a exceção.
        /// </summary>
        public override int ExecuteQuery()
        {
            try
            {
                resultSet = new DataSet();
                SqlDataAdapter dataAdapter = new SqlDataAdapter(Query, Connection);
                SqlCommand cmd = dataAdapter.SelectCommand;
                cmd.Transaction = Transaction;
                SqlParameterCollection parms = cmd.Parameters;
                parms.Add( "@TAIKAINO", SqlDbType.Int ).Value = parameters.TAIKAINO;
                if (parameters.NUMBER1 != null)
                    parms.Add( "@NUMBER1", SqlDbType.VarChar ).Value = parameters.NUMBER1;
                else
                    parms.Add( "@NUMBER1", SqlDbType.VarChar ).Value = DBNull.Value;
                dataAdapter.Fill(resultSet);
                List<SQL_SEL0247Unit> items = new List<SQL_SEL0247Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow dataRow in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0247Unit unit = new SQL_SEL0247Unit();
                        items.Add(unit);
                        unit.KYOGISYANO  = ConvertToInt32(dataRow["KYOGISYANO"]);
                        unit.NUMBER1  = ConvertToString(dataRow["NUMBER1"]);
                        unit.NUMBER2  = ConvertToInt32(dataRow["NUMBER2"]);
                        unit.KYOGISYAMEI  = ConvertToString(dataRow["KYOGISYAMEI"]);
                        unit.KYOGISYAKANA  = ConvertToString(dataRow["KYOGISYAKANA"]);
                        unit.SEIBETU  = ConvertToInt32(dataRow["SEIBETU"]);
                        unit.SYOZOKUMEI  = ConvertToString(dataRow["SYOZOKUMEI"]);
                    }
                    Items = items.ToArray();
                }
                return 0;
            }
            catch (Exception)
            {
                throw;
            }
	    }
    }

    public class SQL_SEL0247Parameters
    {
        private int TAIKAINO_;
        private string NUMBER1_;

        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
        public string NUMBER1
        {
            get { return NUMBER1_; }
            set { NUMBER1_ = value; }
        }
    }
}
