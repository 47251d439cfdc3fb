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
    public class SQL_SEL1302 : QueryEvaluator, IEnumerable<SQL_SEL1302Unit>
    {
        
        private SQL_SEL1302Parameters parameters;

        protected System.Data.DataSet resultSet;

        private SQL_SEL1302Unit[] itemsField;
        
        public override string Id
        {
            get
            {
                return "SQL_SEL1302";
            }
        }
        
        public override string Query
        {
            get
            {
                return "SELECT * FROM TBL_LAYOUT WHERE DENKONO = @DENKONO AND SYUBETUNO = @SYUBETUNO AND KOMO" 
                    + "KUNO = 0 ORDER BY SYUBETUNO,LAYOUTNO";
            }
        }
        
        public SQL_SEL1302Parameters Parameters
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
        
        public SQL_SEL1302Unit this[int index]
        {
            get {
                return Items[index];
            }
        }
        
        IEnumerator<SQL_SEL1302Unit> IEnumerable<SQL_SEL1302Unit>.GetEnumerator() {
            foreach (var item in Items) {
                yield return item;
            }
        }
        
        System.Collections.IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL1302Unit>)this).GetEnumerator();
        }

        public SQL_SEL1302(SQL_SEL1302Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                SqlDataAdapter da = new SqlDataAdapter(Query, Connection);

                SqlCommand cmd = da.SelectCommand;
                cmd.Transaction = Transaction;
                SqlParameterCollection itemParameters = cmd.Parameters;

                itemParameters.Add("@DENKONO", System.Data.SqlDbType.Int).Value = parameters.DENKONO;
                itemParameters.Add("@SYUBETUNO", System.Data.SqlDbType.Int).Value = parameters.SYUBETUNO;

                da.Fill(resultSet);

                /* リソースセット －＞ 配列 変換 */
                List<SQL_SEL1302Unit> list = new List<SQL_SEL1302Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach(DataRow row in resultSet.Tables[0].Rows) {
                        var item = new SQL_SEL1302Unit();
                        list.Add(item);
                        item.DENKONO = ConvertToInt32(row["DENKONO"]);
                        item.SYUBETUNO = ConvertToInt32(row["SYUBETUNO"]);
                        item.LAYOUTNO = ConvertToInt32(row["LAYOUTNO"]);
                        item.LAYOUTMEI = ConvertToString(row["LAYOUTMEI"]);
                        item.HEADCNT = ConvertToInt32(row["HEADCNT"]);
                        item.RECCNT = ConvertToInt32(row["RECCNT"]);
                        item.ULFLG = ConvertToInt32(row["ULFLG"]);
                        item.ULCOLOR = ConvertToInt32(row["ULCOLOR"]);
                        item.MULTILINE = ConvertToInt32(row["MULTILINE"]);
                        item.KOMOKUNO = ConvertToInt32(row["KOMOKUNO"]);
                        item.KOMOKUMEI = ConvertToString(row["KOMOKUMEI"]);
                        item.BGCOLOR = ConvertToInt32(row["BGCOLOR"]);
                        item.KOMOKU_ROW = ConvertToInt32(row["KOMOKU_ROW"]);
                        item.KOMOKU_COL = ConvertToInt32(row["KOMOKU_COL"]);
                        item.KOMOKU_WIDTH = ConvertToInt32(row["KOMOKU_WIDTH"]);
                        item.KOMOKU_COLOR = ConvertToInt32(row["KOMOKU_COLOR"]);
                        item.KOMOKU_ALIGN = ConvertToInt32(row["KOMOKU_ALIGN"]);
                        item.KOMOKU_FONTSIZE = ConvertToInt32(row["KOMOKU_FONTSIZE"]);
                        item.KOMOKU_FONTSTYLE = ConvertToInt32(row["KOMOKU_FONTSTYLE"]);
                        item.KOMOKU_FONT = ConvertToInt32(row["KOMOKU_FONT"]);
                        item.KOMOKU_FMT = ConvertToString(row["KOMOKU_FMT"]);
                        item.KOMOKU_FLG = ConvertToInt32(row["KOMOKU_FLG"]);
                    }
                    Items = list.ToArray();
                }
                return 0;                
            } catch (System.Exception) {
                throw;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1302Unit[] Items
        {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    public class SQL_SEL1302Parameters {
        private int DENKONO_;
        public int DENKONO {
            get { return DENKONO_; }
            set {
                this.DENKONO_ = value;
            }
        }
        private int SYUBETUNO_;
        public int SYUBETUNO {
            get { return SYUBETUNO_; }
            set {
                this.SYUBETUNO_ = value;
            }
        }
    }
}
