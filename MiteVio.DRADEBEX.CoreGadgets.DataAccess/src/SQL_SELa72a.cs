namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa72a: QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa72aUnit>, System.Collections.IEnumerable {
        
        private SQL_SELa72aParameters parameters;

        protected DataSet resultSet;

        private SQL_SELa72aUnit[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa72aUnit[] Items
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

        #region Implementation of QueryEvaluator

        public override string Id
        {
            get
            {
                return "SQL_SELa72a";
            }
        }

        public override string Query
        {
            get
            {
               return "SELECT VM.TAIKAINO, VM.KYOGINO, VM.SUBNO, VM.ROUNDNO, VM.KUMINO, VM.ROUNDMEI, VM.KUMISUU, VM.TYAKUDORI, VM.PLUS, VM.TUKAKIROKU, VM.LANE, VM.NUMBER1, VM.NUMBER2, VM.KYOGISYAMEI, VM.KYOGISYAKANA, VM.GAKUNEN, VM.SEINEN, VM.KOJINSYOZOKUTIMEI, VM.SYOZOKUMEI, VM.SANKAKYOGI_KIROKU, VM.SANKAKYOGI_KIROKUFLG, VM.KIROKU, VM.KIROKUFLG, VM.SYUKKETU, KE.EXTEND7, KE.EXTEND8, (CASE WHEN KONS.TOKUTEN IS NULL THEN 0 ELSE KONS.TOKUTEN END) AS TOKUTEN, (CASE WHEN KKUK.KIROKU IS NULL THEN 0 ELSE KKUK.KIROKU END) AS UCHIWAKE_KIROKU, (CASE WHEN KKUK.KIROKUFLG IS NULL THEN 0 ELSE KKUK.KIROKUFLG END) AS UCHIWAKE_KIROKU_FLG, (CASE WHEN SM.SYUMOKUKUBUN IS NULL THEN 0 ELSE SM.SYUMOKUKUBUN END) AS UCHIWAKE_SYUMOKUKUBUN, (CASE WHEN SM.KIROKUKUBUN IS NULL THEN 0 ELSE SM.KIROKUKUBUN END) AS UCHIWAKE_KIROKUKUBUN FROM VW_ROLLCALLLIST_KYOGISYA VM LEFT OUTER JOIN TBL_LANE LN ON VM.TAIKAINO = LN.TAIKAINO AND VM.KYOGINO = LN.KYOGINO AND VM.SUBNO = LN.SUBNO AND VM.ROUNDNO = LN.ROUNDNO AND VM.KUMINO = LN.KUMINO AND VM.LANE = LN.LANE LEFT OUTER JOIN TBL_KYOGISYA KS ON LN.TAIKAINO = KS.TAIKAINO AND LN.KYOGISYANO = KS.KYOGISYANO LEFT OUTER JOIN TBL_KYOGISYA_EXTE KE ON KS.TAIKAINO = KE.TAIKAINO AND KS.KYOGISYANO = KE.KYOGISYANO LEFT OUTER JOIN TBL_KYOGISYA_KONSEI_UCHIWAKE_KIROKU KKUK ON KKUK.TAIKAINO = VM.TAIKAINO AND KKUK.KYOGINO = VM.KYOGINO AND KKUK.SYUMOKUNO = VM.SUBNO AND KKUK.KYOGISYANO = LN.KYOGISYANO LEFT OUTER JOIN TBL_SYUMOKU_MASTER SM ON SM.SYUMOKUNO = KKUK.SYUMOKUNO LEFT OUTER JOIN TBL_KONSEI_SYUKEI KONS ON KONS.TAIKAINO = LN.TAIKAINO AND KONS.KYOGINO = LN.KYOGINO AND KONS.KYOGISYANO = LN.KYOGISYANO WHERE VM.TAIKAINO = @TAIKAINO AND VM.KYOGINO = @KYOGINO AND VM.SUBNO = @SUBNO";
            }
        }
        
        public SQL_SELa72aParameters Parameters
        {
            get
            {
                return this.parameters;
            }
            set
            {
                this.parameters = value;
            }
        }
        
        /// <summary>
        /// Returns the result set returned by query
        /// </summary>
        public DataSet ResultSet
        {
            get
            {
                return resultSet;
            }
        }

        public SQL_SELa72aUnit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        #region Implementation of IEnumerable<SQL_SELa72aUnit>

        IEnumerator<SQL_SELa72aUnit> IEnumerable<SQL_SELa72aUnit>.GetEnumerator()
        {
            foreach (SQL_SELa72aUnit unit in this.Items)
            {
                yield return unit;
            }
        }

        #endregion

        #region Implementation of IEnumerable

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELa72aUnit>)this).GetEnumerator();
        }

        #endregion

        /// <summary>
        /// Creates new query with specified parameters
        /// </summary>
        /// <param name="parameters"></param>
        public SQL_SELa72a(SQL_SELa72aParameters parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// Executes query and converts result set to Linq compatible
        /// </summary>
        /// <returns>0 if query was successful</returns>
        public override Int32 ExecuteQuery()
        {
            resultSet = new DataSet();

            // Execute query
            try
            {
                SqlDataAdapter dataAdapter = new SqlDataAdapter(Query, Connection);
                SqlCommand cmd = dataAdapter.SelectCommand;

                cmd.Transaction = Transaction;
                SqlParameterCollection coll = cmd.Parameters;

                coll.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                coll.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                coll.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;

                dataAdapter.Fill(resultSet);

                // convert to linq compatible
                List<SQL_SELa72aUnit> items = new List<SQL_SELa72aUnit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow dataRow in resultSet.Tables[0].Rows)
                    {
                        SQL_SELa72aUnit item = new SQL_SELa72aUnit();
                        items.Add(item);
                        {
                        item.TAIKAINO = ConvertToInt32(dataRow["TAIKAINO"]);
                        item.KYOGINO = ConvertToInt32(dataRow["KYOGINO"]);
                        item.SUBNO = ConvertToInt32(dataRow["SUBNO"]);
                        item.ROUNDNO = ConvertToInt32(dataRow["ROUNDNO"]);
                        item.KUMINO = ConvertToInt32(dataRow["KUMINO"]);
                        item.ROUNDMEI = ConvertToString(dataRow["ROUNDMEI"]);
                        item.KUMISUU = ConvertToInt32(dataRow["KUMISUU"]);
                        item.TYAKUDORI = ConvertToInt32(dataRow["TYAKUDORI"]);
                        item.PLUS = ConvertToInt32(dataRow["PLUS"]);
                        item.TUKAKIROKU = ConvertToDecimal(dataRow["TUKAKIROKU"]);
                        item.LANE = ConvertToInt32(dataRow["LANE"]);
                        item.NUMBER1 = ConvertToString(dataRow["NUMBER1"]);
                        item.NUMBER2 = ConvertToInt32(dataRow["NUMBER2"]);
                        item.KYOGISYAMEI = ConvertToString(dataRow["KYOGISYAMEI"]);
                        item.KYOGISYAKANA = ConvertToString(dataRow["KYOGISYAKANA"]);
                        item.GAKUNEN = ConvertToString(dataRow["GAKUNEN"]);
                        item.SEINEN = ConvertToString(dataRow["SEINEN"]);
                        item.KOJINSYOZOKUTIMEI = ConvertToString(dataRow["KOJINSYOZOKUTIMEI"]);
                        item.SYOZOKUMEI = ConvertToString(dataRow["SYOZOKUMEI"]);
                        item.SANKAKYOGI_KIROKU = ConvertToDecimal(dataRow["SANKAKYOGI_KIROKU"]);
                        item.SANKAKYOGI_KIROKUFLG = ConvertToInt32(dataRow["SANKAKYOGI_KIROKUFLG"]);
                        item.KIROKU = ConvertToDecimal(dataRow["KIROKU"]);
                        item.KIROKUFLG = ConvertToString(dataRow["KIROKUFLG"]);
                        item.SYUKKETU = ConvertToInt32(dataRow["SYUKKETU"]);
                        item.EXTEND7 = ConvertToString(dataRow["EXTEND7"]);
                        item.EXTEND8 = ConvertToString(dataRow["EXTEND8"]);
                        item.TOKUTEN = ConvertToInt32(dataRow["TOKUTEN"]);
                        item.UCHIWAKE_KIROKU = ConvertToDecimal(dataRow["UCHIWAKE_KIROKU"]);
                        item.UCHIWAKE_KIROKU_FLG = ConvertToInt32(dataRow["UCHIWAKE_KIROKU_FLG"]);
                        item.UCHIWAKE_SYUMOKUKUBUN = ConvertToInt32(dataRow["UCHIWAKE_SYUMOKUKUBUN"]);
                        item.UCHIWAKE_KIROKUKUBUN = ConvertToInt32(dataRow["UCHIWAKE_KIROKUKUBUN"]);
                        }
                    }
                    Items = items.ToArray();
                }

                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion
    }

    /// <summary>
    /// Container for query parameters
    /// </summary>
    public class SQL_SELa72aParameters
    {
        private Int32 TAIKAINO_;

        private Int32 KYOGINO_;

        private Int32 SUBNO_;

        public Int32 TAIKAINO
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

        public Int32 KYOGINO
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

        public Int32 SUBNO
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
    }
}
