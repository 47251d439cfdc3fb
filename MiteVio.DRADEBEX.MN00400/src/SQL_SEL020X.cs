/*
 * Builds one uniform array of SQL_SEL020XUnit rows from many differently typed query results, so
 * later code can handle the output of every listed query the same way. One constructor reads a
 * System.Data.DataView row by row. It checks each named column for DBNull, converts it to the
 * target property type, and falls back to 1 for a null KIROKUKUBUN. Each other constructor walks a
 * typed result collection with foreach and copies the same sixteen properties into a new
 * SQL_SEL020XUnit. Every constructor gathers rows in a List and stores List.ToArray() in
 * m_itemsField, which Items exposes and the two enumerators read lazily.
 */
namespace MiteVio.DRADEBEX.MN00400{
	using System;
	using System.Data;
	using System.Collections.Generic;
	using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;//←★★検索結果格納ＤＴＯクラスの参照

	/// <summary>
	/// データビュー情報を取得するクエリのリストクラスです
	/// </summary>
	
	internal class SQL_SEL020X:System.Collections.Generic.IEnumerable<SQL_SEL020XUnit>{
	
		/// <summary>
		/// Holds the built rows. Every constructor assigns it once from List.ToArray(), so after
		/// construction it is a non-null array, empty when the source had no rows, until a caller
		/// assigns null through Items.
		/// </summary>
		private SQL_SEL020XUnit[] m_itemsField;

	
		/// <summary>
		/// Returns the backing array itself, not a copy, so a caller that changes an element or
		/// replaces the array changes what later enumerations yield.
		/// </summary>
		public SQL_SEL020XUnit[] Items
		{
			// Gives the live array; indexing it with Length as the bound is the only way to reach
			// a row by position, since the class has no indexer of its own.
			get
			{
				return m_itemsField;
			}
			// The value is stored without any check, so assigning null makes the next enumeration
			// throw NullReferenceException once iteration begins.
			set
			{
				m_itemsField = value;
			}
		}

		/// <summary>
		/// データビュークラスからコレクションを作成するコンストラクタです
		/// </summary>
		public SQL_SEL020X(System.Data.DataView DataViewList)
		{
			//ジェネリックなListを定義する
			List<SQL_SEL020XUnit> gridName = new List<SQL_SEL020XUnit>();

			//テーブルへ格納する
			for (int i = 0; i < DataViewList.Count; i++)
			{
				//明細行の作成
				SQL_SEL020XUnit line = new SQL_SEL020XUnit();

                // DataViewList[i] returns the DataRowView at position i in the view's current sort
                // and filter order, so Items follows the view's order rather than the table's. Row
                // then reads the underlying DataRow by column name, which throws if that column is
                // missing. A DBNull value skips the assignment and leaves the property at whatever
                // a new SQL_SEL020XUnit starts with.
                if (DataViewList[i].Row["KYOGISYANO"] != System.DBNull.Value)
                {
                    // Convert.ToInt32 accepts any IConvertible stored value. A string such as "12"
                    // is parsed, and a decimal is rounded half to even, so 12.5 becomes 12 and
                    // 13.5 becomes 14. A value outside the Int32 range throws OverflowException
                    // and aborts the whole constructor.
                    line.KYOGISYANO = Convert.ToInt32(DataViewList[i].Row["KYOGISYANO"]);
                }
                if (DataViewList[i].Row["SYOZOKUNO"] != System.DBNull.Value)
                {
                    line.SYOZOKUNO = Convert.ToInt32(DataViewList[i].Row["SYOZOKUNO"]);
                }
                if (DataViewList[i].Row["SYOZOKUMEI"] != System.DBNull.Value)
                {
                    // ToString keeps a text column as it is; for a non-text column it gives the
                    // value's default string form, so a column holding 3 would yield "3".
                    line.SYOZOKUMEI = DataViewList[i].Row["SYOZOKUMEI"].ToString();
                }
                if (DataViewList[i].Row["SEIBETU"] != System.DBNull.Value)
                {
                    line.SEIBETU = Convert.ToInt32(DataViewList[i].Row["SEIBETU"]);
                }
                // Only DBNull is treated as missing here; an empty string in the column is not
                // DBNull, so it is stored as an empty KYOGISYAMEI rather than skipped.
                if (DataViewList[i].Row["KYOGISYAMEI"] != System.DBNull.Value)
                {
                    line.KYOGISYAMEI = DataViewList[i].Row["KYOGISYAMEI"].ToString();
                }
                if (DataViewList[i].Row["KYOGISYAKANA"] != System.DBNull.Value)
                {
                    line.KYOGISYAKANA = DataViewList[i].Row["KYOGISYAKANA"].ToString();
                }
                if (DataViewList[i].Row["KYOGINO"] != System.DBNull.Value)
                {
                    line.KYOGINO = Convert.ToInt32(DataViewList[i].Row["KYOGINO"]);
                }
                if (DataViewList[i].Row["KYOGIMEI"] != System.DBNull.Value)
                {
                    line.KYOGIMEI = DataViewList[i].Row["KYOGIMEI"].ToString();
                }
                // KIROKU is the only column converted to decimal, so fractional values survive; a
                // stored double 10.25 becomes 10.25m, and a string is parsed with the current
                // culture.
                if (DataViewList[i].Row["KIROKU"] != System.DBNull.Value)
                {
                    line.KIROKU = Convert.ToDecimal(DataViewList[i].Row["KIROKU"]);
                }
                if (DataViewList[i].Row["GAKUNEN"] != System.DBNull.Value)
                {
                    line.GAKUNEN = DataViewList[i].Row["GAKUNEN"].ToString();
                }
                // NUMBER1 is kept as text, unlike NUMBER2 below, which goes through
                // Convert.ToInt32. A numeric NUMBER1 column of 7 therefore yields "7", not 7.
                if (DataViewList[i].Row["NUMBER1"] != System.DBNull.Value)
                {
                    line.NUMBER1 = DataViewList[i].Row["NUMBER1"].ToString();
                }
                if (DataViewList[i].Row["NUMBER2"] != System.DBNull.Value)
                {
                    line.NUMBER2 = Convert.ToInt32(DataViewList[i].Row["NUMBER2"]);
                }
                // KIROKUKUBUN is the only column with an else branch. A non-null value is
                // converted like the other integers, so a stored "2" becomes 2.
                if (DataViewList[i].Row["KIROKUKUBUN"] != System.DBNull.Value)
                {
                    line.KIROKUKUBUN = Convert.ToInt32(DataViewList[i].Row["KIROKUKUBUN"]);
                }
                else
                {
                    // A DBNull KIROKUKUBUN becomes 1 rather than the unit's starting value, so a
                    // row with no value looks the same as an explicit 1 to anything reading the
                    // unit. The typed-result constructors below have no such fallback; they copy
                    // the source value as it is.
                    line.KIROKUKUBUN = 1;
                }
                if (DataViewList[i].Row["KIROKUFLG"] != System.DBNull.Value)
                {
                    // The same Convert.ToInt32 rules apply here: a stored decimal 1.5 would round
                    // to 2 and a string like "0" parses to 0.
                    line.KIROKUFLG = Convert.ToInt32(DataViewList[i].Row["KIROKUFLG"]);
                }
                if (DataViewList[i].Row["SEINEN"] != System.DBNull.Value)
                {
                    line.SEINEN = DataViewList[i].Row["SEINEN"].ToString();
                }

                // The checks are independent, so any mix of null and non-null columns yields a
                // row; a row where every column is DBNull still produces a unit holding only
                // starting values and KIROKUKUBUN 1.
                if (DataViewList[i].Row["KOJINSYOZOKUTIMEI"] != System.DBNull.Value)
                {
                    line.KOJINSYOZOKUTIMEI = DataViewList[i].Row["KOJINSYOZOKUTIMEI"].ToString();
                }

				// One unit is added per DataRowView in view order, so Items.Length equals
				// DataViewList.Count when the loop ends. A null DataViewList throws at the Count
				// read before any row is built.
				gridName.Add(line);
			}

			//コレクションに変換
			m_itemsField = gridName.ToArray();
		}

		/// <summary>
		/// 各パターンの検索を呼出す場合に使用する。データ検索実行部分では、
		/// 検索条件に適合するパターンのパターン情報取得を呼出して、オブジェクトの生成を以下のように行う。
		/// MiteVio.DRADEBEX.MN00400.SQL_SEL020X genericName = new MiteVio.DRADEBEX.MN00400.SQL_SEL020X(genericData);
		/// ただし、パターン情報を取得するクエリを呼出す場合は、
		/// SEL002のパターンＡを呼出す場合を除いて、
		/// SQL_SEL002aLMクラスで作成したオブジェクトを使用する。
		/// SEL002のパターンＡを呼出す場合は、
		/// サブ画面が立ち上がったときに取得した、パターンのデータを使用する。
		/// </summary>
		/// <param name="data">検索結果格納ＤＴＯクラス</param>
        public SQL_SEL020X(SQL_SEL020a data)
		{
			//ジェネリックなListを定義する
			List<SQL_SEL020XUnit> gridName = new List<SQL_SEL020XUnit>();

			
			// The explicit unit type in foreach inserts a cast, so an element of another type
			// throws InvalidCastException. Each unit data yields becomes one new row in the same
			// order, and a null data throws as the loop starts.
			foreach (SQL_SEL020aUnit unit in data)
			{
				//明細行の作成
				SQL_SEL020XUnit line = new SQL_SEL020XUnit();
				

                // Values are copied as they stand, with no DBNull test or fallback. The result
                // holds new SQL_SEL020XUnit objects, not the source units, so later property
                // changes on one set of objects do not alter the other.
                line.SYOZOKUNO = unit.SYOZOKUNO;
                line.SEIBETU = unit.SEIBETU;
                line.KYOGISYANO = unit.KYOGISYANO;
                line.KYOGISYAMEI = unit.KYOGISYAMEI;
                line.KYOGISYAKANA = unit.KYOGISYAKANA;
                line.KYOGINO = unit.KYOGINO;
                line.KYOGIMEI = unit.KYOGIMEI;
                line.KIROKU = unit.KIROKU;
                line.GAKUNEN = unit.GAKUNEN;
                line.NUMBER1 = unit.NUMBER1;
                line.NUMBER2 = unit.NUMBER2;
                // Unlike the DataView constructor, no fallback to 1 happens here; whatever
                // KIROKUKUBUN the source unit holds, zero included, is carried over.
                line.KIROKUKUBUN = unit.KIROKUKUBUN;
                line.KIROKUFLG = unit.KIROKUFLG;
                line.SEINEN = unit.SEINEN;
                line.SYOZOKUMEI = unit.SYOZOKUMEI;
                line.KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;

				// The List grows as needed and ToArray afterwards copies it into an array of
				// exactly the row count, so an empty data gives a zero-length array, never null.
				gridName.Add(line);
			}

			//コレクションに変換
			m_itemsField = gridName.ToArray();


		}

        /// <summary>
        /// Builds the rows from SQL_SEL020b results with the same field-by-field copy as the
        /// SQL_SEL020a constructor. Overload resolution picks this one from the argument's static
        /// type, so passing the result typed as a base or object would not reach it.
        /// </summary>
        public SQL_SEL020X(SQL_SEL020b data)
        {
            //ジェネリックなListを定義する
            List<SQL_SEL020XUnit> gridName = new List<SQL_SEL020XUnit>();


            // Each yielded unit maps to exactly one output row in order; three source units give
            // Items.Length 3, with Items[0] built from the first.
            foreach (SQL_SEL020bUnit unit in data)
            {
                //明細行の作成
                SQL_SEL020XUnit line = new SQL_SEL020XUnit();


                line.SYOZOKUNO = unit.SYOZOKUNO;
                line.SEIBETU = unit.SEIBETU;
                line.KYOGISYANO = unit.KYOGISYANO;
                line.KYOGISYAMEI = unit.KYOGISYAMEI;
                line.KYOGISYAKANA = unit.KYOGISYAKANA;
                line.KYOGINO = unit.KYOGINO;
                line.KYOGIMEI = unit.KYOGIMEI;
                line.KIROKU = unit.KIROKU;
                line.GAKUNEN = unit.GAKUNEN;
                line.NUMBER1 = unit.NUMBER1;
                line.NUMBER2 = unit.NUMBER2;
                // KIROKUKUBUN is copied without the default of 1 that the DataView path applies to
                // nulls.
                line.KIROKUKUBUN = unit.KIROKUKUBUN;
                line.KIROKUFLG = unit.KIROKUFLG;
                line.SEINEN = unit.SEINEN;
                line.SYOZOKUMEI = unit.SYOZOKUMEI;
                line.KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;

                gridName.Add(line);
            }

            //コレクションに変換
            m_itemsField = gridName.ToArray();


        }

        /// <summary>
        /// Same copy for SQL_SEL020c results. The rows keep the source order, since no sorting or
        /// filtering is applied on this path.
        /// </summary>
        public SQL_SEL020X(SQL_SEL020c data)
        {
            //ジェネリックなListを定義する
            List<SQL_SEL020XUnit> gridName = new List<SQL_SEL020XUnit>();


            // The loop builds a new unit per source unit rather than reusing one, which keeps the
            // stored rows distinct objects; reusing a single unit would leave every array slot
            // pointing at the last row.
            foreach (SQL_SEL020cUnit unit in data)
            {
                //明細行の作成
                SQL_SEL020XUnit line = new SQL_SEL020XUnit();


                line.SYOZOKUNO = unit.SYOZOKUNO;
                line.SEIBETU = unit.SEIBETU;
                line.KYOGISYANO = unit.KYOGISYANO;
                line.KYOGISYAMEI = unit.KYOGISYAMEI;
                line.KYOGISYAKANA = unit.KYOGISYAKANA;
                line.KYOGINO = unit.KYOGINO;
                line.KYOGIMEI = unit.KYOGIMEI;
                line.KIROKU = unit.KIROKU;
                line.GAKUNEN = unit.GAKUNEN;
                line.NUMBER1 = unit.NUMBER1;
                line.NUMBER2 = unit.NUMBER2;
                line.KIROKUKUBUN = unit.KIROKUKUBUN;
                line.KIROKUFLG = unit.KIROKUFLG;
                line.SEINEN = unit.SEINEN;
                line.SYOZOKUMEI = unit.SYOZOKUMEI;
                line.KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;

                gridName.Add(line);
            }

            //コレクションに変換
            m_itemsField = gridName.ToArray();


        }

        /// <summary>
        /// Same copy for SQL_SEL020d results; the source collection is only read, never changed.
        /// </summary>
        public SQL_SEL020X(SQL_SEL020d data)
        {
            //ジェネリックなListを定義する
            List<SQL_SEL020XUnit> gridName = new List<SQL_SEL020XUnit>();


            // An empty SQL_SEL020d collection leaves gridName empty, and the resulting zero-length
            // array makes enumeration yield nothing rather than fail.
            foreach (SQL_SEL020dUnit unit in data)
            {
                //明細行の作成
                SQL_SEL020XUnit line = new SQL_SEL020XUnit();


                line.SYOZOKUNO = unit.SYOZOKUNO;
                line.SEIBETU = unit.SEIBETU;
                line.KYOGISYANO = unit.KYOGISYANO;
                line.KYOGISYAMEI = unit.KYOGISYAMEI;
                line.KYOGISYAKANA = unit.KYOGISYAKANA;
                line.KYOGINO = unit.KYOGINO;
                line.KYOGIMEI = unit.KYOGIMEI;
                line.KIROKU = unit.KIROKU;
                line.GAKUNEN = unit.GAKUNEN;
                line.NUMBER1 = unit.NUMBER1;
                line.NUMBER2 = unit.NUMBER2;
                line.KIROKUKUBUN = unit.KIROKUKUBUN;
                line.KIROKUFLG = unit.KIROKUFLG;
                line.SEINEN = unit.SEINEN;
                line.SYOZOKUMEI = unit.SYOZOKUMEI;
                line.KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;

                gridName.Add(line);
            }

            //コレクションに変換
            m_itemsField = gridName.ToArray();


        }

        /// <summary>
        /// Same copy for SQL_SEL020e results, with all sixteen properties taken from the source
        /// unit's properties of the same name.
        /// </summary>
        public SQL_SEL020X(SQL_SEL020e data)
        {
            //ジェネリックなListを定義する
            List<SQL_SEL020XUnit> gridName = new List<SQL_SEL020XUnit>();


            // The property list here matches the DataView constructor's column list, so rows from
            // this path and from a DataView carry the same set of fields.
            foreach (SQL_SEL020eUnit unit in data)
            {
                //明細行の作成
                SQL_SEL020XUnit line = new SQL_SEL020XUnit();


                line.SYOZOKUNO = unit.SYOZOKUNO;
                line.SEIBETU = unit.SEIBETU;
                line.KYOGISYANO = unit.KYOGISYANO;
                line.KYOGISYAMEI = unit.KYOGISYAMEI;
                line.KYOGISYAKANA = unit.KYOGISYAKANA;
                line.KYOGINO = unit.KYOGINO;
                line.KYOGIMEI = unit.KYOGIMEI;
                line.KIROKU = unit.KIROKU;
                line.GAKUNEN = unit.GAKUNEN;
                line.NUMBER1 = unit.NUMBER1;
                line.NUMBER2 = unit.NUMBER2;
                line.KIROKUKUBUN = unit.KIROKUKUBUN;
                line.KIROKUFLG = unit.KIROKUFLG;
                line.SEINEN = unit.SEINEN;
                line.SYOZOKUMEI = unit.SYOZOKUMEI;
                line.KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;

                gridName.Add(line);
            }

            //コレクションに変換
            m_itemsField = gridName.ToArray();


        }

        /// <summary>
        /// Same copy for SQL_SEL020f results; duplicate source units, if any, produce duplicate
        /// rows, since nothing here compares or merges them.
        /// </summary>
        public SQL_SEL020X(SQL_SEL020f data)
        {
            //ジェネリックなListを定義する
            List<SQL_SEL020XUnit> gridName = new List<SQL_SEL020XUnit>();


            // No row is filtered out; a unit with empty strings or zero numbers is still copied
            // and added.
            foreach (SQL_SEL020fUnit unit in data)
            {
                //明細行の作成
                SQL_SEL020XUnit line = new SQL_SEL020XUnit();


                line.SYOZOKUNO = unit.SYOZOKUNO;
                line.SEIBETU = unit.SEIBETU;
                line.KYOGISYANO = unit.KYOGISYANO;
                line.KYOGISYAMEI = unit.KYOGISYAMEI;
                line.KYOGISYAKANA = unit.KYOGISYAKANA;
                line.KYOGINO = unit.KYOGINO;
                line.KYOGIMEI = unit.KYOGIMEI;
                line.KIROKU = unit.KIROKU;
                line.GAKUNEN = unit.GAKUNEN;
                line.NUMBER1 = unit.NUMBER1;
                line.NUMBER2 = unit.NUMBER2;
                line.KIROKUKUBUN = unit.KIROKUKUBUN;
                line.KIROKUFLG = unit.KIROKUFLG;
                line.SEINEN = unit.SEINEN;
                line.SYOZOKUMEI = unit.SYOZOKUMEI;
                line.KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;

                gridName.Add(line);
            }

            //コレクションに変換
            m_itemsField = gridName.ToArray();


        }

        /// <summary>
        /// Same copy for SQL_SEL0210 results. Rebuilding the object replaces the whole row set;
        /// there is no way to append to an existing instance.
        /// </summary>
        public SQL_SEL020X(SQL_SEL0210 data)
        {
            //ジェネリックなListを定義する
            List<SQL_SEL020XUnit> gridName = new List<SQL_SEL020XUnit>();


            // The row count and order of Items follow exactly what the SQL_SEL0210 enumeration
            // yields.
            foreach (SQL_SEL0210Unit unit in data)
            {
                //明細行の作成
                SQL_SEL020XUnit line = new SQL_SEL020XUnit();


                line.SYOZOKUNO = unit.SYOZOKUNO;
                line.SEIBETU = unit.SEIBETU;
                line.KYOGISYANO = unit.KYOGISYANO;
                line.KYOGISYAMEI = unit.KYOGISYAMEI;
                line.KYOGISYAKANA = unit.KYOGISYAKANA;
                line.KYOGINO = unit.KYOGINO;
                line.KYOGIMEI = unit.KYOGIMEI;
                line.KIROKU = unit.KIROKU;
                line.GAKUNEN = unit.GAKUNEN;
                line.NUMBER1 = unit.NUMBER1;
                line.NUMBER2 = unit.NUMBER2;
                line.KIROKUKUBUN = unit.KIROKUKUBUN;
                line.KIROKUFLG = unit.KIROKUFLG;
                line.SEINEN = unit.SEINEN;
                line.SYOZOKUMEI = unit.SYOZOKUMEI;
                line.KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;

                gridName.Add(line);
            }

            //コレクションに変換
            m_itemsField = gridName.ToArray();


        }

        /// <summary>
        /// Same copy for SQL_SEL0211 results, again with no DBNull handling, since typed units are
        /// read directly.
        /// </summary>
        public SQL_SEL020X(SQL_SEL0211 data)
        {
            //ジェネリックなListを定義する
            List<SQL_SEL020XUnit> gridName = new List<SQL_SEL020XUnit>();


            // If enumerating data throws part-way, the constructor fails and no partial array is
            // stored.
            foreach (SQL_SEL0211Unit unit in data)
            {
                //明細行の作成
                SQL_SEL020XUnit line = new SQL_SEL020XUnit();


                line.SYOZOKUNO = unit.SYOZOKUNO;
                line.SEIBETU = unit.SEIBETU;
                line.KYOGISYANO = unit.KYOGISYANO;
                line.KYOGISYAMEI = unit.KYOGISYAMEI;
                line.KYOGISYAKANA = unit.KYOGISYAKANA;
                line.KYOGINO = unit.KYOGINO;
                line.KYOGIMEI = unit.KYOGIMEI;
                line.KIROKU = unit.KIROKU;
                line.GAKUNEN = unit.GAKUNEN;
                line.NUMBER1 = unit.NUMBER1;
                line.NUMBER2 = unit.NUMBER2;
                line.KIROKUKUBUN = unit.KIROKUKUBUN;
                line.KIROKUFLG = unit.KIROKUFLG;
                line.SEINEN = unit.SEINEN;
                line.SYOZOKUMEI = unit.SYOZOKUMEI;
                line.KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;

                gridName.Add(line);
            }

            //コレクションに変換
            m_itemsField = gridName.ToArray();


        }

        /// <summary>
        /// Same copy for SQL_SEL0221 results. From this constructor on, the last two assignments
        /// come in the other order.
        /// </summary>
        public SQL_SEL020X(SQL_SEL0221 data)
        {
            //ジェネリックなListを定義する
            List<SQL_SEL020XUnit> gridName = new List<SQL_SEL020XUnit>();


            foreach (SQL_SEL0221Unit unit in data)
            {
                //明細行の作成
                SQL_SEL020XUnit line = new SQL_SEL020XUnit();


                line.SYOZOKUNO = unit.SYOZOKUNO;
                line.SEIBETU = unit.SEIBETU;
                line.KYOGISYANO = unit.KYOGISYANO;
                line.KYOGISYAMEI = unit.KYOGISYAMEI;
                line.KYOGISYAKANA = unit.KYOGISYAKANA;
                line.KYOGINO = unit.KYOGINO;
                line.KYOGIMEI = unit.KYOGIMEI;
                line.KIROKU = unit.KIROKU;
                line.GAKUNEN = unit.GAKUNEN;
                line.NUMBER1 = unit.NUMBER1;
                line.NUMBER2 = unit.NUMBER2;
                line.KIROKUKUBUN = unit.KIROKUKUBUN;
                line.KIROKUFLG = unit.KIROKUFLG;
                line.SEINEN = unit.SEINEN;

                // KOJINSYOZOKUTIMEI is written before SYOZOKUMEI here, the reverse of the
                // constructors above. Each property is still set once from its namesake on the
                // source unit.
                line.KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
                line.SYOZOKUMEI = unit.SYOZOKUMEI;

                gridName.Add(line);
            }

            //コレクションに変換
            m_itemsField = gridName.ToArray();


        }

        /// <summary>
        /// Same copy for SQL_SEL0222 results, with the same KOJINSYOZOKUTIMEI-then-SYOZOKUMEI order
        /// as the SQL_SEL0221 constructor.
        /// </summary>
        public SQL_SEL020X(SQL_SEL0222 data)
        {
            //ジェネリックなListを定義する
            List<SQL_SEL020XUnit> gridName = new List<SQL_SEL020XUnit>();


            // Each pass yields a fresh row; the loop variable unit is read only and never stored.
            foreach (SQL_SEL0222Unit unit in data)
            {
                //明細行の作成
                SQL_SEL020XUnit line = new SQL_SEL020XUnit();


                line.SYOZOKUNO = unit.SYOZOKUNO;
                line.SEIBETU = unit.SEIBETU;
                line.KYOGISYANO = unit.KYOGISYANO;
                line.KYOGISYAMEI = unit.KYOGISYAMEI;
                line.KYOGISYAKANA = unit.KYOGISYAKANA;
                line.KYOGINO = unit.KYOGINO;
                line.KYOGIMEI = unit.KYOGIMEI;
                line.KIROKU = unit.KIROKU;
                line.GAKUNEN = unit.GAKUNEN;
                line.NUMBER1 = unit.NUMBER1;
                line.NUMBER2 = unit.NUMBER2;
                line.KIROKUKUBUN = unit.KIROKUKUBUN;
                line.KIROKUFLG = unit.KIROKUFLG;
                line.SEINEN = unit.SEINEN;

                line.KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
                line.SYOZOKUMEI = unit.SYOZOKUMEI;

                gridName.Add(line);
            }

            //コレクションに変換
            m_itemsField = gridName.ToArray();


        }

        /// <summary>
        /// Same copy for SQL_SEL0223 results; KIROKU is carried over as the source unit holds it,
        /// with no rounding or conversion in this file.
        /// </summary>
        public SQL_SEL020X(SQL_SEL0223 data)
        {
            //ジェネリックなListを定義する
            List<SQL_SEL020XUnit> gridName = new List<SQL_SEL020XUnit>();


            // Output order equals the source enumeration order, so any sort the caller wants must
            // be applied to data before this call or to Items afterwards.
            foreach (SQL_SEL0223Unit unit in data)
            {
                //明細行の作成
                SQL_SEL020XUnit line = new SQL_SEL020XUnit();


                line.SYOZOKUNO = unit.SYOZOKUNO;
                line.SEIBETU = unit.SEIBETU;
                line.KYOGISYANO = unit.KYOGISYANO;
                line.KYOGISYAMEI = unit.KYOGISYAMEI;
                line.KYOGISYAKANA = unit.KYOGISYAKANA;
                line.KYOGINO = unit.KYOGINO;
                line.KYOGIMEI = unit.KYOGIMEI;
                line.KIROKU = unit.KIROKU;
                line.GAKUNEN = unit.GAKUNEN;
                line.NUMBER1 = unit.NUMBER1;
                line.NUMBER2 = unit.NUMBER2;
                line.KIROKUKUBUN = unit.KIROKUKUBUN;
                line.KIROKUFLG = unit.KIROKUFLG;
                line.SEINEN = unit.SEINEN;

                line.KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
                line.SYOZOKUMEI = unit.SYOZOKUMEI;

                gridName.Add(line);
            }

            //コレクションに変換
            m_itemsField = gridName.ToArray();


        }

        /// <summary>
        /// Same copy for SQL_SEL0224 results. As with every typed overload, a null argument throws
        /// as the foreach starts.
        /// </summary>
        public SQL_SEL020X(SQL_SEL0224 data)
        {
            //ジェネリックなListを定義する
            List<SQL_SEL020XUnit> gridName = new List<SQL_SEL020XUnit>();


            // Zero source units give a zero-length array, the same outcome as an empty DataView.
            foreach (SQL_SEL0224Unit unit in data)
            {
                //明細行の作成
                SQL_SEL020XUnit line = new SQL_SEL020XUnit();


                line.SYOZOKUNO = unit.SYOZOKUNO;
                line.SEIBETU = unit.SEIBETU;
                line.KYOGISYANO = unit.KYOGISYANO;
                line.KYOGISYAMEI = unit.KYOGISYAMEI;
                line.KYOGISYAKANA = unit.KYOGISYAKANA;
                line.KYOGINO = unit.KYOGINO;
                line.KYOGIMEI = unit.KYOGIMEI;
                line.KIROKU = unit.KIROKU;
                line.GAKUNEN = unit.GAKUNEN;
                line.NUMBER1 = unit.NUMBER1;
                line.NUMBER2 = unit.NUMBER2;
                line.KIROKUKUBUN = unit.KIROKUKUBUN;
                line.KIROKUFLG = unit.KIROKUFLG;
                line.SEINEN = unit.SEINEN;

                line.KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
                line.SYOZOKUMEI = unit.SYOZOKUMEI;

                gridName.Add(line);
            }

            //コレクションに変換
            m_itemsField = gridName.ToArray();


        }

        /// <summary>
        /// Same copy for SQL_SEL0239 results, producing rows of the same shape as every other
        /// overload.
        /// </summary>
        public SQL_SEL020X(SQL_SEL0239 data)
        {
            //ジェネリックなListを定義する
            List<SQL_SEL020XUnit> gridName = new List<SQL_SEL020XUnit>();


            // One source unit produces one output row, so Items.Length equals the number of units
            // yielded.
            foreach (SQL_SEL0239Unit unit in data)
            {
                //明細行の作成
                SQL_SEL020XUnit line = new SQL_SEL020XUnit();


                line.SYOZOKUNO = unit.SYOZOKUNO;
                line.SEIBETU = unit.SEIBETU;
                line.KYOGISYANO = unit.KYOGISYANO;
                line.KYOGISYAMEI = unit.KYOGISYAMEI;
                line.KYOGISYAKANA = unit.KYOGISYAKANA;
                line.KYOGINO = unit.KYOGINO;
                line.KYOGIMEI = unit.KYOGIMEI;
                line.KIROKU = unit.KIROKU;
                line.GAKUNEN = unit.GAKUNEN;
                line.NUMBER1 = unit.NUMBER1;
                line.NUMBER2 = unit.NUMBER2;
                line.KIROKUKUBUN = unit.KIROKUKUBUN;
                line.KIROKUFLG = unit.KIROKUFLG;
                line.SEINEN = unit.SEINEN;

                line.KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
                line.SYOZOKUMEI = unit.SYOZOKUMEI;

                gridName.Add(line);
            }

            //コレクションに変換
            m_itemsField = gridName.ToArray();


        }

        /// <summary>
        /// Same copy for SQL_SEL023a results; NUMBER1 and NUMBER2 are taken from the source unit
        /// with no conversion in this file.
        /// </summary>
        public SQL_SEL020X(SQL_SEL023a data)
        {
            //ジェネリックなListを定義する
            List<SQL_SEL020XUnit> gridName = new List<SQL_SEL020XUnit>();


            // The loop reads each source unit once, so a source that enumerates lazily is walked
            // exactly one time here.
            foreach (SQL_SEL023aUnit unit in data)
            {
                //明細行の作成
                SQL_SEL020XUnit line = new SQL_SEL020XUnit();


                line.SYOZOKUNO = unit.SYOZOKUNO;
                line.SEIBETU = unit.SEIBETU;
                line.KYOGISYANO = unit.KYOGISYANO;
                line.KYOGISYAMEI = unit.KYOGISYAMEI;
                line.KYOGISYAKANA = unit.KYOGISYAKANA;
                line.KYOGINO = unit.KYOGINO;
                line.KYOGIMEI = unit.KYOGIMEI;
                line.KIROKU = unit.KIROKU;
                line.GAKUNEN = unit.GAKUNEN;
                line.NUMBER1 = unit.NUMBER1;
                line.NUMBER2 = unit.NUMBER2;
                line.KIROKUKUBUN = unit.KIROKUKUBUN;
                line.KIROKUFLG = unit.KIROKUFLG;
                line.SEINEN = unit.SEINEN;

                line.KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
                line.SYOZOKUMEI = unit.SYOZOKUMEI;

                gridName.Add(line);
            }

            //コレクションに変換
            m_itemsField = gridName.ToArray();


        }

        /// <summary>
        /// Same copy for SQL_SEL023b results, with KIROKUKUBUN and KIROKUFLG carried over as they
        /// are.
        /// </summary>
        public SQL_SEL020X(SQL_SEL023b data)
        {
            //ジェネリックなListを定義する
            List<SQL_SEL020XUnit> gridName = new List<SQL_SEL020XUnit>();


            // A new unit per iteration keeps every slot of the final array a separate object.
            foreach (SQL_SEL023bUnit unit in data)
            {
                //明細行の作成
                SQL_SEL020XUnit line = new SQL_SEL020XUnit();


                line.SYOZOKUNO = unit.SYOZOKUNO;
                line.SEIBETU = unit.SEIBETU;
                line.KYOGISYANO = unit.KYOGISYANO;
                line.KYOGISYAMEI = unit.KYOGISYAMEI;
                line.KYOGISYAKANA = unit.KYOGISYAKANA;
                line.KYOGINO = unit.KYOGINO;
                line.KYOGIMEI = unit.KYOGIMEI;
                line.KIROKU = unit.KIROKU;
                line.GAKUNEN = unit.GAKUNEN;
                line.NUMBER1 = unit.NUMBER1;
                line.NUMBER2 = unit.NUMBER2;
                line.KIROKUKUBUN = unit.KIROKUKUBUN;
                line.KIROKUFLG = unit.KIROKUFLG;
                line.SEINEN = unit.SEINEN;

                line.KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
                line.SYOZOKUMEI = unit.SYOZOKUMEI;

                gridName.Add(line);
            }

            //コレクションに変換
            m_itemsField = gridName.ToArray();


        }

        /// <summary>
        /// Same copy for SQL_SEL023c results. Calling this again on a new instance yields a
        /// separate array; instances share no state.
        /// </summary>
        public SQL_SEL020X(SQL_SEL023c data)
        {
            //ジェネリックなListを定義する
            List<SQL_SEL020XUnit> gridName = new List<SQL_SEL020XUnit>();


            // Units arrive in the source's enumeration order and are appended in that order.
            foreach (SQL_SEL023cUnit unit in data)
            {
                //明細行の作成
                SQL_SEL020XUnit line = new SQL_SEL020XUnit();


                line.SYOZOKUNO = unit.SYOZOKUNO;
                line.SEIBETU = unit.SEIBETU;
                line.KYOGISYANO = unit.KYOGISYANO;
                line.KYOGISYAMEI = unit.KYOGISYAMEI;
                line.KYOGISYAKANA = unit.KYOGISYAKANA;
                line.KYOGINO = unit.KYOGINO;
                line.KYOGIMEI = unit.KYOGIMEI;
                line.KIROKU = unit.KIROKU;
                line.GAKUNEN = unit.GAKUNEN;
                line.NUMBER1 = unit.NUMBER1;
                line.NUMBER2 = unit.NUMBER2;
                line.KIROKUKUBUN = unit.KIROKUKUBUN;
                line.KIROKUFLG = unit.KIROKUFLG;
                line.SEINEN = unit.SEINEN;

                line.KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
                line.SYOZOKUMEI = unit.SYOZOKUMEI;

                gridName.Add(line);
            }

            //コレクションに変換
            m_itemsField = gridName.ToArray();


        }

        /// <summary>
        /// Same copy for SQL_SEL023d results; nothing here depends on the values copied, so any
        /// value the source holds passes through.
        /// </summary>
        public SQL_SEL020X(SQL_SEL023d data)
        {
            //ジェネリックなListを定義する
            List<SQL_SEL020XUnit> gridName = new List<SQL_SEL020XUnit>();


            // An empty source leaves gridName empty, and ToArray then gives a zero-length array.
            foreach (SQL_SEL023dUnit unit in data)
            {
                //明細行の作成
                SQL_SEL020XUnit line = new SQL_SEL020XUnit();


                line.SYOZOKUNO = unit.SYOZOKUNO;
                line.SEIBETU = unit.SEIBETU;
                line.KYOGISYANO = unit.KYOGISYANO;
                line.KYOGISYAMEI = unit.KYOGISYAMEI;
                line.KYOGISYAKANA = unit.KYOGISYAKANA;
                line.KYOGINO = unit.KYOGINO;
                line.KYOGIMEI = unit.KYOGIMEI;
                line.KIROKU = unit.KIROKU;
                line.GAKUNEN = unit.GAKUNEN;
                line.NUMBER1 = unit.NUMBER1;
                line.NUMBER2 = unit.NUMBER2;
                line.KIROKUKUBUN = unit.KIROKUKUBUN;
                line.KIROKUFLG = unit.KIROKUFLG;
                line.SEINEN = unit.SEINEN;

                line.KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
                line.SYOZOKUMEI = unit.SYOZOKUMEI;

                gridName.Add(line);
            }

            //コレクションに変換
            m_itemsField = gridName.ToArray();


        }

        /// <summary>
        /// Same copy for SQL_SEL023e results, keeping the KOJINSYOZOKUTIMEI-then-SYOZOKUMEI order
        /// of this group.
        /// </summary>
        public SQL_SEL020X(SQL_SEL023e data)
        {
            //ジェネリックなListを定義する
            List<SQL_SEL020XUnit> gridName = new List<SQL_SEL020XUnit>();


            // Every yielded unit is copied; there is no skip for duplicates or blank rows.
            foreach (SQL_SEL023eUnit unit in data)
            {
                //明細行の作成
                SQL_SEL020XUnit line = new SQL_SEL020XUnit();


                line.SYOZOKUNO = unit.SYOZOKUNO;
                line.SEIBETU = unit.SEIBETU;
                line.KYOGISYANO = unit.KYOGISYANO;
                line.KYOGISYAMEI = unit.KYOGISYAMEI;
                line.KYOGISYAKANA = unit.KYOGISYAKANA;
                line.KYOGINO = unit.KYOGINO;
                line.KYOGIMEI = unit.KYOGIMEI;
                line.KIROKU = unit.KIROKU;
                line.GAKUNEN = unit.GAKUNEN;
                line.NUMBER1 = unit.NUMBER1;
                line.NUMBER2 = unit.NUMBER2;
                line.KIROKUKUBUN = unit.KIROKUKUBUN;
                line.KIROKUFLG = unit.KIROKUFLG;
                line.SEINEN = unit.SEINEN;

                line.KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
                line.SYOZOKUMEI = unit.SYOZOKUMEI;

                gridName.Add(line);
            }

            //コレクションに変換
            m_itemsField = gridName.ToArray();


        }

        /// <summary>
        /// Same copy for SQL_SEL023f results; m_itemsField is set only after the loop completes, so
        /// a failure mid-loop leaves no array assigned.
        /// </summary>
        public SQL_SEL020X(SQL_SEL023f data)
        {
            //ジェネリックなListを定義する
            List<SQL_SEL020XUnit> gridName = new List<SQL_SEL020XUnit>();


            // The output keeps source order, one row per unit.
            foreach (SQL_SEL023fUnit unit in data)
            {
                //明細行の作成
                SQL_SEL020XUnit line = new SQL_SEL020XUnit();


                line.SYOZOKUNO = unit.SYOZOKUNO;
                line.SEIBETU = unit.SEIBETU;
                line.KYOGISYANO = unit.KYOGISYANO;
                line.KYOGISYAMEI = unit.KYOGISYAMEI;
                line.KYOGISYAKANA = unit.KYOGISYAKANA;
                line.KYOGINO = unit.KYOGINO;
                line.KYOGIMEI = unit.KYOGIMEI;
                line.KIROKU = unit.KIROKU;
                line.GAKUNEN = unit.GAKUNEN;
                line.NUMBER1 = unit.NUMBER1;
                line.NUMBER2 = unit.NUMBER2;
                line.KIROKUKUBUN = unit.KIROKUKUBUN;
                line.KIROKUFLG = unit.KIROKUFLG;
                line.SEINEN = unit.SEINEN;

                line.KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
                line.SYOZOKUMEI = unit.SYOZOKUMEI;

                gridName.Add(line);
            }

            //コレクションに変換
            m_itemsField = gridName.ToArray();


        }

        /// <summary>
        /// Same copy for SQL_SEL0240 results, differing from its neighbours only in the parameter
        /// type.
        /// </summary>
        public SQL_SEL020X(SQL_SEL0240 data)
        {
            //ジェネリックなListを定義する
            List<SQL_SEL020XUnit> gridName = new List<SQL_SEL020XUnit>();


            // The explicit foreach type casts each yielded element to SQL_SEL0240Unit before any
            // property is read.
            foreach (SQL_SEL0240Unit unit in data)
            {
                //明細行の作成
                SQL_SEL020XUnit line = new SQL_SEL020XUnit();


                line.SYOZOKUNO = unit.SYOZOKUNO;
                line.SEIBETU = unit.SEIBETU;
                line.KYOGISYANO = unit.KYOGISYANO;
                line.KYOGISYAMEI = unit.KYOGISYAMEI;
                line.KYOGISYAKANA = unit.KYOGISYAKANA;
                line.KYOGINO = unit.KYOGINO;
                line.KYOGIMEI = unit.KYOGIMEI;
                line.KIROKU = unit.KIROKU;
                line.GAKUNEN = unit.GAKUNEN;
                line.NUMBER1 = unit.NUMBER1;
                line.NUMBER2 = unit.NUMBER2;
                line.KIROKUKUBUN = unit.KIROKUKUBUN;
                line.KIROKUFLG = unit.KIROKUFLG;
                line.SEINEN = unit.SEINEN;

                line.KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
                line.SYOZOKUMEI = unit.SYOZOKUMEI;

                gridName.Add(line);
            }

            //コレクションに変換
            m_itemsField = gridName.ToArray();
        }

        /// <summary>
        /// Same copy for SQL_SEL0241 results, with all sixteen properties written on each new unit.
        /// </summary>
        public SQL_SEL020X(SQL_SEL0241 data)
        {
            //ジェネリックなListを定義する
            List<SQL_SEL020XUnit> gridName = new List<SQL_SEL020XUnit>();


            // Row count and order mirror what data yields, with no filtering.
            foreach (SQL_SEL0241Unit unit in data)
            {
                //明細行の作成
                SQL_SEL020XUnit line = new SQL_SEL020XUnit();


                line.SYOZOKUNO = unit.SYOZOKUNO;
                line.SEIBETU = unit.SEIBETU;
                line.KYOGISYANO = unit.KYOGISYANO;
                line.KYOGISYAMEI = unit.KYOGISYAMEI;
                line.KYOGISYAKANA = unit.KYOGISYAKANA;
                line.KYOGINO = unit.KYOGINO;
                line.KYOGIMEI = unit.KYOGIMEI;
                line.KIROKU = unit.KIROKU;
                line.GAKUNEN = unit.GAKUNEN;
                line.NUMBER1 = unit.NUMBER1;
                line.NUMBER2 = unit.NUMBER2;
                line.KIROKUKUBUN = unit.KIROKUKUBUN;
                line.KIROKUFLG = unit.KIROKUFLG;
                line.SEINEN = unit.SEINEN;

                line.KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
                line.SYOZOKUMEI = unit.SYOZOKUMEI;

                gridName.Add(line);
            }

            //コレクションに変換
            m_itemsField = gridName.ToArray();


        }

        /// <summary>
        /// Same copy for SQL_SEL0242 results; KIROKUKUBUN keeps the source value with no
        /// substitution.
        /// </summary>
        public SQL_SEL020X(SQL_SEL0242 data)
        {
            //ジェネリックなListを定義する
            List<SQL_SEL020XUnit> gridName = new List<SQL_SEL020XUnit>();


            // Each source unit becomes one new row appended at the end of gridName.
            foreach (SQL_SEL0242Unit unit in data)
            {
                //明細行の作成
                SQL_SEL020XUnit line = new SQL_SEL020XUnit();


                line.SYOZOKUNO = unit.SYOZOKUNO;
                line.SEIBETU = unit.SEIBETU;
                line.KYOGISYANO = unit.KYOGISYANO;
                line.KYOGISYAMEI = unit.KYOGISYAMEI;
                line.KYOGISYAKANA = unit.KYOGISYAKANA;
                line.KYOGINO = unit.KYOGINO;
                line.KYOGIMEI = unit.KYOGIMEI;
                line.KIROKU = unit.KIROKU;
                line.GAKUNEN = unit.GAKUNEN;
                line.NUMBER1 = unit.NUMBER1;
                line.NUMBER2 = unit.NUMBER2;
                line.KIROKUKUBUN = unit.KIROKUKUBUN;
                line.KIROKUFLG = unit.KIROKUFLG;
                line.SEINEN = unit.SEINEN;

                line.KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
                line.SYOZOKUMEI = unit.SYOZOKUMEI;

                gridName.Add(line);
            }

            //コレクションに変換
            m_itemsField = gridName.ToArray();


        }

        /// <summary>
        /// Same copy for SQL_SEL0243 results; a null source throws before any row is built.
        /// </summary>
        public SQL_SEL020X(SQL_SEL0243 data)
        {
            //ジェネリックなListを定義する
            List<SQL_SEL020XUnit> gridName = new List<SQL_SEL020XUnit>();


            // Empty input gives an empty array, so later enumeration yields nothing.
            foreach (SQL_SEL0243Unit unit in data)
            {
                //明細行の作成
                SQL_SEL020XUnit line = new SQL_SEL020XUnit();


                line.SYOZOKUNO = unit.SYOZOKUNO;
                line.SEIBETU = unit.SEIBETU;
                line.KYOGISYANO = unit.KYOGISYANO;
                line.KYOGISYAMEI = unit.KYOGISYAMEI;
                line.KYOGISYAKANA = unit.KYOGISYAKANA;
                line.KYOGINO = unit.KYOGINO;
                line.KYOGIMEI = unit.KYOGIMEI;
                line.KIROKU = unit.KIROKU;
                line.GAKUNEN = unit.GAKUNEN;
                line.NUMBER1 = unit.NUMBER1;
                line.NUMBER2 = unit.NUMBER2;
                line.KIROKUKUBUN = unit.KIROKUKUBUN;
                line.KIROKUFLG = unit.KIROKUFLG;
                line.SEINEN = unit.SEINEN;

                line.KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
                line.SYOZOKUMEI = unit.SYOZOKUMEI;

                gridName.Add(line);
            }

            //コレクションに変換
            m_itemsField = gridName.ToArray();


        }

        /// <summary>
        /// Same copy for SQL_SEL0244 results, the last typed overload; like the rest it ends by
        /// storing the exact-size array.
        /// </summary>
        public SQL_SEL020X(SQL_SEL0244 data)
        {
            //ジェネリックなListを定義する
            List<SQL_SEL020XUnit> gridName = new List<SQL_SEL020XUnit>();


            // Units are copied in enumeration order, one output row per source unit.
            foreach (SQL_SEL0244Unit unit in data)
            {
                //明細行の作成
                SQL_SEL020XUnit line = new SQL_SEL020XUnit();


                line.SYOZOKUNO = unit.SYOZOKUNO;
                line.SEIBETU = unit.SEIBETU;
                line.KYOGISYANO = unit.KYOGISYANO;
                line.KYOGISYAMEI = unit.KYOGISYAMEI;
                line.KYOGISYAKANA = unit.KYOGISYAKANA;
                line.KYOGINO = unit.KYOGINO;
                line.KYOGIMEI = unit.KYOGIMEI;
                line.KIROKU = unit.KIROKU;
                line.GAKUNEN = unit.GAKUNEN;
                line.NUMBER1 = unit.NUMBER1;
                line.NUMBER2 = unit.NUMBER2;
                line.KIROKUKUBUN = unit.KIROKUKUBUN;
                line.KIROKUFLG = unit.KIROKUFLG;
                line.SEINEN = unit.SEINEN;

                line.KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
                line.SYOZOKUMEI = unit.SYOZOKUMEI;

                gridName.Add(line);
            }

            //コレクションに変換
            m_itemsField = gridName.ToArray();
        }


        #region IEnumerable<SQL_SEL020XUnit> メンバ

        /// <summary>
        /// Implemented explicitly, so it is reached through IEnumerable&lt;SQL_SEL020XUnit&gt; or
        /// through foreach on the object, which falls back to that interface. As an iterator block
        /// it does not read Items until the first MoveNext, so an Items replacement made after
        /// GetEnumerator but before iteration starts is the array walked.
        /// </summary>
        System.Collections.Generic.IEnumerator<SQL_SEL020XUnit> System.Collections.Generic.IEnumerable<SQL_SEL020XUnit>.GetEnumerator()
        {
            // foreach over an array captures the array reference once. Assigning Items
            // mid-iteration does not redirect this loop, but replacing an element not yet reached
            // is seen.
            foreach (SQL_SEL020XUnit item in Items)
            {
                // Yields each element in array order; a null slot would be yielded as null, since
                // no element is checked.
                yield return item;
            }
        }

        #endregion

        #region IEnumerable メンバ

        /// <summary>
        /// Non-generic callers get the same sequence, because this forwards to the generic
        /// iterator. The cast to the generic interface is needed because that method is also
        /// explicit and has no public name to call.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return (this as System.Collections.Generic.IEnumerable<SQL_SEL020XUnit>).GetEnumerator();
        }

        #endregion
    }
}
