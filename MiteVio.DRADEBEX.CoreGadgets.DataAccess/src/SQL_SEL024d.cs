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
    public class SQL_SEL024d : QueryEvaluator, IEnumerable<SQL_SEL024dUnit>
    {
        private SQL_SEL024dUnit[] itemsField;

        private SQL_SEL024dParameters parameters;
        protected DataSet resultSet;

        [XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL024dUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        public override string Id { get { return "SQL_SEL024d"; } }
        public override string Query { get { return @"SELECT COUNT(*) AS COUNT FROM TBL_SANKAKYOGI WHERE TAIKAINO = @TAIKAINO AND KYOGINO IN (SELECT KYOGINO FROM TBL_KYOGI WHERE TAIKAINO = @TAIKAINO)"; } }
        public SQL_SEL024dParameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }
        public DataSet ResultSet { get { return resultSet; } }
        public SQL_SEL024dUnit this[int index] { get { return Items[index]; } }
        IEnumerator<SQL_SEL024dUnit> IEnumerable<SQL_SEL024dUnit>.GetEnumerator() { foreach (SQL_SEL024dUnit item in Items) yield return item; }
        IEnumerator IEnumerable.GetEnumerator() { return ((IEnumerable<SQL_SEL024dUnit>)this).GetEnumerator(); }
        public SQL_SEL024d( SQL_SEL024dParameters parameters)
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
                dataAdapter.Fill(resultSet);
                List<SQL_SEL024dUnit> items = new List<SQL_SEL024dUnit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow dataRow in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL024dUnit unit = new SQL_SEL024dUnit();
                        items.Add(unit);
                        unit.COUNT  = ConvertToInt32(dataRow["COUNT"]);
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL024dUnit {
        private int cOUNTField;

        private bool cOUNTFieldSpecified;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int COUNT {
            get {
                return this.cOUNTField;
            }
            set {
                this.cOUNTField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool COUNTSpecified {
            get {
                return this.cOUNTFieldSpecified;
            }
            set {
                this.cOUNTFieldSpecified = value;
            }
        }
    }
}
