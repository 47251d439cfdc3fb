/*
 * Copies fixed configuration definitions from an XML file into the TBL_WEB_USE_ID and
 * TBL_WEB_USE_MSG tables. SettingsDB reads the XML path and a second INI path from the settings
 * INI, checks that both files exist, then calls GetXmlData once for each of the 22 tag names in
 * PStrAryXmlDataTitle. For the first element with that tag, GetXmlData writes one header row and
 * then one message row for each Value beneath it. A tag's list position plus one is its TAGID in
 * both tables. Every row is upserted on its own connection and transaction.
 */
using System;
using System.Xml;
using System.Data.SqlClient;
using System.Data;

namespace DRANERIO.DRANERIO.Module
{
    /// <summary>
    /// TblWebUseの設定をDBに反映するクラス
    /// </summary>
    public class SettingTblWebUse
    {
        //固定業務設定XMLファイルのファイルパス
        private string PStrFixedConfigurationXml = "";
        //共技会設定ファイルのファイルパス
        private string PStrKyougikaiIni = "";

        // 取得したXML情報を読み込む順番を定義
        // TagIDと同じ順番(TagIDの順に並んでいます)
        private readonly string[] PStrAryXmlDataTitle = new string[]{ "CompetitionState",
                                                                      "Sexes",
                                                                      "LapKinds",
                                                                      "RecordingUnits",
                                                                      "EventCategories",
                                                                      "AthleticEvents",
                                                                      "GroupingState",
                                                                      "EventState",
                                                                      "RollCallState",
                                                                      "LapState",
                                                                      "RoundCode",
                                                                      "MeasurementDivision",  // 記録単位ではなく"MeasurementDivision"になる
                                                                      "ClassificationComment",
                                                                      "AdvancingType",
                                                                      "AttemptResult",
                                                                      "Attendance",
                                                                      "EventPlaces",
                                                                      "FunctionUseCode",
                                                                      "SyukeiHouhou",
                                                                      "JyuniSelect",
                                                                      "TokutenFLG",
                                                                      "SyukeiFLG" };
                                                                    
        /// <summary>
        /// Fills both path fields from the TblWebUse section of the settings INI, then processes
        /// the tag list in order, so index 0 gets TAGID 1 and the last tag gets TAGID 22. Nothing
        /// wraps the whole run, so a failure on one tag leaves the rows already written for earlier
        /// tags committed and skips the tags after it.
        /// </summary>
        public void SettingsDB()
        {
            try
            {
                // An absent key gives an empty string, which File.Exists treats as not found, so a
                // missing setting ends in the same error as a missing file.
                this.PStrFixedConfigurationXml = ComIni.GetIniValue(ComDef.CNST_SYVORIA_HTML_SETTING_PATH,
                                                                    "TblWebUse",
                                                                    "FixedConfigurationXml");
                this.PStrKyougikaiIni = ComIni.GetIniValue(ComDef.CNST_SYVORIA_HTML_SETTING_PATH,
                                                                    "TblWebUse",
                                                                    "KyougikaiIni");

                //iniファイルから読み込んだファイルパスが存在しなかったらエラーを返す
                if (!System.IO.File.Exists(this.PStrFixedConfigurationXml) || !System.IO.File.Exists(this.PStrKyougikaiIni))
                {
                    // The message text comes from ComMessage. Nothing is written to the database
                    // when either file is missing.
                    throw new Exception(ComMessage.CNST_MSG_E0021);
                }

                // "文字列配列の要素数"分だけ繰り返す。
                for (int intShori = 0; this.PStrAryXmlDataTitle.Length > intShori; intShori++)
                {
                    // The index is passed instead of the tag name because GetXmlData derives both
                    // the tag and its TAGID (index plus one) from it.
                    GetXmlData(intShori);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// XML情報を読み込んでDBに反映する。
        /// </summary>
        /// <param name="p_intShori">処理回数(0スタート)</param>
        private void GetXmlData(int p_intShori)
        {
            // Each call loads the whole XML file again, so the file is parsed once per tag, 22
            // times per SettingsDB run.
            try
            {
                // ------------------------
                // 取得情報格納用
                // ------------------------
                string strTagName = "";

                // ------------------------
                // Xml情報取得
                // ------------------------

                // 検索対象のタグ名をセットする
                strTagName = this.PStrAryXmlDataTitle[p_intShori];

                // Xml文書を取得する
                XmlDocument doc = new XmlDocument();
                // Clearing the resolver stops the loader from fetching any external DTDs or
                // entities the file references.
                doc.XmlResolver = null;
                doc.Load(this.PStrFixedConfigurationXml);

                // ルート要素
                XmlElement root = doc.DocumentElement;

                // These four hold the tag's element list, its first element, that element's Value
                // descendants and the Value being processed.
                XmlNodeList objListElement = null;
                XmlElement objElement = null;
                XmlNodeList objChkElement = null;
                XmlElement objChkElement2 = null;

                // 一覧を取得
                objListElement = root.GetElementsByTagName(strTagName);
                // GetElementsByTagName searches all descendants of the root, and only the first
                // match is used. When the tag is absent, nothing is written for it, not even the
                // TBL_WEB_USE_ID row.
                if (objListElement != null && objListElement.Count > 0)
                {
                    // 要素を取得
                    objElement = (XmlElement)objListElement.Item(0);

                    // タグに含まれる全ノードを取得する
                    objChkElement = objElement.GetElementsByTagName("Value");
                    // Value elements are again searched at any depth under the tag element. A tag
                    // with no Value children produces no rows in either table.
                    if (objChkElement != null && objChkElement.Count > 0)
                    {
                        // ------------------------------
                        // Valueノード数分処理を行う
                        // ------------------------------
                        //****************************************************
                        // Xmlから取得してくるデータのマッピング(設定検索データシートより)
                        // RecordingUnits      → MEASUREMENTDIVISION_MS    測定単位 単位略
                        // Sexes               → TEAMSEX                   チーム性別単位略
                        // LapKinds            → SHUMOKU_MS          周回種目    単位略
                        // EventCategories     → Section_MS          部門     単位略
                        // AthleticEvents      → PROGRAM_MS          プログラム    種別略
                        // GroupingState       → KUMIWAKESTATUS_MS         組分け状態  状態略
                        // EventState          → HANTEISTATUS_MS           判定状態    状態略
                        // LapState            → KAISUUSTATUS_MS           機能状態    状態略
                        // RollCallState       → ROLLCALLSTATUS_MS         RC状態  状態略
                        // RoundCode           → KAISUU_MS                 回数  回数略
                        // ClassificationComment          → COMMENTKUBUN_MS           コメント区分    単位略
                        // AdvancingType       → DECISIONKBN_MS      決定区分     単位略
                        // AttemptResult       → RECORDTYPE_MS       記録種類    種類略
                        // Attendance          → ATTENDANCE_MS             出欠    略
                        // EventPlaces         → VENUE_MS            開催地    略
                        // FunctionUseCode     → KINOUUSEPATTERN_MS        機能設定使用パターン    略
                        // SyukeiHouhou        → GATHERMETHOD_MS           集計方法    略
                        // JyuniSelect         → JYUNISELECTPATTERN_MS     順位選択パターン    略
                        // TokutenFLG          → PROGRAMTENFLAG_MS         得点選択パターン    得点対象フラグ
                        // SyukeiFLG           → XJFLG_MS            集計フラグ    狭PJ参加フラグ
                        //****************************************************
                        for (int intCount = 0; objChkElement.Count > intCount; intCount++)
                        {
                            // 処理対象の定義ノードを取得する
                            objChkElement2 = (XmlElement)objChkElement.Item(intCount);
                            // データを格納する
                            string strTitle = objChkElement2.GetAttribute("Title");
                            // Stays null for every tag except event places, and a null later
                            // becomes a database NULL in OUTPUTDISP.
                            string strOutputData = null;

                            // SyvoriaWebIdテーブルのセット
                            if (intCount == 0)
                            {
                                // XMLファイルのRequestタグから、属性Title・DefinitionTypeの内容を取得。
                                string strXmlTitle = objElement.GetAttribute("Title");
                                // Title and DefinitionType are read from the tag element itself,
                                // not from the Value. A missing attribute gives an empty string.
                                string strDefinitionType = objElement.GetAttribute("DefinitionType");

                                // Done only for the first Value, so the header row is written once
                                // per tag and only when the tag has Values. Index 0 gives TAGID 1.
                                SetSyvoriaWebId(p_intShori + 1
                                                , strTagName
                                                , strXmlTitle
                                                , strDefinitionType);
                            }

                            // 開催地の表示内容は共技会の値を参照する
                            if (p_intShori == 16)
                            {
                                // 共技会情報取得
                                string strChk = ComIni.GetIniValue(
                                                            this.PStrKyougikaiIni,
                                                            "EventPlace",
                                                            objChkElement2.GetAttribute("Id"));

                                // The literal 16 is the position of EventPlaces in the tag list,
                                // so reordering that list would apply this lookup to a different
                                // tag. The INI key is the Value's Id attribute, looked up in the
                                // EventPlace section of the second file.
                                if (strChk != null && !strChk.Equals(""))
                                {
                                    // An INI value "X,Y" splits into "X" and "Y".
                                    string[] strEventPlaceArray = strChk.Split(',');

                                    // At least two parts are required. Then the first becomes
                                    // OutputDisp, the second replaces the XML Title, and any
                                    // further parts are ignored. A value without a comma changes
                                    // nothing.
                                    if (strEventPlaceArray.Length > 1)
                                    {
                                        // OutputDisp
                                        strOutputData = strEventPlaceArray[0];
                                        // Title
                                        strTitle = strEventPlaceArray[1];
                                    }
                                }
                            }

                            // The Id attribute travels as p_strXmlCode into XMLID, and the parsed
                            // Code travels as p_intXmlId into XMLCODE. int.Parse throws when Code
                            // is absent or not a number, which stops this tag after the rows
                            // already committed for its earlier Values.
                            this.SetSyvoriaWebMsg(p_intShori + 1,
                                                  objChkElement2.GetAttribute("Id"),
                                                  int.Parse(objChkElement2.GetAttribute("Code")),
                                                  strTitle,
                                                  strOutputData);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// SyvoriaWebIdテーブルにデータをセットする
        /// </summary>
        /// <param name="p_intTagId">&lt;TagID&gt;(処理回数)</param>
        /// <param name="p_strTagName">&lt;TagName&gt;</param>
        /// <param name="p_strTitle">&lt;Title&gt;xmlの属性を格納</param>
        /// <param name="p_strDefinitionType">&lt;DefinitionType&gt;xmlの属性を格納</param>
        private void SetSyvoriaWebId(int p_intTagId
                                    , string p_strTagName
                                    , string p_strTitle
                                    , string p_strDefinitionType
                                    )
        {
            // Writes one TBL_WEB_USE_ID row keyed by TAGID, updating the existing row or inserting
            // a new one. Running the import again therefore refreshes these rows instead of
            // duplicating them.
            try
            {
                using (SqlCommand objCom = new SqlCommand())
                {
                    using (SqlConnection objCon = new SqlConnection())
                    {
                        // The connection string is fetched on every call, so each row opens and
                        // closes a fresh connection.
                        objCon.ConnectionString = ComFunc.GetConnectionString();
                        objCon.Open();
                        // The UPDATE and, when needed, the INSERT run in this one transaction, so
                        // the pair commits or rolls back together.
                        using (SqlTransaction objTran = objCon.BeginTransaction(IsolationLevel.ReadCommitted))
                        {
                            // テーブル名
                            string strTableName = "TBL_WEB_USE_ID";

                            // INSERT文作成
                            string strInsert = "INSERT INTO " + strTableName + "(TAGID" +
                                                                "    ,TAGNAME" +
                                                                "    ,TITLE" +
                                                                "    ,DEFINITIONTYPE) " +
                                                " VALUES";
                            // Only values go through parameters. The table name is a fixed string
                            // concatenated into both statements.
                            strInsert += "(@TAGID" +
                                              " ,@TAGNAME" +
                                              "  ,@TITLE" +
                                              "  ,@DEFINITIONTYPE);";
                            // UPDATE文作成
                            string strUpdate = " UPDATE " + strTableName +
                                                " SET  TAGNAME=@TAGNAME" +
                                                "  ,TITLE=@TITLE" +
                                                "  ,DEFINITIONTYPE=@DEFINITIONTYPE" +
                                                " WHERE " + " TAGID=@TAGID";
                            try
                            {
                                // UPDATE文を作成と実行
                                objCom.CommandText = strUpdate;
                                objCom.Connection = objCon;
                                objCom.Transaction = objTran;
                                // The parameters are added once, before the UPDATE, and stay on
                                // the command, so the INSERT below reuses the same four names and
                                // values.
                                objCom.Parameters.AddWithValue("@TAGID", p_intTagId);
                                // A null name, title or definition type is stored as an empty
                                // string rather than NULL.
                                objCom.Parameters.AddWithValue("@TAGNAME", p_strTagName ?? string.Empty);
                                objCom.Parameters.AddWithValue("@TITLE", p_strTitle ?? string.Empty);
                                objCom.Parameters.AddWithValue("@DEFINITIONTYPE", p_strDefinitionType ?? string.Empty);
                                // Zero affected rows means no row with this TAGID exists yet, and
                                // that is the only case that inserts.
                                if (objCom.ExecuteNonQuery() == 0)
                                {
                                    // INSERT文を作成と実行
                                    objCom.CommandText = strInsert;
                                    objCom.ExecuteNonQuery();
                                }

                                objTran.Commit();
                            }
                            catch (Exception ex)
                            {
                                // Rolling back before rethrowing undoes whichever statement of the
                                // pair had already run.
                                objTran.Rollback();
                                throw ex;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// SyvoriaWebmsgにデータをセットする
        /// </summary>
        /// <param name="p_intTagId">&lt;TagID&gt;(処理回数)</param>
        /// <param name="p_strXmlCode">Value Idの属性</param>
        /// <param name="p_intXmlId">Value Codeの属性</param>
        /// <param name="p_strTitle">Value Title属性</param>
        /// <param name="p_strOutput">Value OutputDisp(項目以外はNull)</param>
        private void SetSyvoriaWebMsg(int p_intTagId
                                        , string p_strXmlCode
                                        , int p_intXmlId
                                        , string p_strTitle
                                        , string p_strOutput
                                        )
        {
            // Upserts one TBL_WEB_USE_MSG row keyed by TAGID, XMLID and XMLCODE together, using
            // the same one-connection, one-transaction pattern as SetSyvoriaWebId. Only TITLE and
            // OUTPUTDISP change on update.
            try
            {
                object objOutputNull = null;

                // SqlClient treats a parameter whose value is null as not supplied, and the query
                // then fails. A null display text is therefore turned into DBNull.Value so that a
                // database NULL is stored.
                if (p_strOutput == null)
                {
                    objOutputNull = DBNull.Value;
                }
                else
                {
                    objOutputNull = p_strOutput;
                }

                using (SqlCommand objCom = new SqlCommand())
                {
                    using (SqlConnection objCon = new SqlConnection())
                    {
                        objCon.ConnectionString = ComFunc.GetConnectionString();
                        objCon.Open();
                        using (SqlTransaction objTran = objCon.BeginTransaction(IsolationLevel.ReadCommitted))
                        {
                            // テーブル名
                            string strTableName = "TBL_WEB_USE_MSG";

                            // INSERT文作成
                            string strInsert = "INSERT INTO " + strTableName + "(TAGID" +
                                                              "   ,XMLID" +
                                                              "   ,XMLCODE" +
                                                              "   ,TITLE" +
                                                              "   ,OUTPUTDISP) " +
                                                " VALUES";
                            strInsert += "(@TAGID" +
                                              " ,@XMLID" +
                                              " ,@XMLCODE" +
                                              " ,@TITLE" +
                                              " ,@OUTPUTDISP);";
                            // UPDATE文作成
                            string strUpdate = " UPDATE " + strTableName +
                                                " SET  TITLE=@TITLE" +
                                                    ", OUTPUTDISP=@OUTPUTDISP" +
                                                " WHERE " + " TAGID=@TAGID" +
                                                    " AND  XMLID=@XMLID" +
                                                    " AND  XMLCODE=@XMLCODE";
                            try
                            {
                                // UPDATE文を作成と実行
                                objCom.CommandText = strUpdate;
                                objCom.Connection = objCon;
                                objCom.Transaction = objTran;
                                objCom.Parameters.AddWithValue("@TAGID", p_intTagId);
                                // Unlike OUTPUTDISP, a null Id or title is stored as an empty
                                // string.
                                objCom.Parameters.AddWithValue("@XMLID", p_strXmlCode ?? string.Empty);
                                objCom.Parameters.AddWithValue("@XMLCODE", p_intXmlId);
                                objCom.Parameters.AddWithValue("@TITLE", p_strTitle ?? string.Empty);
                                objCom.Parameters.AddWithValue("@OUTPUTDISP", objOutputNull);
                                // An UPDATE that matches no row with this key combination triggers
                                // the INSERT, so a changed Id or Code adds a new row and leaves
                                // the old one in place.
                                if (objCom.ExecuteNonQuery() == 0)
                                {
                                    // INSERT文を作成と実行
                                    objCom.CommandText = strInsert;
                                    objCom.ExecuteNonQuery();
                                }

                                // The commit covers this row only, so each Value of each tag gets
                                // its own transaction.
                                objTran.Commit();
                            }
                            catch (Exception ex)
                            {
                                // As with the header row, this message row is either fully written
                                // or left as it was before the call.
                                objTran.Rollback();
                                throw ex;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
