namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    public class SQL_SEL1115Parameters
    {
        private int TAIKAINO_;
        public int TAIKAINO
        {
            set { TAIKAINO_ = value; }
            get { return TAIKAINO_; }
        }
        
        private int KYOGINO_;
        public int KYOGINO
        {
            set { KYOGINO_ = value; }
            get { return KYOGINO_; }
        }
        
        private int SUBNO_;
        public int SUBNO
        {
            set { SUBNO_ = value; }
            get { return SUBNO_; }
        }
        
        private int ROUNDNO_;
        public int ROUNDNO
        {
            set { ROUNDNO_ = value; }
            get { return ROUNDNO_; }
        }
        
        private int? SYUKKETU_;
        public int? SYUKKETU
        {
            set { SYUKKETU_ = value; }
            get { return SYUKKETU_; }
        }
        
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL1115 : MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1115Unit>
    {
        public override string Id
        {
            get { return "SQL_SEL1115"; }
        }
        
        public override string Query
        {
            get
            {
                return "SELECT " +
                "   G.TAIKAINO, " +
                "   KYOGINO, " +
                "   SENSYUNO, " +
                "   JYUNI, " +
                "   KIROKU, " +
                "   KAZE, " +
                "   KUMI, " +
                "   LANE, " +
                "   PREJYUNI, " +
                "   RCOMMENT, " +
                "   SYUKKETU, " +
                "   OPENFLG, " +
                "   SYOZOKUNO1 , " +
                "   SYOZOKUNO2, " +
                "   NUMBER1, " +
                "   NUMBER2, " +
                "   KYOGISYAMEI, " +
                "   KYOGISYAKANA, " +
                "   GAKUNEN, " +
                "   SEINEN, " +
                "   KOJINSYOZOKUTIMEI, " +
                "   SYOZOKUMEI " +
                "FROM (" +
                "   SELECT " +
                "       E.TAIKAINO, " +
                "       KYOGINO, " +
                "       SENSYUNO, " +
                "       JYUNI, " +
                "       KIROKU, " +
                "       KAZE, " +
                "       KUMI, " +
                "       LANE,  " +
                "       PREJYUNI, " +
                "       RCOMMENT, " +
                "       SYUKKETU, " +
                "       OPENFLG, " +
                "       SYOZOKUNO1, " +
                "       SYOZOKUNO2, " +
                "       NUMBER1, " +
                "       NUMBER2, " +
                "       KYOGISYAMEI, " +
                "       KYOGISYAKANA, " +
                "       GAKUNEN, " +
                "       SEINEN, " +
                "       KOJINSYOZOKUTIMEI " +
                "   FROM (" +
                "       SELECT " +
                "           C.TAIKAINO, " +
                "           C.KYOGINO, " +
                "           SENSYUNO, " +
                "           JYUNI, " +
                "           C.KIROKU, " +
                "           KAZE, " +
                "           KUMI, " +
                "           LANE, " +
                "           PREJYUNI, " +
                "           RCOMMENT, " +
                "           SYUKKETU, " +
                "           OPENFLG " +
                "       FROM (" +
                "           SELECT " +
                "               A.TAIKAINO, " +
                "               A.KYOGINO, " +
                "               SENSYUNO, " +
                "               JYUNI, " +
                "               KIROKU, " +
                "               KAZE, " +
                "               KUMI, " +
                "               A.LANE, " +
                "               PREJYUNI, " +
                "               RCOMMENT, " +
                "               SYUKKETU " +
                "           FROM " +
                "               TBL_TIMERACE AS A " +
                "           LEFT OUTER JOIN " +
                "               TBL_LANE AS B " +
                "           ON SENSYUNO = KYOGISYANO AND KUMI = KUMINO  AND A.TAIKAINO = B.TAIKAINO AND A.KYOGINO = B.KYOGINO AND A.LANE = B.LANE " +
                "           WHERE " +
                "               A.TAIKAINO=@TAIKAINO " +
                "           AND " +
                "               A.KYOGINO=@KYOGINO " +
                "           AND " +
                "               SUBNO=@SUBNO " +
                "           AND " +
                "               ROUNDNO=@ROUNDNO) " +
                "       AS C " +
                "       LEFT OUTER JOIN TBL_SANKAKYOGI  " +
                "       AS D ON C.TAIKAINO = D.TAIKAINO AND C.KYOGINO = D.KYOGINO AND SENSYUNO = KYOGISYANO) " +
                "   AS E " +
                "   LEFT OUTER JOIN TBL_KYOGISYA " +
                "   AS F ON E.TAIKAINO = F.TAIKAINO AND SENSYUNO = KYOGISYANO) " +
                "AS G " +
                "LEFT OUTER JOIN TBL_SYOZOKU AS H ON G.TAIKAINO = H.TAIKAINO AND G.SYOZOKUNO1 = H.SYOZOKUNO " +

                "WHERE (SYUKKETU=@SYUKKETU OR (SYUKKETU IS NULL AND @SYUKKETU IS NULL)) ORDER BY SENSYUNO";
            }
        }
        
        private SQL_SEL1115Parameters parameters;
        public SQL_SEL1115Parameters Parameters
        {
            set { parameters = value; }
            get { return parameters; }
        }
        
        protected System.Data.DataSet resultSet;
        public System.Data.DataSet ResultSet
        {
            get { return resultSet; }
        }
        
        public SQL_SEL1115(SQL_SEL1115Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new System.Data.DataSet();
            try
            {
                SqlDataAdapter sda = new SqlDataAdapter(Query, Connection);
                SqlCommand cmd = sda.SelectCommand;
                cmd.Transaction = Transaction;
                SqlParameterCollection parameters = cmd.Parameters;
                
                parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                parameters.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
                if(this.parameters.SYUKKETU.HasValue) parameters.Add("@SYUKKETU", SqlDbType.Int).Value = this.parameters.SYUKKETU;
                else parameters.Add("@SYUKKETU", SqlDbType.Int).Value = System.DBNull.Value;
                sda.Fill(resultSet);
                
                List<SQL_SEL1115Unit> result = new List<SQL_SEL1115Unit>();
                
                if(resultSet.Tables.Count > 0)
                {
                    foreach(DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL1115Unit unit = new SQL_SEL1115Unit();
                        result.Add(unit);
                        unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        unit.SENSYUNO = ConvertToInt32(row["SENSYUNO"]);
                        unit.JYUNI = ConvertToInt32(row["JYUNI"]);
                        unit.KIROKU = ConvertToString(row["KIROKU"]);
                        unit.KAZE = ConvertToString(row["KAZE"]);
                        unit.KUMI = ConvertToInt32(row["KUMI"]);
                        unit.LANE = ConvertToInt32(row["LANE"]);
                        unit.PREJYUNI = ConvertToInt32(row["PREJYUNI"]);
                        unit.RCOMMENT = ConvertToString(row["RCOMMENT"]);
                        unit.SYUKKETU = ConvertToInt32(row["SYUKKETU"]);
                        unit.OPENFLG = ConvertToInt32(row["OPENFLG"]);
                        unit.SYOZOKUNO1 = ConvertToInt32(row["SYOZOKUNO1"]);
                        unit.SYOZOKUNO2 = ConvertToInt32(row["SYOZOKUNO2"]);
                        unit.NUMBER1 = ConvertToString(row["NUMBER1"]);
                        unit.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
                        unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        unit.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                        unit.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                        unit.SEINEN = ConvertToString(row["SEINEN"]);
                        unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        
                    }
 
                    Items = result.ToArray();
                }
            }
            catch (System.Exception)
            {
            throw;
            }

            return 0;
        }
        
        private SQL_SEL1115Unit[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1115Unit[] Items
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
        
        public SQL_SEL1115Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }
        
        #region IEnumerable<SQL_SEL1115Unit> Members

        System.Collections.Generic.IEnumerator<SQL_SEL1115Unit> System.Collections.Generic.IEnumerable<SQL_SEL1115Unit>.GetEnumerator()
        {
            foreach (var unit in Items)
                yield return unit;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return (this as System.Collections.Generic.IEnumerable<SQL_SEL1115Unit>).GetEnumerator();
        }

        #endregion
    }
}
