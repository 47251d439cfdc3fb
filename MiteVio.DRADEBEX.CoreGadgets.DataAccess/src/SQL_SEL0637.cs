namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    using System.Data.SqlClient;
    using System.Data;
    using System.CodeDom.Compiler;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System.Collections;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0637 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0637Unit> {
        
        private SQL_SEL0637Parameters parameters;

        protected DataSet resultSet;

        private SQL_SEL0637Unit[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0637Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL0637";
            }
        }


        public override string Query {
            get {
                return "SELECT TLG.LAPNO, TLG.ID, TRSG.LANE, TRSG.SIGINO, TRSG2.KIROKU AS STARTTIME, TRSG.KIROKU AS TUKATIME, TRSG.EXTEND1 AS COMMENT, TRSG.EXTEND2 AS TUKAJUNI, TRSG.EXTEND3 AS KUKANJYUNI, TRSG.EXTEND4 AS TUKAKIROKUJYUNI FROM ( SELECT TL.LAPNO, TL.ID FROM TBL_KYOGI AS TK, TBL_LAP AS TL WHERE TK.TAIKAINO = @TAIKAINO AND TK.KYOGINO = @KYOGINO AND TK.SYUMOKUNO = TL.SYUMOKUNO ) AS TLG LEFT OUTER JOIN ( SELECT TRS.LANE, TRS.SIGINO, TRS.KIROKU, TRS.EXTEND1, TRS.EXTEND2, TRS.EXTEND3, TRS.EXTEND4 FROM TBL_RESULT_SIGI AS TRS WHERE TRS.TAIKAINO = @TAIKAINO AND TRS.KYOGINO = @KYOGINO AND TRS.SUBNO = @SUBNO AND TRS.ROUNDNO = @ROUNDNO AND TRS.KUMINO = @KUMINO AND TRS.LANE = @LANE ) AS TRSG ON TRSG.SIGINO = TLG.ID * 2 LEFT OUTER JOIN ( SELECT TRS.LANE, TRS.SIGINO, TRS.KIROKU, TRS.EXTEND1, TRS.EXTEND2, TRS.EXTEND3, TRS.EXTEND4 FROM TBL_RESULT_SIGI AS TRS WHERE TRS.TAIKAINO = @TAIKAINO AND TRS.KYOGINO = @KYOGINO AND TRS.SUBNO = @SUBNO AND TRS.ROUNDNO = @ROUNDNO AND TRS.KUMINO = @KUMINO AND TRS.LANE = @LANE ) AS TRSG2 ON TRSG2.SIGINO = TLG.ID * 2 - 1";
            }
        }


        public SQL_SEL0637Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        public DataSet ResultSet {
            get {
                return resultSet;
            }
        }


        public SQL_SEL0637Unit this[int index] {
            get {
                return Items[index];
            }
        }
        #region IEnumerable<SQL_SEL0637Unit> Members

        IEnumerator<SQL_SEL0637Unit> IEnumerable<SQL_SEL0637Unit>.GetEnumerator() {
            foreach (SQL_SEL0637Unit item in Items) {
                yield return item;
            }
        }
        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0637Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL0637(SQL_SEL0637Parameters parameters) : base() {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            try {
                resultSet = new System.Data.DataSet();
                
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand command = adapter.SelectCommand;

                command.Transaction = this.Transaction;

                // バインド変数定義(6個)
                System.Data.SqlClient.SqlParameterCollection parameters = command.Parameters;

                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                parameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                parameters.Add("@KUMINO", System.Data.SqlDbType.Int).Value = this.parameters.KUMINO;
                parameters.Add("@LANE", System.Data.SqlDbType.Int).Value = this.parameters.LANE;

                adapter.Fill(resultSet);

                // この処理以前はresultSet(DataSet型)に全結果取り込み
                List<SQL_SEL0637Unit> listItems = new List<SQL_SEL0637Unit>();

                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL0637Unit item = new SQL_SEL0637Unit();
                        listItems.Add(item);
                        item.LAPNO = ConvertToInt32(row["LAPNO"]);
                        item.ID = ConvertToInt32(row["ID"]);
                        item.LANE = ConvertToInt32(row["LANE"]);
                        item.SIGINO = ConvertToInt32(row["SIGINO"]);
                        item.STARTTIME = ConvertToDecimal(row["STARTTIME"]);
                        item.TUKATIME = ConvertToDecimal(row["TUKATIME"]);
                        item.COMMENT = ConvertToString(row["COMMENT"]);
                        item.TUKAJUNI = ConvertToString(row["TUKAJUNI"]);
                        item.KUKANJYUNI = ConvertToString(row["KUKANJYUNI"]);
                        item.TUKAKIROKUJYUNI = ConvertToString(row["TUKAKIROKUJYUNI"]);

                    }
                    this.Items = listItems.ToArray();
                }
                return 0;
            }
            catch (Exception) {
                throw;
            }
        }
    }

    public class SQL_SEL0637Parameters{
        
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int SUBNO_;
        
        private int ROUNDNO_;
        
        private int KUMINO_;

        private int LANE_;

        public int TAIKAINO{
            get {
                return this.TAIKAINO_;
            }
            set{
                this.TAIKAINO_ = value;
            }
        }
        
        public int KYOGINO{
            get {
                return this.KYOGINO_;
            }
            set{
                this.KYOGINO_ = value;
            }
        }
        
        public int SUBNO{
            get {
                return this.SUBNO_;
            }
            set{
                this.SUBNO_ = value;
            }
        }
        
        public int ROUNDNO{
            get {
                return this.ROUNDNO_;
            }
            set{
                this.ROUNDNO_ = value;
            }
        }
        
        public int KUMINO{
            get {
                return this.KUMINO_;
            }
            set{
                this.KUMINO_ = value;
            }
        }

        public int LANE{
            get {
                return this.LANE_;
            }
            set{
                this.LANE_ = value;
            }
        }
    }
}
