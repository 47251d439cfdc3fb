namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SELb806 : QueryEvaluator, IEnumerable<SQL_SELb806Unit>
    {
        #region Static overrides

        public override string Id
        {
            get { return "SQL_SELb806"; }
        }

        public override string Query
        {
            get {
                return "SELECT SNK.KYOGINO, SELKG.KYOGIMEI, SNK.KYOGISYANO, KGY.KYOGISYAMEI, SZ.SYOZOKUMEI "
                    + "FROM TBL_SANKAKYOGI AS SNK LEFT JOIN TBL_KYOGISYA AS KGY ON KGY.TAIKAINO = SNK.TAIKAINO AND KGY.KYOGISYANO = SNK.KYOGISYANO LEFT JOIN TBL_SYOZOKU AS SZ ON SZ.TAIKAINO = KGY.TAIKAINO AND SZ.SYOZOKUNO = KGY.SYOZOKUNO1"
                    + ", (SELECT KG.KYOGINO, KG.KYOGIMEI FROM TBL_KYOGI AS KG, (SELECT SM.SYUMOKUNO FROM TBL_SYUMOKU_MASTER AS SM WHERE SM.SYUMOKUKUBUN = 8) AS SELSM WHERE KG.TAIKAINO = @TAIKAINO AND KG.SYUMOKUNO = SELSM.SYUMOKUNO) AS SELKG "
                    + "WHERE SNK.TAIKAINO = @TAIKAINO AND SNK.KYOGINO = SELKG.KYOGINO "
                    + "ORDER BY SNK.KYOGINO, KGY.KYOGISYANO";
            }
        }

        #endregion

        #region Static attributes

        private SQL_SELb806Unit[] itemsField;

        protected DataSet resultSet;

        private SQL_SELb806Parameters parameters;

        #endregion

        #region Static properties

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb806Unit[] Items
        {
            get { return this.itemsField; }
            set { this.itemsField = value; }
        }

        #endregion

        #region Parameters

        public SQL_SELb806Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        #endregion

        #region Execution related

        public DataSet ResultSet { get { return resultSet; } }

        public override int ExecuteQuery()
        {
            this.resultSet = new DataSet();

            try
            {
                SqlDataAdapter da = new SqlDataAdapter(this.Query, this.Connection);
                da.SelectCommand.Transaction = this.Transaction;

                SqlParameterCollection pc = da.SelectCommand.Parameters;
                pc.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;

                da.Fill(this.resultSet);

                List<SQL_SELb806Unit> lst = new List<SQL_SELb806Unit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (DataRow dr in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SELb806Unit unit = new SQL_SELb806Unit();
                        lst.Add(unit);

                        unit.KYOGINO = ConvertToInt32(dr["KYOGINO"]);
                        unit.KYOGIMEI = ConvertToString(dr["KYOGIMEI"]);
                        unit.KYOGISYANO = ConvertToInt32(dr["KYOGISYANO"]);
                        unit.KYOGISYAMEI = ConvertToString(dr["KYOGISYAMEI"]);
                        unit.SYOZOKUMEI = ConvertToString(dr["SYOZOKUMEI"]);
                    }

                    this.Items = lst.ToArray();
                }


                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public SQL_SELb806Unit this[int index]
        {
            get { return this.Items[index]; }
        }

        // Implement the interface IEnumerable, which implies implementing
        //   both the generic version of GetEnumerator and
        //   the nongeneric version, which has no parameters.

        IEnumerator<SQL_SELb806Unit> IEnumerable<SQL_SELb806Unit>.GetEnumerator()
        {
            foreach (SQL_SELb806Unit unit in this.Items)
                yield return unit;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELb806Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SELb806(SQL_SELb806Parameters parameters)
        {
            this.parameters = parameters;
        }

    }
}
