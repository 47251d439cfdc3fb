namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Data.SqlClient;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL041f : QueryEvaluator, IEnumerable<SQL_SEL041fUnit>
    {
        
        private SQL_SEL041fParameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SEL041fUnit[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL041fUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SEL041f";
            }
        }
        
        public override string Query {
            get {
                return "SELECT ORD.SOUJUN, TG.TEAMNO, TG.TEAMMEI, TG.TEAMKANA, TK.KYOGISYANO, TK." +
                    "NUMBER1, TK.NUMBER2, TK.KYOGISYAMEI, TK.KYOGISYAKANA FROM TBL_ORDER AS ORD LEFT " +
                    "OUTER JOIN ( " +
                    "SELECT TT.TEAMNO, TT.KYOGISYANO, TK.KYOGISYAMEI AS TEAMMEI, TK.KYOGISYAKANA AS" +
                    " TEAMKANA FROM TBL_TEAM AS TT, TBL_KYOGISYA AS TK WHERE TT.TAIKAINO = @TAIKAINO " +
                    "AND TK.TAIKAINO = TT.TAIKAINO AND TT.TEAMNO = TK.KYOGISYANO AND TK.KYOGISYAFLG " +
                    "= 1 ) AS TG ON TG.KYOGISYANO = ORD.KYOGISYANO, TBL_KYOGISYA AS TK WHERE ORD.TAIKA" +
                    "INO = @TAIKAINO AND ORD.KYOGINO = @KYOGINO AND ORD.SUBNO = @SUBNO AND ORD.ROUND" +
                    "NO = @ROUNDNO AND ORD.KUMINO = @KUMINO AND ORD.LANE = @LANE AND TK.TAIKAINO = OR" +
                    "D.TAIKAINO AND TK.KYOGISYANO = ORD.KYOGISYANO AND TK.KYOGISYAFLG = 0 AND (TG.TEAM" +
                    "NO IS NULL OR TG.TEAMNO <> ALL ( SELECT TEAMNO FROM TBL_TEAM WHERE TAIKAINO = @TAI" +
                    "KAINO AND TEAMNO = @TEAMNO ) )";
            }
        }
        
        public SQL_SEL041fParameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }

        public System.Data.DataSet ResultSet
        {
            get
            {
                return this.resultSet;
            }
        }

        public SQL_SEL041fUnit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL041fUnit> System.Collections.Generic.IEnumerable<SQL_SEL041fUnit>.GetEnumerator()
        {
            SQL_SEL041fUnit[] itemsResult = this.Items;
            int idx = 0;
            for (; (idx < itemsResult.Length); idx = (idx + 1))
            {
                SQL_SEL041fUnit itemValue = itemsResult[idx];
                yield return itemValue;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL041fUnit>)(this)).GetEnumerator();
        }

        public SQL_SEL041f(SQL_SEL041fParameters parameters)
        {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery()
        {
            this.resultSet = new System.Data.DataSet();
            try
            {
                var da = new SqlDataAdapter(this.Query, this.Connection);
                var cmd = da.SelectCommand;
                cmd.Transaction = this.Transaction;
                {
                    var p = cmd.Parameters;
                    p.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                    p.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                    p.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                    p.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                    p.Add("@KUMINO", System.Data.SqlDbType.Int).Value = this.parameters.KUMINO;
                    p.Add("@LANE", System.Data.SqlDbType.Int).Value = this.parameters.LANE;
                    p.Add("@TEAMNO", System.Data.SqlDbType.Int).Value = this.parameters.TEAMNO;
                }
                da.Fill(this.resultSet);
                List<SQL_SEL041fUnit> l = new List<SQL_SEL041fUnit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow r in this.resultSet.Tables[0].Rows)
                    {
                        var u = new SQL_SEL041fUnit();
                        l.Add(u);

                        u.SOUJUN = ConvertToInt32(r["SOUJUN"]);
                        u.TEAMNO = ConvertToInt32(r["TEAMNO"]);
                        u.TEAMMEI = ConvertToString(r["TEAMMEI"]);
                        u.TEAMKANA = ConvertToString(r["TEAMKANA"]);
                        u.KYOGISYANO = ConvertToInt32(r["KYOGISYANO"]);
                        u.NUMBER1 = ConvertToString(r["NUMBER1"]);
                        u.NUMBER2 = ConvertToInt32(r["NUMBER2"]);
                        u.KYOGISYAMEI = ConvertToString(r["KYOGISYAMEI"]);
                        u.KYOGISYAKANA = ConvertToString(r["KYOGISYAKANA"]);
                    }
                    this.Items = l.ToArray();
                }

                return 0;
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }

    public class SQL_SEL041fParameters
    {
        private int TAIKAINO_;

        private int KYOGINO_;

        private int SUBNO_;

        private int ROUNDNO_;

        private int KUMINO_;

        private int LANE_;

        private int TEAMNO_;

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
        public int LANE
        {
            get
            {
                return this.LANE_;
            }
            set
            {
                this.LANE_ = value;
            }
        }
        public int TEAMNO
        {
            get
            {
                return this.TEAMNO_;
            }
            set
            {
                this.TEAMNO_ = value;
            }
        }
    }
}
