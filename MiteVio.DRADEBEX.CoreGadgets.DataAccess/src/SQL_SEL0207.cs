namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Data;
    using System.Data.SqlClient;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0207 : QueryEvaluator, IEnumerable<SQL_SEL0207Unit> {
        
        
        private SQL_SEL0207Unit[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0207Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id
        {
            get { return "SQL_SEL0207"; }
        }

        public override string Query
        {
            get
            {
                return @"SELECT KS.KYOGISYANO, KS.NUMBER1, KS.NUMBER2, KS.KYOGISYAMEI, KS.KYOGISYAKANA, KS.SYOZOKUMEI, KS.KOJINSYOZOKUTIMEI, KS.SEIBETU, KS.GAKUNEN, KS.SEINEN, SK.KYOGIMEI, SK.KIROKU, SK.KIROKUKUBUN, SK.KIROKUFLG FROM (SELECT KS.TAIKAINO, KS.KYOGISYANO, KS.NUMBER1, KS.NUMBER2, KS.KYOGISYAMEI, KS.KYOGISYAKANA, KS.KOJINSYOZOKUTIMEI, S.SYOZOKUMEI, KS.SEIBETU, KS.GAKUNEN, KS.SEINEN FROM TBL_KYOGISYA AS KS, TBL_SYOZOKU AS S WHERE KS.TAIKAINO = @TAIKAINO AND KS.TAIKAINO = S.TAIKAINO AND KS.SYOZOKUNO1 = S.SYOZOKUNO AND (KS.KYOGISYAFLG = 0 OR KS.KYOGISYAFLG IS NULL) AND S.SYOZOKUNO = @SYOZOKUNO UNION SELECT KS.TAIKAINO, KS.KYOGISYANO, KS.NUMBER1, KS.NUMBER2, KS.KYOGISYAMEI, KS.KYOGISYAKANA, KS.KOJINSYOZOKUTIMEI, S.SYOZOKUMEI, KS.SEIBETU, KS.GAKUNEN, KS.SEINEN FROM TBL_KYOGISYA AS KS, TBL_SYOZOKU AS S WHERE KS.TAIKAINO = @TAIKAINO AND KS.TAIKAINO = S.TAIKAINO AND KS.SYOZOKUNO2 = S.SYOZOKUNO AND (KS.KYOGISYAFLG = 0 OR KS.KYOGISYAFLG IS NULL) AND S.SYOZOKUNO = @SYOZOKUNO ) AS KS LEFT OUTER JOIN (SELECT WK.TAIKAINO, WK.KYOGINO, WK.KYOGIMEI, WSK.KYOGISYANO, WSK.KIROKU, WSK.OPENFLG, SM.KIROKUKUBUN, WSK.KIROKUFLG FROM TBL_SANKAKYOGI AS WSK, TBL_KYOGI AS WK, TBL_SYUMOKU_MASTER AS SM WHERE WK.TAIKAINO = @TAIKAINO AND WSK.TAIKAINO = WK.TAIKAINO AND WSK.KYOGINO = WK.KYOGINO AND WK.SYUMOKUNO = SM.SYUMOKUNO AND WK.GATTAIFLG <> 2 ) AS SK ON KS.KYOGISYANO = SK.KYOGISYANO ORDER BY KS.NUMBER1, KS.NUMBER2, KS.KYOGISYANO";
            }

        }

        private SQL_SEL0207Parameters parameters;

        public SQL_SEL0207Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        protected DataSet resultSet;

        public DataSet ResultSet
        {
            get { return resultSet; }
        }

        public SQL_SEL0207Unit this[int index]
        {
            get { return this.Items[index]; }
        }

        #region Implementation of IEnumerable<SQL_SEL0207Unit>

        IEnumerator<SQL_SEL0207Unit> IEnumerable<SQL_SEL0207Unit>.GetEnumerator()
        {
            foreach(SQL_SEL0207Unit unit in this.Items)
            {
                yield return unit;
            }
        }

        #endregion

        #region Implementation of IEnumerable

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0207Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL0207(SQL_SEL0207Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            int result = 0;
            try
            {
                SqlDataAdapter a = new SqlDataAdapter(Query, Connection);
                SqlCommand command = a.SelectCommand;
                command.Transaction = Transaction;
                SqlParameterCollection parms = command.Parameters;
                parms.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                parms.Add("@SYOZOKUNO", SqlDbType.Int).Value = parameters.SYOZOKUNO;
                a.Fill(resultSet);
                List<SQL_SEL0207Unit> units = new List<SQL_SEL0207Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0207Unit unit = new SQL_SEL0207Unit();
                        units.Add(unit);
                        unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        unit.NUMBER1 = ConvertToString(row["NUMBER1"]);
                        unit.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
                        unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        unit.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                        unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        unit.SEIBETU = ConvertToInt32(row["SEIBETU"]);
                        unit.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                        unit.SEINEN = ConvertToString(row["SEINEN"]);
                        unit.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
                        unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        unit.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
                        unit.KIROKUFLG = ConvertToInt32(row["KIROKUFLG"]);
                    }
                    Items = units.ToArray();
                }
                result = 0;
            }
            catch (Exception)
            {
                throw;
            }
            return result;
        }
    }
}
