namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    // 
    // このソース コードは xsd によって自動生成されました。Version=2.0.50727.1432。
    // 


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SEL1502 : QueryEvaluator, IEnumerable<SQL_SEL1502Unit>
    {
        
        private SQL_SEL1502Parameters parameters;

        protected System.Data.DataSet resultSet;

        private SQL_SEL1502Unit[] itemsField;
        
        public override string Id
        {
            get
            {
                return "SQL_SEL1502";
            }
        }
        
        public override string Query
        {
            get
            {
                return "SELECT R.TAIKAINO, R.KYOGINO, R.SUBNO, R.ROUNDNO, R.ROUNDMEI, R.KUMISUU, R.KUMINON" 
                    + "INZUU, R.KAISI, R.SYOSYU, R.BASYO, R.KUMIWAKEFLG, R.HOST, R.KAISILANE, R.LANESUU, K" 
                    + ".SEIBETUNO, K.KYOGIMEI, K.KYOGIKANA, K.KYOGISEISIKI, K.KIROKUA, K.KIROKUB, K.KIROKUFLG" 
                    + "A, K.KIROKUFLGB, SM.SYUMOKUNO, SM.PRINTNO AS PRINTNO_SYUMOKU, SB.SYUBETUNO, SB.PRINTNO " 
                    + "AS PRINTNO_SYUBETU, SM.SYUMOKUKUBUN, SM.KIROKUKUBUN FROM TBL_ROUND AS R, TBL_KYOGI AS K, " 
                    + "TBL_SYUMOKU_MASTER AS SM, TBL_SYUBETU AS SB WHERE R.TAIKAINO = @TAIKAINO AND R.HIDUKE = " 
                    + "@HIDUKE AND R.TAIKAINO = K.TAIKAINO AND R.KYOGINO = K.KYOGINO AND K.SYUMOKUNO = SM.SYUMO" 
                    + "KUNO AND K.SYUBETUNO = SB.SYUBETUNO AND SM.SYUMOKUKUBUN = @SYUMOKUKUBUN ORDER BY K.SEIBET" 
                    + "UNO, SB.PRINTNO, SM.PRINTNO";
            }
        }
        
        public SQL_SEL1502Parameters Parameters
        {
            get {
                return parameters;
            }
            set {
                parameters = value;
            }
        }
        
        public System.Data.DataSet ResultSet
        {
            get {
                return resultSet;
            }
        }
        
        public SQL_SEL1502Unit this[int index]
        {
            get {
                return Items[index];
            }
        }
        
        IEnumerator<SQL_SEL1502Unit> IEnumerable<SQL_SEL1502Unit>.GetEnumerator() {
            foreach (var item in Items) {
                yield return item;
            }
        }
        
        System.Collections.IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL1502Unit>)this).GetEnumerator();
        }

        public SQL_SEL1502(SQL_SEL1502Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                SqlDataAdapter da = new SqlDataAdapter(Query, Connection);

                SqlCommand cmd = da.SelectCommand;
                cmd.Transaction = Transaction;
                SqlParameterCollection itemParameters = cmd.Parameters;

                itemParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                itemParameters.Add("@HIDUKE", System.Data.SqlDbType.VarChar).Value = parameters.HIDUKE ?? (object)DBNull.Value;
                itemParameters.Add("@SYUMOKUKUBUN", System.Data.SqlDbType.Int).Value = parameters.SYUMOKUKUBUN ?? (object)DBNull.Value;

                da.Fill(resultSet);

                /* リソースセット －＞ 配列 変換 */
                List<SQL_SEL1502Unit> list = new List<SQL_SEL1502Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach(DataRow row in resultSet.Tables[0].Rows) {
                        var item = new SQL_SEL1502Unit();
                        list.Add(item);
                        item.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        item.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        item.SUBNO = ConvertToInt32(row["SUBNO"]);
                        item.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        item.ROUNDMEI = ConvertToString(row["ROUNDMEI"]);
                        item.KUMISUU = ConvertToInt32(row["KUMISUU"]);
                        item.KUMINONINZUU = ConvertToInt32(row["KUMINONINZUU"]);
                        item.KAISI = ConvertToString(row["KAISI"]);
                        item.SYOSYU = ConvertToString(row["SYOSYU"]);
                        item.BASYO = ConvertToString(row["BASYO"]);
                        item.KUMIWAKEFLG = ConvertToInt32(row["KUMIWAKEFLG"]);
                        item.HOST = ConvertToString(row["HOST"]);
                        item.KAISILANE = ConvertToInt32(row["KAISILANE"]);
                        item.LANESUU = ConvertToInt32(row["LANESUU"]);
                        item.SEIBETUNO = ConvertToInt32(row["SEIBETUNO"]);
                        item.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
                        item.KYOGIKANA = ConvertToString(row["KYOGIKANA"]);
                        item.KYOGISEISIKI = ConvertToString(row["KYOGISEISIKI"]);
                        item.KIROKUA = ConvertToDecimal(row["KIROKUA"]);
                        item.KIROKUB = ConvertToDecimal(row["KIROKUB"]);
                        item.KIROKUFLGA = ConvertToInt32(row["KIROKUFLGA"]);
                        item.KIROKUFLGB = ConvertToInt32(row["KIROKUFLGB"]);
                        item.SYUMOKUNO = ConvertToInt32(row["SYUMOKUNO"]);
                        item.PRINTNO_SYUMOKU = ConvertToInt32(row["PRINTNO_SYUMOKU"]);
                        item.SYUBETUNO = ConvertToInt32(row["SYUBETUNO"]);
                        item.PRINTNO_SYUBETU = ConvertToInt32(row["PRINTNO_SYUBETU"]);
                        item.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                        item.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
                    }
                    Items = list.ToArray();
                }
                return 0;                
            } catch (System.Exception) {
                throw;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1502Unit[] Items
        {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    public class SQL_SEL1502Parameters {
        private int TAIKAINO_;
        public int TAIKAINO {
            get { return TAIKAINO_; }
            set {
                this.TAIKAINO_ = value;
            }
        }
        private string HIDUKE_;
        public string HIDUKE {
            get { return HIDUKE_; }
            set {
                this.HIDUKE_ = value;
            }
        }
        private int ?SYUMOKUKUBUN_;
        public int ? SYUMOKUKUBUN {
            get { return SYUMOKUKUBUN_; }
            set {
                this.SYUMOKUKUBUN_ = value;
            }
        }
    }
}
