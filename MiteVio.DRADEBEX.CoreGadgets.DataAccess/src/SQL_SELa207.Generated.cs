namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SELa207 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa207Unit> {
        
        private SQL_SELa207Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SELa207Unit[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa207Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SELa207";
            }
        }
        
        public override string Query {
            get {
                return "SELECT A.RANK,A.KIROKU,A.KUMINO,A.LANE,A.JYUNI,C.NUMBER1,C.NUMBER2, C.KYOGISYAMEI,C.GAKUNEN,C.SEINEN,C.KYOGISYAKANA,C.KOJINSYOZOKUTIMEI, D.SYOZOKUMEI,A.PLUS FROM TBL_RESULT AS A LEFT JOIN TBL_LANE AS B ON A.TAIKAINO = B.TAIKAINO AND A.KYOGINO = B.KYOGINO AND A.SUBNO = B.SUBNO AND A.ROUNDNO = B.ROUNDNO AND A.KUMINO = B.KUMINO AND A.LANE = B.LANE LEFT JOIN TBL_KYOGISYA AS C ON A.TAIKAINO = C.TAIKAINO AND B.KYOGISYANO = C.KYOGISYANO LEFT JOIN TBL_SYOZOKU AS D ON C.TAIKAINO = D.TAIKAINO AND C.SYOZOKUNO1 = D.SYOZOKUNO WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO AND A.ROUNDNO = @ROUNDNO AND A.SUBNO = @SUBNO AND (A.PLUS = @PLUS_1 OR A.PLUS = @PLUS_2 OR A.PLUS = @PLUS_3) ORDER BY A.PLUS,A.RANK";
            }
        }
        
        public SQL_SELa207Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        public System.Data.DataSet ResultSet
        {
            get { return resultSet; }
        }
        
        public SQL_SELa207Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        #region IEnumerable<SQL_SELa207Unit> Members

        System.Collections.Generic.IEnumerator<SQL_SELa207Unit> 
        System.Collections.Generic.IEnumerable<SQL_SELa207Unit>.GetEnumerator()
        {
            foreach (SQL_SELa207Unit a in Items)
            {
                yield return a;
            }
        }
        #endregion
        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa207Unit>)this).GetEnumerator();
        }
        #endregion
    }
}
