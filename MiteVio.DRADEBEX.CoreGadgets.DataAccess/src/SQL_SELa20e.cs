namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa20e : QueryEvaluator, IEnumerable<SQL_SELa20eUnit> {
        
        private SQL_SELa20eUnit[] itemsField;
        
        private SQL_SELa20eParameters parameters;
        
        protected System.Data.DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa20eUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SELa20e";
            }
        }
        
        public override string Query {
            get {
                return "SELECT A.RANK,A.KIROKU,A.KIROKUFLG,A.KUMINO,A.LANE,A.JYUNI,C.KYOGISYAMEI A" +
                    "S TEAMMEI,C.KYOGISYAKANA AS TEAMKANA, D.SOUJUN,E.NUMBER1,E.NUMBER2,E.KYOGISYAME" +
                    "I,E.SEINEN,E.GAKUNEN,E.KYOGISYAKANA,E.KOJINSYOZOKUTIMEI,F.SYOZOKUMEI,A.PLUS FROM" +
                    " TBL_RESULT AS A LEFT JOIN TBL_LANE AS B ON A.TAIKAINO = B.TAIKAINO AND A.KYOGI" +
                    "NO = B.KYOGINO AND A.SUBNO = B.SUBNO AND A.ROUNDNO = B.ROUNDNO AND A.KUMINO = B" +
                    ".KUMINO AND A.LANE = B.LANE LEFT JOIN TBL_KYOGISYA AS C ON A.TAIKAINO = C.TAIKAI" +
                    "NO AND B.KYOGISYANO = C.KYOGISYANO LEFT JOIN TBL_ORDER AS D ON A.TAIKAINO = D.TA" +
                    "IKAINO AND A.KYOGINO = D.KYOGINO AND A.SUBNO = D.SUBNO AND A.ROUNDNO = D.ROUNDNO" +
                    " AND A.KUMINO = D.KUMINO AND A.LANE = D.LANE LEFT JOIN TBL_KYOGISYA AS E ON D.TA" +
                    "IKAINO = E.TAIKAINO AND D.KYOGISYANO = E.KYOGISYANO LEFT JOIN TBL_SYOZOKU AS F" +
                    " ON E.TAIKAINO = F.TAIKAINO AND E.SYOZOKUNO1 = F.SYOZOKUNO WHERE A.TAIKAINO = @T" +
                    "AIKAINO AND A.KYOGINO = @KYOGINO AND A.ROUNDNO = @ROUNDNO AND A.SUBNO = @SUBNO O" +
                    "RDER BY A.RANK,D.SOUJUN";
            }
        }
        
        public SQL_SELa20eParameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        public SQL_SELa20e(SQL_SELa20eParameters parameters) {
            this.parameters = parameters;
        }
        
        public DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        public SQL_SELa20eUnit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        public override int ExecuteQuery() {
            this.resultSet = new DataSet();
            try {
                SqlDataAdapter dataAdapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand command = dataAdapter.SelectCommand;
                command.Transaction = this.Transaction;
                SqlParameterCollection parameterCollection = command.Parameters;
                parameterCollection.Add(new SqlParameter("@TAIKAINO", SqlDbType.Int)).Value = this.parameters.TAIKAINO;
                parameterCollection.Add(new SqlParameter("@KYOGINO", SqlDbType.Int)).Value = this.parameters.KYOGINO;
                parameterCollection.Add(new SqlParameter("@ROUNDNO", SqlDbType.Int)).Value = this.parameters.ROUNDNO;
                parameterCollection.Add(new SqlParameter("@SUBNO", SqlDbType.Int)).Value = this.parameters.SUBNO;
                dataAdapter.Fill(this.resultSet);
                List<SQL_SELa20eUnit> unitList = new List<SQL_SELa20eUnit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow dataRow in this.resultSet.Tables[0].Rows) {
                        SQL_SELa20eUnit unit = new SQL_SELa20eUnit();
                        unitList.Add(unit);
                        unit.RANK = ConvertToInt32(dataRow["RANK"]);
                        unit.KIROKU = ConvertToDecimal(dataRow["KIROKU"]);
                        unit.KIROKUFLG = ConvertToInt32(dataRow["KIROKUFLG"]);
                        unit.KUMINO = ConvertToInt32(dataRow["KUMINO"]);
                        unit.LANE = ConvertToInt32(dataRow["LANE"]);
                        unit.JYUNI = ConvertToInt32(dataRow["JYUNI"]);
                        unit.TEAMMEI = ConvertToString(dataRow["TEAMMEI"]);
                        unit.TEAMKANA = ConvertToString(dataRow["TEAMKANA"]);
                        unit.SOUJUN = ConvertToInt32(dataRow["SOUJUN"]);
                        unit.NUMBER1 = ConvertToString(dataRow["NUMBER1"]);
                        unit.NUMBER2 = ConvertToInt32(dataRow["NUMBER2"]);
                        unit.KYOGISYAMEI = ConvertToString(dataRow["KYOGISYAMEI"]);
                        unit.SEINEN = ConvertToString(dataRow["SEINEN"]);
                        unit.GAKUNEN = ConvertToString(dataRow["GAKUNEN"]);
                        unit.KYOGISYAKANA = ConvertToString(dataRow["KYOGISYAKANA"]);
                        unit.KOJINSYOZOKUTIMEI = ConvertToString(dataRow["KOJINSYOZOKUTIMEI"]);
                        unit.SYOZOKUMEI = ConvertToString(dataRow["SYOZOKUMEI"]);
                        unit.PLUS = ConvertToInt32(dataRow["PLUS"]);
                    }
                    this.Items = unitList.ToArray();
                }
                return 0;
            }
            catch (Exception) {
                throw;
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SELa20eUnit> System.Collections.Generic.IEnumerable<SQL_SELa20eUnit>.GetEnumerator() {
            SQL_SELa20eUnit item;
            SQL_SELa20eUnit[] items;
            items = this.Items;
            for (int i = 0; (i < items.Length); i = (i + 1)) {
                item = items[i];
                yield return item;
                item = null;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa20eUnit>)(this)).GetEnumerator();
        }
    }
}
