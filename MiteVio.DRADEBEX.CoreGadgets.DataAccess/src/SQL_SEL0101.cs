namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Collections.Generic;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0101 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0101Unit>, System.Collections.IEnumerable {
        
        private SQL_SEL0101Unit[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0101Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get { return "SQL_SEL0101"; }
        }
        
        public override string Query {
            get { 
				
					return  @"SELECT SYUMOKUNO, SYUMOKUMEI, SYUMOKUKANA, KIROKUKUBUN, SYUMOKUKUBUN, PRINTNO, KONSEIFLG, KONSEISYUMOKUSUU FROM TBL_SYUMOKU_MASTER ORDER BY PRINTNO"; 
            }
        }
		
        protected System.Data.DataSet resultSet;
        
        public System.Data.DataSet ResultSet {
            get { return resultSet; }
        }
        
        public SQL_SEL0101Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SEL0101Unit> メンバ

        System.Collections.Generic.IEnumerator<SQL_SEL0101Unit> System.Collections.Generic.IEnumerable<SQL_SEL0101Unit>.GetEnumerator()
        {
            SQL_SEL0101Unit[] units;
            units = Items;

			
            foreach (SQL_SEL0101Unit item in units)
            {
                yield return item;
            }


        }

        #endregion

        #region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0101Unit>)this).GetEnumerator();
        }

        #endregion

        public override int ExecuteQuery()
        {
            resultSet = new System.Data.DataSet();
            try
            {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                adapter.SelectCommand.Transaction = this.Transaction;
                adapter.Fill(resultSet);

                List<SQL_SEL0101Unit> units = new List<SQL_SEL0101Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow rowData in resultSet.Tables[0].Rows) {
                        SQL_SEL0101Unit unit = new SQL_SEL0101Unit();
                        units.Add(unit);
                        // TBL_SYUMOKU_MASTER
                        // Unit.SYUMOKUNO = SYUMOKUNO
                        unit.SYUMOKUNO = ConvertToInt32(rowData["SYUMOKUNO"]);
                        // TBL_SYUMOKU_MASTER
                        // Unit.SYUMOKUMEI = SYUMOKUMEI
                        unit.SYUMOKUMEI = ConvertToString(rowData["SYUMOKUMEI"]);
                        // TBL_SYUMOKU_MASTER
                        // Unit.SYUMOKUKANA = SYUMOKUKANA
                        unit.SYUMOKUKANA = ConvertToString(rowData["SYUMOKUKANA"]);
                        // TBL_SYUMOKU_MASTER
                        // Unit.KIROKUKUBUN = KIROKUKUBUN
                        unit.KIROKUKUBUN = ConvertToInt32(rowData["KIROKUKUBUN"]);
                        // TBL_SYUMOKU_MASTER
                        // Unit.SYUMOKUKUBUN = SYUMOKUKUBUN
                        unit.SYUMOKUKUBUN = ConvertToInt32(rowData["SYUMOKUKUBUN"]);
                        // TBL_SYUMOKU_MASTER
                        // Unit.PRINTNO = PRINTNO
                        unit.PRINTNO = ConvertToInt32(rowData["PRINTNO"]);
                        // TBL_SYUMOKU_MASTER
                        // Unit.KONSEIFLG = KONSEIFLG
                        unit.KONSEIFLG = ConvertToInt32(rowData["KONSEIFLG"]);
                        // TBL_SYUMOKU_MASTER
                        // Unit.KONSEISYUMOKUSUU = KONSEISYUMOKUSUU
                        unit.KONSEISYUMOKUSUU = ConvertToInt32(rowData["KONSEISYUMOKUSUU"]);
                    }
                    this.Items = units.ToArray();
                }

                return 0;
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }
}
