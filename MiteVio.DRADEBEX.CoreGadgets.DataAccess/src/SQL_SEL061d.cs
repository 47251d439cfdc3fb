namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Data;
    using System.Collections.Generic;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL061d : QueryEvaluator, System.Collections.Generic.IEnumerable <SQL_SEL061dUnit> {

        private SQL_SEL061dParameters parameters;
        protected DataSet resultSet;

        public override string Id {
            get {
                return "SQL_SEL061d";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT TORG.LANE, TORG.KYOGISYANO, TKG.SYUKKETU, TKG.TEAMNO, TKG.TEAMMEI, TKG.TEAMKANA, TK.SYOZOKUNO1, TK.NUMBER1, TK.NUMBER2, TK.KYOGISYAMEI, TK.KYOGISYAKANA, TK.SEIBETU, TK.GAKUNEN, TK.SEINEN, TK.KOJINSYOZOKUTIMEI, TS.SYOZOKUMEI,TS.SYOZOKUKANA, TST.SYOZOKUTIMEI, TRSG.SIGINO, TRSG.KIROKU, TRSG.EXTEND1, TRSG.EXTEND2, TRSG2.SIGINO AS KAISISIGINO, TRSG2.KIROKU AS KAISIKIROKU, TSK.OPENFLG "+
        "FROM  " +
        "(SELECT TOR.LANE, TOR.SOUJUN, TOR.KYOGISYANO  " +
        "FROM TBL_ORDER as TOR  " +
        "WHERE TOR.TAIKAINO = @TAIKAINO  " +
        "AND TOR.KYOGINO = @KYOGINO  " +
        "AND TOR.SUBNO = @SUBNO  " +
        "AND TOR.ROUNDNO = @ROUNDNO  " +
        "AND TOR.KUMINO = @KUMINO  " +
        "AND TOR.SOUJUN = @SOUJUN  " +
        ") AS TORG  " +
        "LEFT OUTER JOIN  " +
        "(SELECT TRS.LANE, TRS.SIGINO, TRS.KIROKU, TRS.EXTEND1, TRS.EXTEND2  " +
        "FROM TBL_RESULT_SIGI AS TRS  " +
        "WHERE TRS.TAIKAINO = @TAIKAINO  " +
        "AND TRS.KYOGINO = @KYOGINO  " +
        "AND TRS.SUBNO = @SUBNO  " +
        "AND TRS.ROUNDNO = @ROUNDNO  " +
        "AND TRS.KUMINO = @KUMINO  " +
        ") AS TRSG  " +
        "ON TRSG.SIGINO = TORG.SOUJUN* 2 AND TRSG.LANE = TORG.LANE LEFT OUTER JOIN " +
        "(SELECT TRS.LANE, TRS.SIGINO, TRS.KIROKU, TRS.EXTEND1, TRS.EXTEND2  " +
        "FROM TBL_RESULT_SIGI AS TRS  " +
        "WHERE TRS.TAIKAINO = @TAIKAINO  " +
        "AND TRS.KYOGINO = @KYOGINO  " +
        "AND TRS.SUBNO = @SUBNO  " +
        "AND TRS.ROUNDNO = @ROUNDNO  " +
        "AND TRS.KUMINO = @KUMINO  " +
        ") AS TRSG2  " +
        "ON TRSG2.SIGINO = TORG.SOUJUN* 2 -1 AND TRSG2.LANE = TORG.LANE LEFT OUTER JOIN " +
        "(SELECT TL.LANE, TL.KYOGISYANO, TL.SYUKKETU, TK.KYOGISYANO AS TEAMNO, TK.KYOGISYAMEI AS TEAMMEI, TK.KYOGISYAKANA AS TEAMKANA " +
        "FROM TBL_LANE AS TL, TBL_KYOGISYA AS TK " +
        "WHERE TL.TAIKAINO = @TAIKAINO " +
        "AND TL.KYOGINO = @KYOGINO "  +
        "AND TL.SUBNO = @SUBNO  " +
        "AND TL.ROUNDNO = @ROUNDNO  " +
        "AND TL.KUMINO = @KUMINO  " +
        "AND TL.TAIKAINO = TK.TAIKAINO  " +
        "AND TL.KYOGISYANO = TK.KYOGISYANO  " +
        "AND TK.KYOGISYAFLG = 1" +
        ") AS TKG ON TORG.LANE = TKG.LANE, " +
        "TBL_KYOGISYA AS TK, " +
        "TBL_SYOZOKU AS TS, " +
        "TBL_SYOZOKUTI AS TST, " +
        "TBL_SANKAKYOGI AS TSK " +
        "WHERE TK.TAIKAINO = @TAIKAINO " +
        "AND TORG.KYOGISYANO = TK.KYOGISYANO " +
		"AND TK.KYOGISYAFLG = 0 " +
        "AND TS.TAIKAINO = TK.TAIKAINO " +
        "AND TS.SYOZOKUNO = TK.SYOZOKUNO1 " +
        "AND TST.SYOZOKUTINO = TS.SYOZOKUTINO " +
        "AND TK.TAIKAINO = TSK.TAIKAINO " +
        "AND TSK.KYOGINO = @KYOGINO " +
        "AND TSK.KYOGISYANO = TKG.KYOGISYANO";
            }
        }
        public SQL_SEL061dParameters Parameters {
            get {
                return parameters;
            }
            set {
                parameters = value;
            }
        }
        public System.Data.DataSet ResultSet {
            get {
                return resultSet;
            }
        }

        public SQL_SEL061dUnit this[int index] {
            get {
                return this.Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL061dUnit> System.Collections.Generic.IEnumerable<SQL_SEL061dUnit>.GetEnumerator() {
            foreach (SQL_SEL061dUnit elem in Items) {
                yield return elem;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL061dUnit>)(this)).GetEnumerator();
        }

        public SQL_SEL061d(SQL_SEL061dParameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new DataSet();
            try {
                SqlDataAdapter Adapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand cmd = Adapter.SelectCommand;
                cmd.Transaction = this.Transaction;
                SqlParameterCollection spc = cmd.Parameters;
spc.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
spc.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
spc.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
spc.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
spc.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;
spc.Add("@SOUJUN", SqlDbType.Int).Value = this.parameters.SOUJUN;
                Adapter.Fill(resultSet);
                List<SQL_SEL061dUnit> itemArray = new List<SQL_SEL061dUnit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow dataRow in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SEL061dUnit item = new SQL_SEL061dUnit();
                        itemArray.Add(item);
                        item.LANE = ConvertToInt32(dataRow["LANE"]);
                        item.KYOGISYANO = ConvertToInt32(dataRow["KYOGISYANO"]);
                        item.SYUKKETU = ConvertToInt32(dataRow["SYUKKETU"]);
                        item.TEAMNO = ConvertToInt32(dataRow["TEAMNO"]);
                        item.TEAMMEI = ConvertToString(dataRow["TEAMMEI"]);
                        item.TEAMKANA = ConvertToString(dataRow["TEAMKANA"]);
                        item.SYOZOKUNO1 = ConvertToInt32(dataRow["SYOZOKUNO1"]);
                        item.NUMBER1 = ConvertToString(dataRow["NUMBER1"]);
                        item.NUMBER2 = ConvertToInt32(dataRow["NUMBER2"]);
                        item.KYOGISYAMEI = ConvertToString(dataRow["KYOGISYAMEI"]);
                        item.KYOGISYAKANA = ConvertToString(dataRow["KYOGISYAKANA"]);
                        item.SEIBETU = ConvertToInt32(dataRow["SEIBETU"]);
                        item.GAKUNEN = ConvertToString(dataRow["GAKUNEN"]);
                        item.SEINEN = ConvertToString(dataRow["SEINEN"]);
                        item.KOJINSYOZOKUTIMEI = ConvertToString(dataRow["KOJINSYOZOKUTIMEI"]);
                        item.SYOZOKUMEI = ConvertToString(dataRow["SYOZOKUMEI"]);
                        item.SYOZOKUKANA = ConvertToString(dataRow["SYOZOKUKANA"]);
                        item.SYOZOKUTIMEI = ConvertToString(dataRow["SYOZOKUTIMEI"]);
                        item.SIGINO = ConvertToInt32(dataRow["SIGINO"]);
                        item.KIROKU = ConvertToDecimal(dataRow["KIROKU"]);
                        item.EXTEND1 = ConvertToString(dataRow["EXTEND1"]);
                        item.EXTEND2 = ConvertToString(dataRow["EXTEND2"]);
                        item.KAISISIGINO = ConvertToInt32(dataRow["KAISISIGINO"]);
                        item.KAISIKIROKU = ConvertToDecimal(dataRow["KAISIKIROKU"]);
                        item.OPENFLG = ConvertToInt32(dataRow["OPENFLG"]);
                    }
                   this.Items= itemArray.ToArray();
                }
                return 0;
            }
            catch (Exception) {
                throw;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL061dUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
		private SQL_SEL061dUnit[] itemsField;
    }
    
    public class SQL_SEL061dParameters {
		#region フィールド：TAIKAINO
        private int TAIKAINO_;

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
        #endregion フィールド：TAIKAINO
		#region フィールド：KYOGINO
        private int KYOGINO_;

        public int KYOGINO
        {
            get
            {
                return this.KYOGINO_;
            }
            set
            {
                 this.KYOGINO_ = value;
            }
        }
        #endregion フィールド：KYOGINO
		#region フィールド：SUBNO
        private int SUBNO_;

        public int SUBNO
        {
            get
            {
                return this.SUBNO_;
            }
            set
            {
                 this.SUBNO_ = value;
            }
        }
        #endregion フィールド：SUBNO
		#region フィールド：ROUNDNO
        private int ROUNDNO_;

        public int ROUNDNO
        {
            get
            {
                return this.ROUNDNO_;
            }
            set
            {
                 this.ROUNDNO_ = value;
            }
        }
        #endregion フィールド：ROUNDNO
		#region フィールド：KUMINO
        private int KUMINO_;

        public int KUMINO
        {
            get
            {
                return this.KUMINO_;
            }
            set
            {
                 this.KUMINO_ = value;
            }
        }
        #endregion フィールド：KUMINO
		#region フィールド：SOUJUN
        private int SOUJUN_;

        public int SOUJUN
        {
            get
            {
                return this.SOUJUN_;
            }
            set
            {
                 this.SOUJUN_ = value;
            }
        }
        #endregion フィールド：SOUJUN
    }
}
