namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Data;

    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb721 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb721Unit>, System.Collections.IEnumerable
    {

        public override string Id
        {
            get
            {
                return "SQL_SELb721";
            }
        }

        public override string Query
        {
            get
            {
                return
                    "SELECT K.KYOGINO " +
                    ", SK.KIROKU " +
                    ", SK.OPENFLG " +
                    ", SK.KIROKUFLG " +
                    ", ISNULL(SKE.PERSONALBESTKIROKU, 0) AS PERSONALBESTKIROKU " +
                    ", ISNULL(SKE.KIROKUFLG_PB, 0) AS KIROKUFLG_PB " +
                    ", ISNULL(SKE.SEASONBESTKIROKU, 0) AS SEASONBESTKIROKU " +
                    ", ISNULL(SKE.KIROKUFLG_SB, 0) AS KIROKUFLG_SB " +
                    ", ISNULL(SKE.EXTEND1, 0) AS EXTEND1 " +
                    ", ISNULL(SKE.EXTEND2, 0) AS EXTEND2 " +
                    ", ISNULL(SKE.EXTEND3, 0) AS EXTEND3 " +
                    ", ISNULL(SKE.EXTEND4, 0) AS EXTEND4 " +
                    ", ISNULL(SKE.EXTEND5, 0) AS EXTEND5 " +
                    ", ISNULL(SKE.EXTEND6, 0) AS EXTEND6 " +
                    ", ISNULL(SKE.EXTEND7, '') AS EXTEND7 " +
                    ", ISNULL(SKE.EXTEND8, '') AS EXTEND8 " +
                    ", ISNULL(SKE.EXTEND9, '') AS EXTEND9 " +
                    "FROM TBL_SANKAKYOGI AS SK " +
                    "INNER JOIN TBL_KYOGI AS K ON SK.TAIKAINO = K.TAIKAINO AND SK.KYOGINO = K.KYOGINO " +
                    "LEFT OUTER JOIN DBO.TBL_SANKAKYOGI_EXTE AS SKE ON SK.TAIKAINO = SKE.TAIKAINO AND SK.KYOGINO = SKE.KYOGINO AND SK.KYOGISYANO = SKE.KYOGISYANO " +
                    "WHERE SK.TAIKAINO = @TAIKAINO " +
                    "AND SK.KYOGISYANO = @KYOGISYANO " +
                    "AND K.GATTAIFLG <> 2;";
            }
        }

        private SQL_SELb721Parameters parameters;
        protected DataSet resultSet;

        public SQL_SELb721Parameters Parameters
        {
            get
            {
                return this.parameters;
            }
            set
            {
                this.parameters = value;
            }
        }

        public DataSet ResultSet
        {
            get
            {
                return this.resultSet;
            }
        }

        private SQL_SELb721Unit[] itemsField;

        public SQL_SELb721Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SELb721Unit> Members

        IEnumerator<SQL_SELb721Unit> IEnumerable<SQL_SELb721Unit>.GetEnumerator()
        {
            foreach (SQL_SELb721Unit item in Items) {
                yield return item;
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELb721Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SELb721(SQL_SELb721Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            this.resultSet = new DataSet();
            SqlDataAdapter dataAdapter;

            SqlCommand mySqlCommand;
            SqlParameterCollection myParams;

            List<SQL_SELb721Unit> items;

            SQL_SELb721Unit unit;

            try {
                dataAdapter = new SqlDataAdapter(Query, Connection);
                mySqlCommand = dataAdapter.SelectCommand;
                mySqlCommand.Transaction = Transaction;
                myParams = mySqlCommand.Parameters;

                myParams.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                myParams.Add("@KYOGISYANO", SqlDbType.Int).Value = this.parameters.KYOGISYANO;

                dataAdapter.Fill(this.resultSet);

                items = new List<SQL_SELb721Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow myRow in this.resultSet.Tables[0].Rows) {
                        unit = new SQL_SELb721Unit();
                        items.Add(unit);

                        unit.KYOGINO = ConvertToInt32(myRow["KYOGINO"]);
                        unit.KIROKU = ConvertToDecimal(myRow["KIROKU"]);
                        unit.OPENFLG = ConvertToInt32(myRow["OPENFLG"]);
                        unit.KIROKUFLG = ConvertToInt32(myRow["KIROKUFLG"]);
                        unit.PERSONALBESTKIROKU = ConvertToDecimal(myRow["PERSONALBESTKIROKU"]);
                        unit.KIROKUFLG_PB = ConvertToInt32(myRow["KIROKUFLG_PB"]);
                        unit.SEASONBESTKIROKU = ConvertToDecimal(myRow["SEASONBESTKIROKU"]);
                        unit.KIROKUFLG_SB = ConvertToInt32(myRow["KIROKUFLG_SB"]);
                        unit.EXTEND1 = ConvertToInt32(myRow["EXTEND1"]);
                        unit.EXTEND2 = ConvertToInt32(myRow["EXTEND2"]);
                        unit.EXTEND3 = ConvertToInt32(myRow["EXTEND3"]);
                        unit.EXTEND4 = ConvertToDecimal(myRow["EXTEND4"]);
                        unit.EXTEND5 = ConvertToDecimal(myRow["EXTEND5"]);
                        unit.EXTEND6 = ConvertToDecimal(myRow["EXTEND6"]);
                        unit.EXTEND7 = ConvertToString(myRow["EXTEND7"]);
                        unit.EXTEND8 = ConvertToString(myRow["EXTEND8"]);
                        unit.EXTEND9 = ConvertToString(myRow["EXTEND9"]);
                    }

                    this.Items = items.ToArray();
                }
            } catch (Exception) {
                throw;
            }

            return 0;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb721Unit[] Items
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
    }

    public class SQL_SELb721Parameters
    {

        private int TAIKAINO_;

        private int KYOGISYANO_;

        public int TAIKAINO
        {
            get
            {
                return this.TAIKAINO_;
            }
            set
            {
                this.TAIKAINO_ = value;
            }
        }

        public int KYOGISYANO
        {
            get
            {
                return this.KYOGISYANO_;
            }
            set
            {
                this.KYOGISYANO_ = value;
            }
        }
    }
}
