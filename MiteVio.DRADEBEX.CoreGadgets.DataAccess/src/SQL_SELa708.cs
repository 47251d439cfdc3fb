namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa708 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa708Unit>, System.Collections.IEnumerable {
        
        private SQL_SELa708Parameters parameters;
        protected System.Data.DataSet resultSet; 
        
        private SQL_SELa708Unit[] itemsField;

        public override string Id {
            get {
                return "SQL_SELa708";
            }
        }
        
        public override string Query {
            get {
                return "SELECT MS.TAIKAINO , MS.KYOGINO , MS.SUBNO , MS.ROUNDNO , MS.KUMINO , MS.ROUNDMEI , MS.KUMISUU , MS.TYAKUDORI , MS.PLUS , MS.KAZE , MS.LANE , MS.NUMBER1 , MS.NUMBER2 , MS.KYOGISYAMEI , MS.GAKUNEN , MS.SEINEN , MS.KYOGISYAKANA , MS.KOJINSYOZOKUTIMEI , MS.SYOZOKUMEI , MS.SANKAKYOGI_KIROKU , MS.SANKAKYOGI_KIROKUFLG , MS.KIROKU,KIROKUFLG , MS.JYUNI , MS.TOKUTEN , MS.TUUKA , MS.RCOMMENT , MS.OPENFLG , MS.SYUKKETU , KE.EXTEND7 , KE.EXTEND8 FROM VW_PROGRAMLIST_TRACK_MEISAI MS LEFT OUTER JOIN TBL_LANE LN ON MS.TAIKAINO = LN.TAIKAINO AND MS.KYOGINO = LN.KYOGINO AND MS.SUBNO = LN.SUBNO AND MS.ROUNDNO = LN.ROUNDNO AND MS.KUMINO = LN.KUMINO AND MS.LANE = LN.LANE LEFT OUTER JOIN TBL_KYOGISYA KS ON LN.TAIKAINO = KS.TAIKAINO AND LN.KYOGISYANO = KS.KYOGISYANO LEFT OUTER JOIN TBL_KYOGISYA_EXTE KE ON KS.TAIKAINO = KE.TAIKAINO AND KS.KYOGISYANO = KE.KYOGISYANO WHERE MS.TAIKAINO = @TAIKAINO AND MS.KYOGINO = @KYOGINO AND MS.SUBNO = @SUBNO";
            }
        }

        public SQL_SELa708Parameters Parameters {
            get {
                return parameters;
            }
            set {
                parameters = value;
            }
        }

        public System.Data.DataSet ResultSet 
        { 
            get { return resultSet; }
        } 

        public SQL_SELa708Unit this[int index] {
            get {
                return Items[index];
            }
        }
        
        #region IEnumerable<Unit> Members

        System.Collections.Generic.IEnumerator<SQL_SELa708Unit> System.Collections.Generic.IEnumerable<SQL_SELa708Unit>.GetEnumerator() {
            foreach (SQL_SELa708Unit unit in Items)
                yield return unit;
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return (this as System.Collections.Generic.IEnumerable<SQL_SELa708Unit>).GetEnumerator();
        }

        #endregion

        #region Constructors

        public SQL_SELa708(SQL_SELa708Parameters parameters) {
            this.parameters = parameters;
        }

        #endregion

        #region Methods

        // Execute the query on the configured database connection
        public override int ExecuteQuery()
        {
            resultSet = new System.Data.DataSet();

            try
            {
                // Create a data source adapter (this will read query results)
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                System.Data.SqlClient.SqlCommand cmd = adapter.SelectCommand;
                cmd.Transaction = Transaction;

                System.Data.SqlClient.SqlParameterCollection parms = cmd.Parameters;
                parms.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                parms.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                parms.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;

                // Populate the result table
                adapter.Fill(resultSet);

                var items = new System.Collections.Generic.List<SQL_SELa708Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow dr in resultSet.Tables[0].Rows) {
                        var unit = new SQL_SELa708Unit();
                        items.Add(unit);

                        unit.TAIKAINO = ConvertToInt32(dr["TAIKAINO"]);
                        unit.KYOGINO = ConvertToInt32(dr["KYOGINO"]);
                        unit.SUBNO = ConvertToInt32(dr["SUBNO"]);
                        unit.ROUNDNO = ConvertToInt32(dr["ROUNDNO"]);
                        unit.KUMINO = ConvertToInt32(dr["KUMINO"]);
                        unit.ROUNDMEI = ConvertToString(dr["ROUNDMEI"]);
                        unit.KUMISUU = ConvertToInt32(dr["KUMISUU"]);
                        unit.TYAKUDORI = ConvertToInt32(dr["TYAKUDORI"]);
                        unit.PLUS = ConvertToInt32(dr["PLUS"]);
                        unit.KAZE = ConvertToString(dr["KAZE"]);
                        unit.LANE = ConvertToInt32(dr["LANE"]);
                        unit.NUMBER1 = ConvertToString(dr["NUMBER1"]);
                        unit.NUMBER2 = ConvertToInt32(dr["NUMBER2"]);
                        unit.KYOGISYAMEI = ConvertToString(dr["KYOGISYAMEI"]);
                        unit.GAKUNEN = ConvertToString(dr["GAKUNEN"]);
                        unit.SEINEN = ConvertToString(dr["SEINEN"]);
                        unit.KYOGISYAKANA = ConvertToString(dr["KYOGISYAKANA"]);
                        unit.KOJINSYOZOKUTIMEI = ConvertToString(dr["KOJINSYOZOKUTIMEI"]);
                        unit.SYOZOKUMEI = ConvertToString(dr["SYOZOKUMEI"]);
                        unit.SANKAKYOGI_KIROKU = ConvertToDecimal(dr["SANKAKYOGI_KIROKU"]);
                        unit.SANKAKYOGI_KIROKUFLG = ConvertToInt32(dr["SANKAKYOGI_KIROKUFLG"]);
                        unit.KIROKU = ConvertToDecimal(dr["KIROKU"]);
                        unit.KIROKUFLG = ConvertToString(dr["KIROKUFLG"]);
                        unit.JYUNI = ConvertToInt32(dr["JYUNI"]);
                        unit.TOKUTEN = ConvertToString(dr["TOKUTEN"]);
                        unit.TUUKA = ConvertToInt32(dr["TUUKA"]);
                        unit.RCOMMENT = ConvertToString(dr["RCOMMENT"]);
                        unit.OPENFLG = ConvertToInt32(dr["OPENFLG"]);
                        unit.SYUKKETU = ConvertToInt32(dr["SYUKKETU"]);
                        unit.EXTEND7 = ConvertToString(dr["EXTEND7"]);
                        unit.EXTEND8 = ConvertToString(dr["EXTEND8"]);
                    }

                    Items = items.ToArray();
                }

                return 0;
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        #endregion

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa708Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    /// <remarks/>
    public class SQL_SELa708Parameters {
        
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int SUBNO_;
        
        /// <remarks/>
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        
        /// <remarks/>
        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }
        
        /// <remarks/>
        public int SUBNO {
            get {
                return this.SUBNO_;
            }
            set {
                this.SUBNO_ = value;
            }
        }
    }
}
