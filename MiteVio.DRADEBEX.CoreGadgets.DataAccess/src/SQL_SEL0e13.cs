/*
 * Fetches rows of TBL_ANY_TIMERACE_KEKKA for one TAIKAINO and SYUKEINO, adds lane, entry,
 * competitor and affiliation columns through a chain of left joins, and maps each row to a
 * SQL_SEL0e13Unit. ExecuteQuery binds the four values from SQL_SEL0e13Parameters, fills a fresh
 * DataSet and copies every column across. Callers then read the units through Items, the indexer
 * or foreach, and the raw DataSet through ResultSet. The English-name columns are resolved with
 * fallbacks inside the SQL, so the C# side only copies them.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Data;
    using System.Data.SqlClient;

    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL0e13 : QueryEvaluator, IEnumerable<SQL_SEL0e13Unit> {
        
        /// <summary>
        /// Must be set before ExecuteQuery, which reads all four of its values.
        /// </summary>
        SQL_SEL0e13Parameters parameters;        
        protected DataSet resultSet;
        /// <summary>
        /// Stays null until a call fills at least one table. A later call that returns no table
        /// leaves the earlier array in place.
        /// </summary>
        private SQL_SEL0e13Unit[] itemsField;

        /// <summary>
        /// ID of the query defined SQL_SEL0e13
        /// </summary>
        public override string Id {
            get {                
                return "SQL_SEL0e13";
            }
        }

        /// <summary>
        /// Query body defined SQL_SEL0e13
        /// </summary>
        public override string Query {
            // B matches each result row on TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMI=KUMINO and
            // KYOGISYANO. C joins to B, D joins to C, and KE, E and SE join to D, so a missing C
            // row leaves every competitor and affiliation column NULL. The WHERE clause compares
            // B.SYUKKETU, so rows without a B match are dropped, and under default ANSI_NULLS a
            // NULL @SYUKKETU matches nothing. The OPENFLG test keeps rows where C.OPENFLG is NULL
            // or equal: with @OPENFLG = 1, values 1 and NULL pass and 0 does not.
            get {
                
                // KYOGISYAMEI_E falls back to D.KYOGISYAKANA when the KE name is NULL.
                // KOJINSYOZOKUTIMEI_E uses the KE name unless it is NULL or blank after trimming,
                // in which case it uses D.KOJINSYOZOKUTIMEI. It then appends a space and
                // KE.COUNTRY, or 'JPN' when the country is NULL or blank, so a KE name 'ABC' with
                // no country gives 'ABC JPN'. SYOZOKUMEI_E falls back to E.SYOZOKUMEI only on
                // NULL, so an empty SE value is kept. Rows sort by JYUNI, then KIROKU, KAZE, KUMI
                // and LANE.
                return "SELECT A.TAIKAINO, A.KYOGINO, A.SUBNO, A.ROUNDNO, A.KYOGISYANO, A.JYUNI, " +
                    "A.KIROKU, A.KAZE, A.KUMI, A.LANE, A.PREJYUNI, A.RCOMMENT, " +
                    "B.SYUKKETU, " +
                    "C.OPENFLG, " +
                    "D.SYOZOKUNO1, D.SYOZOKUNO2, D.NUMBER1, D.NUMBER2, D.KYOGISYAMEI, D.KYOGISYAKANA, " +
                    "D.GAKUNEN, D.SEINEN, D.GAPPI, D.KOJINSYOZOKUTIMEI, " +
                    "E.SYOZOKUMEI, E.SYOZOKUKANA, " +
                    "ISNULL(KE.KYOGISYAMEI_E, D.KYOGISYAKANA) AS KYOGISYAMEI_E, " +
                    
                    "CASE WHEN KE.KOJINSYOZOKUTIMEI_E IS NULL OR RTRIM(LTRIM(KE.KOJINSYOZOKUTIMEI_E)) = '' " +
                    	 "THEN CASE WHEN KE.COUNTRY IS NULL OR RTRIM(LTRIM(KE.COUNTRY)) = '' THEN D.KOJINSYOZOKUTIMEI + ' ' + 'JPN' ELSE D.KOJINSYOZOKUTIMEI + ' ' + KE.COUNTRY END " +
                    	 "ELSE CASE WHEN KE.COUNTRY IS NULL OR RTRIM(LTRIM(KE.COUNTRY)) = '' THEN KE.KOJINSYOZOKUTIMEI_E + ' ' + 'JPN' ELSE KE.KOJINSYOZOKUTIMEI_E + ' ' + KE.COUNTRY END " +
                    "END " +
                    "AS KOJINSYOZOKUTIMEI_E, " +
                    
                    "CASE WHEN SE.SYOZOKUMEI_E IS NULL THEN E.SYOZOKUMEI ELSE SE.SYOZOKUMEI_E END AS SYOZOKUMEI_E " +
                    "FROM TBL_ANY_TIMERACE_KEKKA AS A " +
                    "LEFT JOIN TBL_LANE AS B ON B.TAIKAINO = A.TAIKAINO AND B.KYOGINO = A.KYOGINO AND " +
                    "B.SUBNO = A.SUBNO AND B.ROUNDNO = A.ROUNDNO AND B.KUMINO = A.KUMI AND" +
                    " B.KYOGISYANO = A.KYOGISYANO " +
                    "LEFT JOIN TBL_SANKAKYOGI AS C ON C.TAIKAINO = B.TAIKAINO AND C.KYOGINO = B.KYOGINO AND " +
                    "C.KYOGISYANO = B.KYOGISYANO " +
                    "LEFT JOIN TBL_KYOGISYA AS D ON D.TAIKAINO = C.TAIKAINO AND D.KYOGISYANO = C.KYOGISYANO " +
                    "LEFT OUTER JOIN TBL_KYOGISYA_EXTE KE ON KE.TAIKAINO = D.TAIKAINO AND KE.KYOGISYANO = D.KYOGISYANO " +
                    "LEFT JOIN TBL_SYOZOKU AS E ON E.TAIKAINO = D.TAIKAINO AND E.SYOZOKUNO = D.SYOZOKUNO1 " +
                    "LEFT OUTER JOIN TBL_SYOZOKU_EXTE SE ON SE.TAIKAINO = D.TAIKAINO AND SE.SYOZOKUNO = D.SYOZOKUNO1 " +
                    "WHERE A.TAIKAINO = @TAIKAINO AND A.SYUKEINO = @SYUKEINO AND B.SYUKKETU = @SYUKKETU AND (C.OPENFLG IS NULL OR C.OPENFLG = @OPENFLG) " +
                    "ORDER BY A.JYUNI, A.KIROKU, A.KAZE, A.KUMI, A.LANE";
            }
        }

        /// <summary>
        /// Replacing this changes only what the next ExecuteQuery binds; Items that were already
        /// built are not affected.
        /// </summary>
        public SQL_SEL0e13Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public DataSet ResultSet
        {
            get { return resultSet; }
        }

        /// <summary>
        /// Reads Items directly, so ExecuteQuery must have run first. An out-of-range index throws
        /// IndexOutOfRangeException.
        /// </summary>
        public SQL_SEL0e13Unit this[int index]
        {
            get { return Items[index]; }
        }

        #region IEnumerable<SQL_SEL0e13Unit> 멤버

        /// <summary>
        /// An iterator: Items is read when enumeration starts, and the units come back in the SQL
        /// ORDER BY order.
        /// </summary>
        IEnumerator<SQL_SEL0e13Unit> IEnumerable<SQL_SEL0e13Unit>.GetEnumerator()
        {
            foreach( SQL_SEL0e13Unit unit in Items )
                yield return unit;
        }

        #endregion

        #region IEnumerable 멤버

        /// <summary>
        /// Non-generic enumeration reuses the generic iterator.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0e13Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL0e13( SQL_SEL0e13Parameters parameters )
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            try {
                SqlDataAdapter dataAdapter = new SqlDataAdapter( Query, Connection );
                SqlCommand sqlCommand = dataAdapter.SelectCommand;
                // Required when the connection carries a pending local transaction, because
                // SqlClient rejects a command whose Transaction does not match it.
                sqlCommand.Transaction = Transaction;
                SqlParameterCollection sqlParameters = sqlCommand.Parameters;

                sqlParameters.Add( "@TAIKAINO", SqlDbType.Int ).Value = parameters.TAIKAINO;
            sqlParameters.Add( "@SYUKEINO", SqlDbType.Int ).Value = parameters.SYUKEINO;
            // A null int? boxes to null, which SqlClient treats as a parameter that was not
            // supplied. The null is therefore sent as DBNull.Value, and the equality test in the
            // WHERE clause then matches no row.
            if (parameters.SYUKKETU != null)
                sqlParameters.Add("@SYUKKETU", SqlDbType.Int).Value = parameters.SYUKKETU;
            else
                sqlParameters.Add("@SYUKKETU", SqlDbType.Int).Value = DBNull.Value;
            // Same null handling as SYUKKETU. With DBNull, only rows whose C.OPENFLG is NULL pass
            // the filter.
            if (parameters.OPENFLG != null)
                sqlParameters.Add("@OPENFLG", SqlDbType.Int).Value = parameters.OPENFLG;
            else
                sqlParameters.Add("@OPENFLG", SqlDbType.Int).Value = DBNull.Value;

                // Fill opens a closed connection and closes it again afterwards.
                dataAdapter.Fill( resultSet );

                List<SQL_SEL0e13Unit> unitList = new List<SQL_SEL0e13Unit>();
                // When no table comes back, Items is left unchanged; an empty table yields an
                // empty array.
                if( resultSet.Tables.Count > 0 ) {
                    foreach( DataRow dataRow in resultSet.Tables[0].Rows ) {
                        SQL_SEL0e13Unit unit = new SQL_SEL0e13Unit();
                        unitList.Add( unit );

                        // Every name used here must appear in the SELECT list, or the DataRow
                        // indexer throws ArgumentException.
                        unit.TAIKAINO = ConvertToInt32(dataRow["TAIKAINO"]);
                        unit.KYOGINO = ConvertToInt32(dataRow["KYOGINO"]);
                        unit.SUBNO = ConvertToInt32(dataRow["SUBNO"]);
                        unit.ROUNDNO = ConvertToInt32(dataRow["ROUNDNO"]);
                        unit.KYOGISYANO = ConvertToInt32(dataRow["KYOGISYANO"]);
                        unit.JYUNI = ConvertToInt32(dataRow["JYUNI"]);
                        unit.KIROKU = ConvertToString(dataRow["KIROKU"]);
                        unit.KAZE = ConvertToString(dataRow["KAZE"]);
                        unit.KUMI = ConvertToInt32(dataRow["KUMI"]);
                        unit.LANE = ConvertToInt32(dataRow["LANE"]);
                        unit.PREJYUNI = ConvertToInt32(dataRow["PREJYUNI"]);
                        unit.RCOMMENT = ConvertToString(dataRow["RCOMMENT"]);

                        unit.SYUKKETU = ConvertToInt32(dataRow["SYUKKETU"]);

                        // When no C row matched, this column holds a database NULL, which reaches
                        // ConvertToInt32 as DBNull.Value.
                        unit.OPENFLG = ConvertToInt32(dataRow["OPENFLG"]);

                        unit.SYOZOKUNO1 = ConvertToInt32(dataRow["SYOZOKUNO1"]);
                        unit.SYOZOKUNO2 = ConvertToInt32(dataRow["SYOZOKUNO2"]);
                        // NUMBER1 is converted as a string, while NUMBER2 goes through
                        // ConvertToInt32.
                        unit.NUMBER1 = ConvertToString(dataRow["NUMBER1"]);
                        unit.NUMBER2 = ConvertToInt32(dataRow["NUMBER2"]);
                        unit.KYOGISYAMEI = ConvertToString(dataRow["KYOGISYAMEI"]);
                        unit.KYOGISYAKANA = ConvertToString(dataRow["KYOGISYAKANA"]);
                        unit.GAKUNEN = ConvertToString(dataRow["GAKUNEN"]);
                        unit.SEINEN = ConvertToString(dataRow["SEINEN"]);
                        unit.GAPPI = ConvertToString(dataRow["GAPPI"]);
                        unit.KOJINSYOZOKUTIMEI = ConvertToString(dataRow["KOJINSYOZOKUTIMEI"]);

                        unit.SYOZOKUMEI = ConvertToString(dataRow["SYOZOKUMEI"]);
                        unit.SYOZOKUKANA = ConvertToString(dataRow["SYOZOKUKANA"]);
                        
                        // These three values were already resolved by the fallbacks in the SQL, so
                        // they are copied without further logic.
                        unit.KYOGISYAMEI_E = ConvertToString(dataRow["KYOGISYAMEI_E"]);
                        unit.KOJINSYOZOKUTIMEI_E = ConvertToString(dataRow["KOJINSYOZOKUTIMEI_E"]);
                        unit.SYOZOKUMEI_E = ConvertToString(dataRow["SYOZOKUMEI_E"]);
                    }
                    Items = unitList.ToArray();
                }
                // Returns 0 on every successful run; errors reach the caller as exceptions
                // rethrown with their original stack.
                return 0;
            } catch( Exception ) {
                throw;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0e13Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
