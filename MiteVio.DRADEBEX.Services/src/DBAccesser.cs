/*
 * Reads print and certificate data from the database and shapes it into DataSets, DataTables and
 * view objects for printed forms. Queries run through DataAccessClient.Evaluate or the execute
 * helpers behind the S, H, R and T aliases, and most methods log any exception through LogSender
 * and return a sentinel such as null, -1 or DateTime.MinValue. SelectOutPutInfo and
 * SelectWordOutPutInfo choose a private reader by request type and CategoryNo. The readers combine
 * the public selects, rebuild comment text from the comment master and rank rows with get_jyuni.
 * The class has no fields, so every call reads fresh data and no call order is needed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using S = MiteVio.DRADEBEX.CoreGadgets.DataAccess.SituationMonitor;
using H = MiteVio.DRADEBEX.CoreGadgets.DataAccess.CertificatePrinting;
using R = MiteVio.DRADEBEX.CoreGadgets.DataAccess.RollCall;
using T = MiteVio.DRADEBEX.CoreGadgets.DataAccess.ResultRegistration;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraData;
using MiteVio.DRADEBEX.Services.DataUnit;
using System.Text;

namespace MiteVio.DRADEBEX.Services
{
    /// <summary>
    /// データベースアクセスクラスです。
    /// </summary>
    class DBAccesser
    {
        #region 印刷監視レコードアクセスメソッド

        /// <summary>
        /// YYYY<br/>
        /// 照会のデータ取得
        /// </summary>
        /// <param name="data"></param>
        /// <param name="iTargetType"></param>
        /// <returns></returns>
        public static int SelectCyohyoPrintData( ref SQL_SEL1904 data, int iTargetType )
        {
            // Returns the evaluator's result, or -1 after logging when it throws.
            try
            {
                // The caller picks the output type number.
                data.Parameters.TYPENO = iTargetType; // 照会の時は1
                // The query object is filled in place, and because the parameter is ref, the
                // caller's variable still refers to the same object and reads its results. The int
                // from Evaluate is passed back unchanged.
                return DataAccessClient.Evaluate( data );
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                // -1 marks the caught-exception path only. On success the value from Evaluate is
                // returned as is, so callers compare against -1 to detect this failure.
                return -1;
            }
        }

        /// <summary>
        /// YYYY<br/>
        /// 完走証のデータ取得
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static int SelectFinishCertificatePrintData(ref SQL_SEL1905 data, int iTargetType, string strTabletMei)
        {
            try
            {
                data.Parameters.TYPENO = iTargetType; // 完走証の時は2
                                                      //データを取得すると親端末の場合は[親端末]、クライアント端末の場合はパソコン名となっている
                data.Parameters.TABLETMEI = strTabletMei;
                // Besides TYPENO, this overload also sends the terminal name, which narrows the
                // rows to the requesting terminal.
                return DataAccessClient.Evaluate(data);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                // Same failure contract as SelectCyohyoPrintData: -1 after logging; otherwise
                // whatever Evaluate returned.
                return -1;
            }
        }

        /// <summary>
        /// YYYY<br/>
        /// 完走証のデータ取得
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static int SelectFinishCertificatePrintData(ref SQL_SEL1914 data, int iTargetType)
        {
            try
            {
                // This overload takes no terminal name, so unlike the SQL_SEL1905 overload only
                // the type number is set before the query runs.
                data.Parameters.TYPENO = iTargetType; // 完走証の時は2
                return DataAccessClient.Evaluate(data);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return -1;
            }
        }

        /// <summary>
        /// YYYY<br/>
        /// 大会ないし競技の詳細情報を取得
        /// </summary>
        /// <param name="iTaikaiNo">対象の大会番号</param>
        /// <returns></returns>
        public static SQL_SEL0f05Unit SelectCompetitionDetailInfo( int iTaikaiNo )
        {
            try
            {
                // The parameters object is built on its own and passed to the S helper, which
                // creates and runs the query itself instead of going through
                // DataAccessClient.Evaluate.
                SQL_SEL0f05Parameters parameter = new SQL_SEL0f05Parameters();
                parameter.TAIKAINO = iTaikaiNo;
                // The result is indexed like a list, and only its first row is returned, so any
                // further rows are ignored.
                SQL_SEL0f05 data = S.ExecuteSQL_SEL0f05(parameter);
                // Throws when there are no rows. The caught exception is logged and null is
                // returned.
                return data[ 0 ];
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }

        /// <summary>
        /// YYYY<br/>
        /// 条件別集計の大会情報を取得する
        /// </summary>
        /// <param name="iTaikaiNo"></param>
        /// <returns></returns>
        public static SQL_SEL0d07 SelectConditionDetailInfo(int iTaikaiNo)
        {
            try
            {
                SQL_SEL0d07Parameters parameter = new SQL_SEL0d07Parameters();
                parameter.TAIKAINO = iTaikaiNo;
                // The H helper builds and runs the query. The result is returned without checking
                // its row count, so callers must handle an empty result themselves.
                return H.ExecuteSQL_SEL0d07(parameter);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }

        /// <summary>
        /// YYYY<br/>
        /// 種目記録区分の取得
        /// </summary>
        /// <param name="iTaikaiNo"></param>
        /// <param name="iKyogiNo"></param>
        /// <returns>取得に失敗した場合はnullを返す</returns>
        public static object[] SelectSyumokuKirokuKubun(int iTaikaiNo, int iKyogiNo)
        {
            try
            {
                // The parameters object is passed to the constructor and then filled through the
                // Parameters property before evaluation.
                SQL_SELa203 clsObject = new SQL_SELa203 (new SQL_SELa203Parameters () );
                clsObject.Parameters.TAIKAINO = iTaikaiNo;
                clsObject.Parameters.KYOGINO = iKyogiNo;
                // The return value of Evaluate is ignored, and success is judged only by whether
                // the first row can be read from the result set below.
                DataAccessClient.Evaluate(clsObject);
                // Column 1 is the event kubun and column 2 the record kubun. With no row, the
                // Rows[0] access throws and null is returned.
                return clsObject.ResultSet.Tables[0].Rows[0].ItemArray;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }


        /// <summary>
        /// YYYY<br/>
        /// ラウンド名の取得
        /// </summary>
        /// <param name="iTaikaiNo"></param>
        /// <param name="iKyogiNo"></param>
        /// <param name="iSubNo"></param>
        /// <param name="iRoundNo"></param>
        /// <returns>取得に失敗した場合はnullを返す</returns>
        public static object[] SelectKyogiRoundMei(int iTaikaiNo, int iKyogiNo, int iSubNo, int iRoundNo)
        {
            try
            {
                // Same pattern as SelectSyumokuKirokuKubun, but keyed down to the round, so SUBNO
                // and ROUNDNO must match as well as the competition and event numbers.
                SQL_SELf005 clsObject = new SQL_SELf005(new SQL_SELf005Parameters());
                clsObject.Parameters.TAIKAINO = iTaikaiNo;
                clsObject.Parameters.KYOGINO = iKyogiNo;
                clsObject.Parameters.SUBNO = iSubNo;
                clsObject.Parameters.ROUNDNO = iRoundNo;
                // After Evaluate the typed Items array and the raw ResultSet table are both read,
                // and the count check uses Items while the returned values come from the raw
                // table.
                DataAccessClient.Evaluate(clsObject);
                // Returns null both when no row matches and when the query fails, so callers
                // cannot tell the two apart.
                if (clsObject.Items.Length == 0)
                {
                    return null;
                }
                // Returns the first row's raw column values, so callers read them by index and
                // convert each one themselves.
                return clsObject.ResultSet.Tables[0].Rows[0].ItemArray;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }

        /// <summary>
        /// YYYY<br/>
        /// ラウンド情報の取得
        /// </summary>
        /// <param name="iTaikaiNo"></param>
        /// <param name="iKyogiNo"></param>
        /// <param name="iSubNo"></param>
        /// <param name="iRoudNo"></param>
        /// <param name="iKumiNo"></param>
        /// <returns></returns>
        public static ViewRoundData SelectRoundData(int iTaikaiNo, int iKyogiNo, int iSubNo, int iRoudNo, int iKumiNo)
        {
            try
            {
                // The view object is built before the query runs, so on any exception it is
                // dropped and null comes back instead of a partly filled object.
                ViewRoundData roundData = new ViewRoundData();
                // One group of one round is selected, so KUMINO narrows the query to a single
                // heat.
                SQL_SEL1907 clsObject = new SQL_SEL1907(new SQL_SEL1907Parameters());
                clsObject.Parameters.TAIKAINO = iTaikaiNo;
                clsObject.Parameters.KYOGINO = iKyogiNo;
                clsObject.Parameters.SUBNO = iSubNo;
                clsObject.Parameters.ROUNDNO = iRoudNo;
                clsObject.Parameters.KUMINO = iKumiNo;
                DataAccessClient.Evaluate(clsObject);
                // With no matching round, the Items[0] access throws, and the method logs and
                // returns null.
                SQL_SEL1907Unit data = clsObject.Items[0];
                //ラウンド情報保持クラスにラウンド情報をセット
                roundData.HIDUKE = data.HIDUKE;
                // The unit's field names differ from the view's: KYOGISEISIKI fills
                // KYOGISEISIKIMEI and SYUMOKUMEI fills SUBMEI. Keep this mapping when renaming
                // either class.
                roundData.KYOGISEISIKIMEI = data.KYOGISEISIKI;
                roundData.KYOGIMEI = data.KYOGIMEI;
                roundData.SUBMEI = data.SYUMOKUMEI;
                roundData.SYUBETUMEI = data.SYUBETUMEI;
                roundData.SYUMOKUKUBUN = data.SYUMOKUKUBUN;
                roundData.KIROKUKUBUN = data.KIROKUKUBUN;
                roundData.ROUNDMEI = data.ROUNDMEI;
                // STARTTIME is the base time given to RoadraceRecord by
                // SelectLongRelayRaceOrderDetailInfo and calc_section_data, so passing and section
                // times are measured from it.
                roundData.STARTTIME = data.STARTTIME;
                return roundData;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }

        /// <summary>
        /// YYYY<br/>
        /// 区間数の取得
        /// </summary>
        /// <param name="iTaikaiNO"></param>
        /// <param name="iKyogiNo"></param>
        /// <returns></returns>
        public static SQL_SEL0d09 SelectKukanSu(int iTaikaiNO, int iKyogiNo)
        {
            try
            {
                SQL_SEL0d09Parameters parameter = new SQL_SEL0d09Parameters();
                parameter.TAIKAINO = iTaikaiNO;
                parameter.KYOGINO = iKyogiNo;
                // The caller reads Items[0].CNT_LAPID from this result as the number of sections,
                // so an empty result means the event has no section rows.
                return H.ExecuteSQL_SEL0d09(parameter);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }

        /// <summary>
        /// YYYY<br/>
        /// 通過タイム オーダー順
        /// </summary>
        /// <param name="iTaikaiNo"></param>
        /// <param name="iKyogiNo"></param>
        /// <param name="iSubNo"></param>
        /// <param name="iRoundNo"></param>
        /// <param name="iKumiNo"></param>
        /// <param name="iLane"></param>
        /// <returns></returns>
        public static SQL_SEL0d0a SelectOrderList (int iTaikaiNo, int iKyogiNo, int iSubNo, int iRoundNo, int iKumiNo, int iLane)
        {
            try
            {
                SQL_SEL0d0aParameters parameter = new SQL_SEL0d0aParameters();
                parameter.TAIKAINO = iTaikaiNo;
                parameter.KYOGINO = iKyogiNo;
                parameter.SUBNO = iSubNo;
                parameter.ROUNDNO = iRoundNo;
                parameter.KUMINO = iKumiNo;
                parameter.LANE = iLane;
                // Selects the member order for one lane. The caller places each row by its SOUJUN
                // value, so the order in which rows come back does not matter there.
                return H.ExecuteSQL_SEL0d0a(parameter);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }

        /// <summary>
        /// YYYY<br/>
        /// ロングリレー オーダー順
        /// </summary>
        /// <param name="iTaikaiNo"></param>
        /// <param name="iKyogiNo"></param>
        /// <param name="iSubNo"></param>
        /// <param name="iRoundNo"></param>
        /// <param name="iKumiNo"></param>
        /// <param name="iLane"></param>
        /// <returns></returns>
        public static SQL_SEL0402 SelectRongRelayOrder(int iTaikaiNo, int iKyogiNo, int iSubNo, int iRoundNo, int iKumiNo, int iLane)
        {
            try
            {
                SQL_SEL0402Parameters parameter = new SQL_SEL0402Parameters();
                parameter.TAIKAINO = iTaikaiNo;
                parameter.KYOGINO = iKyogiNo;
                parameter.SUBNO = iSubNo;
                parameter.ROUNDNO = iRoundNo;
                parameter.KUMINO = iKumiNo;
                parameter.LANE = iLane;
                // Callers read Items from this result straight away, so when this returns null
                // their own catch block logs the exception and they return null too.
                return R.ExecuteSQL_SEL0402(parameter);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }

        /// <summary>
        /// YYYY<br/>
        /// 記録一覧 選手別の記録を取得する
        /// </summary>
        /// <param name="iTaikaiNo"></param>
        /// <param name="iKyogiNo"></param>
        /// <param name="iSubNo"></param>
        /// <param name="iRoundNo"></param>
        /// <param name="iKumiNo"></param>
        /// <param name="iLane"></param>
        /// <returns></returns>
        public static SQL_SEL0d0b SelectKirokuList(int iTaikaiNo, int iKyogiNo, int iSubNo, int iRoundNo, int iKumiNo, int iLane)
        {
            try
            {
                SQL_SEL0d0bParameters parameter = new SQL_SEL0d0bParameters();
                parameter.TAIKAINO = iTaikaiNo;
                parameter.KYOGINO = iKyogiNo;
                parameter.SUBNO = iSubNo;
                parameter.ROUNDNO = iRoundNo;
                parameter.KUMINO = iKumiNo;
                parameter.LANE = iLane;
                // Rows are read by index in SelectLongRelayRaceOrderDetailInfo, so row i is taken
                // to belong to section i+1.
                return H.ExecuteSQL_SEL0d0b(parameter);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }

        /// <summary>
        /// YYYY<br/>
        /// 競技者情報取得
        /// </summary>
        /// <param name="iTaikaiNo"></param>
        /// <param name="iKyogiNo"></param>
        /// <param name="iSubNo"></param>
        /// <param name="iRoundNo"></param>
        /// <param name="iKumiNo"></param>
        /// <param name="iKyogisyaNo"></param>
        /// <returns></returns>
        public static SQL_SEL1906Unit SelectKyogisyaInfo(int iTaikaiNo, int iKyogiNo, int iSubNo, int iRoundNo, int iKumiNo, int iKyogisyaNo)
        {
            try
            {
                SQL_SEL1906 clsObject = new SQL_SEL1906(new SQL_SEL1906Parameters());
                clsObject.Parameters.TAIKAINO = iTaikaiNo;
                clsObject.Parameters.KYOGINO = iKyogiNo;
                clsObject.Parameters.SUBNO = iSubNo;
                clsObject.Parameters.ROUNDNO = iRoundNo;
                clsObject.Parameters.KUMINO = iKumiNo;
                // The competitor number narrows the query to one athlete in the given heat.
                clsObject.Parameters.KYOGISYANO = iKyogisyaNo;
                // Passed as text, not as a bool.
                clsObject.Parameters.ISPURALROUND = "FALSE";
                DataAccessClient.Evaluate(clsObject);
                if (clsObject.Items.Length == 0)
                {
                    // An empty result returns null here without logging, while an exception also
                    // returns null but after logging.
                    return null;
                }
                // Only the first matching unit is returned, and any further rows are ignored.
                return clsObject.Items[0];
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }

        /// <summary>
        /// YYYY<br/>
        /// LAPID取得
        /// </summary>
        /// <param name="iTaikaiNo"></param>
        /// <param name="iKyogiNo"></param>
        /// <param name="iLapNo"></param>
        /// <returns></returns>
        public static int SelectLapID(int iTaikaiNo, int iKyogiNo, int iLapNo)
        {
            try
            {
                SQL_SEL1908 clsObject = new SQL_SEL1908(new SQL_SEL1908Parameters());
                clsObject.Parameters.TAIKAINO = iTaikaiNo;
                clsObject.Parameters.KYOGINO = iKyogiNo;
                clsObject.Parameters.LAPNO = iLapNo;
                // The lap number is mapped to its LAPID through the first column of the first row.
                DataAccessClient.Evaluate(clsObject);
                // Returns -1 on any failure, including no matching lap.
                return Convert.ToInt32(clsObject.ResultSet.Tables[0].Rows[0].ItemArray[0]);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return -1;
            }
        }

        /// <summary>
        /// YYYY<br/>
        /// 印刷監視レコードの更新日、更新時間を取得
        /// </summary>
        /// <param name="iPrintNo"></param>
        public static DateTime SelectPrintObserverUpdateDateTime(int iPrintNo)
        {
            try
            {
                SQL_SEL1903 clsObject = new SQL_SEL1903(new SQL_SEL1903Parameters() );
                clsObject.Parameters.PRINTNO = iPrintNo;
                // The first column of the first row must convert to DateTime; DBNull or a non-date
                // value throws, and the catch returns DateTime.MinValue.
                DataAccessClient.Evaluate(clsObject);
                // Returns DateTime.MinValue when the record is missing or the read fails.
                return Convert.ToDateTime( clsObject.ResultSet.Tables[0].Rows[0].ItemArray[ 0 ] );
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                // DateTime.MinValue is the failure value, so callers comparing update times must
                // treat it as "unknown" and not as an early time.
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// YYYY<br/>
        /// ロード集計結果取得
        /// </summary>
        /// <param name="iTaikaiNo"></param>
        /// <param name="iCategoryNo"></param>
        /// <returns></returns>
        public static SQL_SEL190a SelectRoadsyukeiKekka(int iTaikaiNo, int iCategoryNo)
        {
            try
            {
                SQL_SEL190a clsObject = new SQL_SEL190a(new SQL_SEL190aParameters());
                clsObject.Parameters.TAIKAINO = iTaikaiNo;
                clsObject.Parameters.CATEGORYNO = iCategoryNo;
                DataAccessClient.Evaluate(clsObject);
                // The evaluated query object is returned whole, and callers enumerate it or read
                // Items. With no rows it is returned empty, not null.
                return clsObject;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }

        /// <summary>
        /// YYYY<br/>
        /// ロード集計 選手別の結果を取得
        /// </summary>
        /// <param name="iTaikaiNo"></param>
        /// <param name="iCategoryNo"></param>
        /// <param name="iKanmonNo"></param>
        /// <param name="iKyogiNo"></param>
        /// <param name="iSubNo"></param>
        /// <param name="iRoundNo"></param>
        /// <param name="iKumiNo"></param>
        /// <param name="iLane"></param>
        /// <returns></returns>
        public static SQL_SEL190e SelectRoadSyukeiKobetu(int iTaikaiNo, int iCategoryNo, int iKanmonNo, int iKyogiNo, int iSubNo, int iRoundNo, int iKumiNo, int iLane)
        {
            try
            {
                SQL_SEL190e clsObject = new SQL_SEL190e(new SQL_SEL190eParameters());
                clsObject.Parameters.TAIKAINO = iTaikaiNo;
                clsObject.Parameters.CATEGORYNO = iCategoryNo;
                clsObject.Parameters.KANMONNO = iKanmonNo;
                clsObject.Parameters.KYOGINO = iKyogiNo;
                clsObject.Parameters.SUBNO = iSubNo;
                clsObject.Parameters.ROUNDNO = iRoundNo;
                clsObject.Parameters.KUMINO = iKumiNo;
                clsObject.Parameters.LANE = iLane;
                DataAccessClient.Evaluate(clsObject);
                // One runner or team's result at one checkpoint, identified by category,
                // checkpoint number and the full heat key down to LANE. Callers use only Items[0].
                return clsObject;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }

        /// <summary>
        /// YYYY<br/>
        /// ロード集計行数取得
        /// </summary>
        /// <param name="iTaikaiNo"></param>
        /// <param name="iCategoryNo"></param>
        /// <param name="iKanmonNo"></param>
        /// <returns></returns>
        public static int SelectRoadSyukeiKobetuCount(int iTaikaiNo, int iCategoryNo, int iKanmonNo)
        {
            try
            {
                SQL_SEL1913 clsObject = new SQL_SEL1913(new SQL_SEL1913Parameters());
                clsObject.Parameters.TAIKAINO = iTaikaiNo;
                clsObject.Parameters.CATEGORYNO = iCategoryNo;
                clsObject.Parameters.KANMONNO = iKanmonNo;
                // Counts rows for one checkpoint of a category, read from the first column of the
                // first row.
                DataAccessClient.Evaluate(clsObject);
                // -1 means the count could not be read.
                return Convert.ToInt32(clsObject.ResultSet.Tables[0].Rows[0].ItemArray[0]);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return -1;
            }
        }

        /// <summary>
        /// YYYY<br/>
        /// ロード集計 関門数取得
        /// </summary>
        /// <param name="iTaikaiNo"></param>
        /// <param name="iCategoryNo"></param>
        /// <returns></returns>
        public static int SelectRoadSyukeiKanmonCount(int iTaikaiNo, int iCategoryNo)
        {
            try
            {
                SQL_SEL1915 clsObject = new SQL_SEL1915(new SQL_SEL1915Parameters());
                clsObject.Parameters.TAIKAINO = iTaikaiNo;
                clsObject.Parameters.CATEGORYNO = iCategoryNo;
                DataAccessClient.Evaluate(clsObject);
                // Reads the checkpoint count of a category from the first column. -1 is the
                // failure value, so a real count of 0 and a failure stay distinct.
                return Convert.ToInt32(clsObject.ResultSet.Tables[0].Rows[0].ItemArray[0]);
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return -1;
            }
        }

        /// <summary>
        /// YYYY<br/>
        /// カテゴリーに設定されているゴール区間の競技Noを取得
        /// </summary>
        /// <param name="iTaikaiNo"></param>
        /// <param name="iCategoryNo"></param>
        /// <returns></returns>
        public static SQL_SEL190f SelectKyogiNo(int iTaikaiNo, int iCategoryNo)
        {
            try
            {
                SQL_SEL190f clsObject = new SQL_SEL190f(new SQL_SEL190fParameters());
                clsObject.Parameters.TAIKAINO = iTaikaiNo;
                clsObject.Parameters.CATEGORYNO = iCategoryNo;
                DataAccessClient.Evaluate(clsObject);
                // Callers take Items[0].KYOGINO from this result as the event to inspect, and use
                // only that first event even when the category has more.
                return clsObject;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }

        /// <summary>
        /// YYYY<br/>
        /// ロード集計のカテゴリー名取得
        /// </summary>
        /// <param name="iTaikaiNo"></param>
        /// <param name="iCategoryNo"></param>
        /// <returns></returns>
        public static string SelectCategoryMei(int iTaikaiNo, int iCategoryNo)
        {
            try
            {
                SQL_SEL1910 clsObject = new SQL_SEL1910(new SQL_SEL1910Parameters());
                clsObject.Parameters.TAIKAINO = iTaikaiNo;
                clsObject.Parameters.CATEGORYNO = iCategoryNo;
                DataAccessClient.Evaluate(clsObject);
                // DBNull in this column gives an empty string through ToString, which
                // read_roadsyukei_result_data treats the same as the null from a failure.
                return clsObject.ResultSet.Tables[0].Rows[0].ItemArray[0].ToString();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }

        /// <summary>
        /// YYYY<br/>
        /// ロード集計のカテゴリー情報取得
        /// </summary>
        /// <param name="iTaikaiNo"></param>
        /// <returns></returns>
        public static SQL_SEL1911 SelectCategoryInfo(int iTaikaiNo)
        {
            try
            {
                SQL_SEL1911 clsObject = new SQL_SEL1911(new SQL_SEL1911Parameters());
                clsObject.Parameters.TAIKAINO = iTaikaiNo;
                DataAccessClient.Evaluate(clsObject);
                // All categories of the competition come back in one query object, which is
                // returned even when empty.
                return clsObject;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }

        #endregion

        /// <summary>
        /// 印刷キューを破棄
        /// </summary>
        /// <param name="iPrintNo"></param>
        public static void DeletePrintQueue(int iPrintNo)
        {
            try
            {
                // Errors are only logged, and the caller is not told whether the delete ran.
                DataAccessClient.Evaluate(new SQL_DEL1902(new SQL_DEL1902Parameters()) { Parameters = { PRINTNO = iPrintNo } } );
            }
            catch (Exception ex)
            {
                // The delete is keyed only by the print number, and a failure leaves the queue
                // entry in place with nothing but the log to show it.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 印刷監視レコードの対象レコードのステータスを0:未印刷に変更する
        /// </summary>
        /// <param name="iPrintNo"></param>
        public static void UpdatePrintStatusNotYet(int iPrintNo)
        {
            try
            {
                // Status 0 means not printed, so the job becomes eligible for printing again.
                DataAccessClient.Evaluate( new SQL_UPD1902( new SQL_UPD1902Parameters() ) { Parameters = { PRINTNO = iPrintNo, STATUS = 0 } } );
            }
            catch (Exception ex)
            {
                // A failed update leaves the record with its old status, so a job that failed to
                // print stays in that state and is not re-queued.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 印刷画面に出力するデータを取得
        /// </summary>
        /// <param name="detail"></param>
        public static DataSet SelectOutPutInfo( ContextDataDetail detail )
        {
            try
            {
                // This initial DataSet is replaced in every case of the switch below, so it is
                // never what gets returned.
                DataSet ds = new DataSet();
                // Request types with no handler, and handlers that still return null, both give a
                // null DataSet. Callers must treat null as "nothing to print".
                switch (detail.Request.Type)
                {
                    case RequestType.GroupList:
                        ds = read_group_list(detail);
                        break;
                    case RequestType.AdvancingList:
                        // Each case hands the whole request detail to its reader, which reads the
                        // competition, event, sub, round and group numbers it needs from it.
                        ds = read_advancing_list(detail);
                        break;
                    case RequestType.RollCallList:
                        ds = read_rollcall_list(detail);
                        break;
                    case RequestType.ResultList:
                        // Result lists pick their layout from the event kubun inside
                        // read_result_list, so one request type serves track, relay and combined
                        // events.
                        ds = read_result_list(detail);
                        break;
                    //ロード集計対応 TotalResultList、SectionResultList、GatewayResultListの3つの印刷でカテゴリー指定時はロード集計を出力
                    case RequestType.TotalResultList:
                        // A positive CategoryNo selects road-total output grouped by category.
                        // Zero or negative uses the per-event reader.
                        if (0 < detail.CategoryNo)
                        {
                            // The road-total reader picks between road race and long relay layouts
                            // by looking at the event set for the category's goal.
                            ds = read_roadsyukei_total_result_list(detail);
                        }
                        else
                        {
                            ds = read_total_result_list(detail);
                        }
                        break;
                    case RequestType.SectionResultList:
                        if (0 < detail.CategoryNo)
                        {
                            // For road totals by category, SectionNo from the detail names the
                            // section whose runners are listed.
                            ds = read_roadsyukei_section_result_list(detail);
                        }
                        else
                        {
                            ds = read_section_result_list(detail);
                        }
                        break;
                    case RequestType.GatewayResultList:
                        if (0 < detail.CategoryNo)
                        {
                            // For the gateway list, SectionNo is used as the checkpoint number
                            // when calling the road-total readers.
                            ds = read_roadsyukei_gateway_result_list(detail);
                        }
                        else
                        {
                            ds = read_gateway_result_list(detail);
                        }
                        break;
                    case RequestType.TypeTimeRaceResultList:
                        ds = read_timerace_list(detail);
                        break;
                    case RequestType.MixedResultList:
                        ds = read_mixed_list(detail);
                        break;
                    case RequestType.OppositionList:
                        ds = read_opposition_list(detail);
                        break;
                    case RequestType.ConditionResultList:
                        ds = read_condition_list(detail);
                        break;
                    default:
                        ds = null;
                        break;
                }
                // Any exception from a reader escapes only when that reader has no catch of its
                // own, and then it lands in the catch below, which logs it and returns null.
                return ds;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }

        /// <summary>
        /// Word印刷データ取得
        /// </summary>
        /// <param name="detail"></param>
        /// <returns></returns>
        public static ViewResultData SelectWordOutPutInfo(ContextDataDetail detail)
        {
            try
            {
                // The object built here is replaced by whichever reader runs, so a reader's null
                // becomes the method's result.
                ViewResultData resultData = new ViewResultData();
                //ロード集計対応
                if (0 < detail.CategoryNo)
                {
                    // A positive CategoryNo reads one competitor's road-total result for the
                    // category, built with the category name.
                    resultData = read_roadsyukei_result_data(detail);
                }
                else
                {
                    // Zero or negative CategoryNo reads the per-event result, which branches again
                    // on long relay against other kinds.
                    resultData = read_result_data(detail);
                }

                return resultData;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }

        /// <summary>
        /// 通過タイムの詳細情報を取得する
        /// </summary>
        /// <param name="iTaikaiNo"></param>
        /// <param name="round"></param>
        /// <param name="resultData"></param>
        /// <returns></returns>
        public static List<ViewResultSectionData> SelectLongRelayRaceOrderDetailInfo(int iTaikaiNo, ViewRoundData round, ViewResultData resultData)
        {
            try
            {
                // Returns null when any lookup fails. It returns an empty list when the event has
                // no section rows, so callers can tell a failure from "no sections".
                List<ViewResultSectionData> lstResultData = new List<ViewResultSectionData>();
                //区間数の取得
                SQL_SEL0d09 kukanData = SelectKukanSu(iTaikaiNo, resultData.KYOGINO);
                // A lookup failure returns null at once, before any list is built, so the caller
                // gets nothing rather than a partly filled list.
                if (kukanData == null)
                {
                    LogSender.SendTraceLog(TraceType.Error, "区間数取得失敗");
                    return null;
                }

                //区間情報が無い場合は空のリストを返す
                if (kukanData.Items.Length == 0)
                {
                    // A new empty list is returned instead of the one built above, since no slots
                    // have been added yet at this point.
                    return new List<ViewResultSectionData>();
                }

                //区間数分のエリアを先に作る
                for (int i = 0; i < kukanData[0].CNT_LAPID; i++)
                {
                    // One empty slot per section comes first, so slot index = section number - 1.
                    // Example: CNT_LAPID 5 gives slots 0 to 4 for sections 1 to 5.
                    lstResultData.Add(new ViewResultSectionData());
                }

                //オーダー順を取得
                SQL_SEL0d0a orderData = SelectOrderList(iTaikaiNo, resultData.KYOGINO, resultData.SUBNO, resultData.ROUNDNO, resultData.KUMINO, resultData.LANE);
                // The order query and the record query below both use the lane, sub, round and
                // group from resultData, so both describe the same team.
                if (orderData == null)
                {
                    LogSender.SendTraceLog(TraceType.Error, "オーダー取得失敗");
                    return null;
                }

                //通過タイムに各データを配置
                foreach (SQL_SEL0d0aUnit work in orderData)
                {
                    //配列のIndexは0からなので-1
                    if (work.SOUJUN - 1 >= 0 && work.SOUJUN - 1 < lstResultData.Count)
                    {
                        // The bounds check keeps out running orders the slot list cannot hold.
                        // Example: with 5 slots, SOUJUN 3 fills index 2, while SOUJUN 0 or 6 is
                        // skipped.
                        lstResultData[work.SOUJUN - 1].SetValues(work);
                        // OPENFLG comes from the team's result, not from the order row, so every
                        // filled slot carries the team's flag.
                        lstResultData[work.SOUJUN - 1].OPENFLG = resultData.OPENFLG;
                    }
                }

                //記録一覧 選手別
                SQL_SEL0d0b clbObj = SelectKirokuList(iTaikaiNo, resultData.KYOGINO, resultData.SUBNO, resultData.ROUNDNO, resultData.KUMINO, resultData.LANE);
                // The record list is read by row index below and written into lstResultData at the
                // same index, so a list longer than the slots makes the index throw, and the
                // method returns null.
                if (clbObj == null)
                {
                    LogSender.SendTraceLog(TraceType.Error, "記録の一覧取得失敗");
                    return null;
                }

                //記録クラスにラウンドスタートタイムをセット
                RoadraceRecord record = new RoadraceRecord( round.STARTTIME );
                
                //区間分ループ
                for (int i = 0; i < clbObj.Items.Length; i++)
                {
                    //通過記録がある場合
                    if (clbObj[i].KIROKU != -1 && clbObj[i].KIROKU != 0)
                    {
                        //最終区間 || 次の区間の開始時刻あり
                        if (i >= clbObj.Items.Length - 1 || !(clbObj[i].KIROKU1 == -1 || clbObj[i].KIROKU1 == 0))
                        {
                            // KIROKU1 of row i is passed as the start time of the next section.
                            // Example: with 3 rows, rows 0 and 1 register with KIROKU1 and row 2
                            // registers with KIROKU alone.
                            if (i + 1 < clbObj.Items.Length)
                            {
                                //最終区間以外の場合、次区間のスタートタイムをセット(一位のスタートタイム)
                                record.RegisterCheckPoint(i + 1, clbObj[i].KIROKU, clbObj[i].KIROKU1);
                            }
                            else
                            {
                                // The last row has no next section, so only its passing record is
                                // registered.
                                record.RegisterCheckPoint(i + 1, clbObj[i].KIROKU);
                            }

                            // EXTEND3 and EXTEND4 carry the section rank and the passing rank as
                            // text. An empty value becomes 0, and any non-numeric text throws,
                            // which sends the whole method to the catch and returns null.
                            lstResultData[i].KUKANJYUNI = string.IsNullOrEmpty(clbObj[i].EXTEND3) ? 0 : Convert.ToInt32(clbObj[i].EXTEND3);
                            // Ranks are set only for rows whose passing record is neither 0 nor -1
                            // and that meet the next-start check above; other slots keep their
                            // default ranks.
                            lstResultData[i].TUKAJYUNI = string.IsNullOrEmpty(clbObj[i].EXTEND4) ? 0 : Convert.ToInt32(clbObj[i].EXTEND4);

                            // The short comment is joined with spaces, for example comment numbers
                            // "3,5" give the two short names separated by one space.
                            lstResultData[i].COMMENT_RYAKU = get_comment_string(clbObj[i].EXTEND1, " ");
                            // The long names use the same comment numbers, so both texts list the
                            // same entries in the same order.
                            lstResultData[i].COMMENT_IMI = get_comment_name_string(clbObj[i].EXTEND1);

                            //欠場は欠場を付与する
                            if (resultData.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                            {
                                // The absence mark comes from the mission settings, so its text
                                // can be changed without touching this code.
                                var bet = PrimaryGears.MissionSettings["Absence"]["Comment"].Value;
                                if (!string.IsNullOrEmpty(lstResultData[i].COMMENT_RYAKU))
                                {
                                    // The mark goes in front with one space, and the long name
                                    // gets the fixed word 欠場 in front in the same way.
                                    lstResultData[i].COMMENT_RYAKU = bet + " " + lstResultData[i].COMMENT_RYAKU;
                                    lstResultData[i].COMMENT_IMI = "欠場 " + lstResultData[i].COMMENT_IMI;
                                }
                                else
                                {
                                    // With no short comment, the absence mark and 欠場 are the whole
                                    // texts.
                                    lstResultData[i].COMMENT_RYAKU = bet;
                                    lstResultData[i].COMMENT_IMI = "欠場";
                                }
                            }
                        }
                    }
                }

                //区間数が0の場合はそのまま返す
                if (record.SectionCount == 0)
                {
                    // SectionCount 0 means no checkpoint was registered, so the list goes back
                    // with only order data, ranks and comments and no times.
                    return lstResultData;
                }

                //各区間の経過時間を取得
                for (int i = 0; i < clbObj.Items.Length; i++)
                {
                    // Starts null for each row, so rows past SectionCount get no time from an
                    // earlier row.
                    RoadraceSection section = null;

                    // Sections are fetched by 1-based ID, and only IDs up to SectionCount, so an
                    // index past the registered checkpoints leaves that row's times empty.
                    if (i < record.SectionCount)
                    {
                        //区間の最終IDを指定
                        section = record.GetSection(i + 1);
                    }

                    if (section != null && i >= 0 && i < lstResultData.Count)
                    {
                        // The passing time is the section's real elapsed time measured from the
                        // round start given to RoadraceRecord.
                        lstResultData[i].TUKAKIROKU = section.RealRecordTime;

                        // The passing time is always copied, but the section time is copied only
                        // when the section reports itself valid.
                        if (section.IsValid)
                        {
                            //区間記録
                            lstResultData[i].KUKANKIROKU = section.SectionRecord;
                        }
                    }
                }

                // The list holds one slot per section from CNT_LAPID, filled where order and
                // record data matched.
                return lstResultData;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }

        #region 競技帳票出力データ取得メソッド(非公開)

        /// <summary>
        /// YYYY<br/>
        /// 選手集合一覧 各種データを取得
        /// </summary>
        /// <returns></returns>
        private static System.Data.DataSet read_group_list(ContextDataDetail detail)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }

        /// <summary>
        /// YYYY<br/>
        /// 進行表 各種データを取得
        /// </summary>
        /// <returns></returns>
        private static DataSet read_advancing_list(ContextDataDetail detail)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }

        /// <summary>
        /// YYYY<br/>
        /// 受付表 各種データを取得
        /// </summary>
        /// <returns></returns>
        private static DataSet read_rollcall_list(ContextDataDetail detail)
        {
            try
            {
                // 記録区分取得
                object[] objs = SelectSyumokuKirokuKubun(detail.CompetitionNo, detail.EventNo);
                // A null here means the event lookup failed or no row exists; both end the roll
                // call with null after logging.
                if (objs == null)
                {
                    LogSender.SendTraceLog(TraceType.Error, "種目区分取得失敗");
                    return null;
                }
                // Columns 1 and 2 of the record-kubun row are the event kubun and the record
                // kubun, in that order.
                int iSyumokuKubun = Convert.ToInt32(objs[1]);
                // The record kubun is passed unchanged into every row of the roll-call table.
                int iKirokuKubun = Convert.ToInt32(objs[2]);
                //受付順序、トラック順に取得
                SQL_SEL0401Parameters parameter = new SQL_SEL0401Parameters();
                parameter.TAIKAINO = detail.CompetitionNo;
                parameter.KYOGINO = detail.EventNo;
                parameter.SUBNO = detail.SubNo;
                parameter.ROUNDNO = detail.RoundNo;
                parameter.KUMINO = detail.GroupNo;
                // Returns the lanes of one heat. Each row becomes one LaneData, so teams or
                // runners keep the order this query gives.
                SQL_SEL0401 data = R.ExecuteSQL_SEL0401(parameter);
                // Collects all lanes first, so the round lookup in the table builders runs once
                // per table, not once per lane.
                List < LaneData > laneList = new List<LaneData>();
                foreach(var work in data)
                {
                    LaneData lane = new LaneData();
                    // Member holds the lane's own row, either the team for relays or the runner
                    // for road races.
                    lane.Member = work;
                    // Only long relays have member orders, so their lanes carry one entry per
                    // runner. Other events leave Orders empty.
                    if( iSyumokuKubun == AthleticEventMap.GetValue("LongRelayRace").Code )
                    {
                        //オーダエントリー順序を得る
                        var orderData = SelectRongRelayOrder(detail.CompetitionNo, detail.EventNo, detail.SubNo,
                            detail.RoundNo, detail.GroupNo, work.LANE);
                        // The order query runs once per lane; a null result makes this foreach
                        // throw, and the whole roll call returns null through the catch.
                        foreach( var work2 in orderData )
                        {
                            // Each order row is wrapped in an OrderEntryData and kept in query
                            // order, which the table builder numbers from 1.
                            lane.Orders.Add(new OrderEntryData(work2));
                        }
                    }
                    // Every lane is added, including lanes that got no order rows.
                    laneList.Add(lane);
                }

                // The kind checks below run after the lane loop, so for kinds that make no table
                // the queries above still run.
                DataSet ret_value = new DataSet();
                // Only long relay and road race produce a table. Any other kind returns an empty
                // DataSet, not null.
                if( iSyumokuKubun == AthleticEventMap.GetValue("LongRelayRace").Code )
                {
                    // A null table from the builder makes Tables.Add throw, and the catch below
                    // turns that into a null DataSet.
                    ret_value.Tables.Add(create_rollcall_longrelay_datatable(detail, laneList, iSyumokuKubun, iKirokuKubun));
                }
                else if( iSyumokuKubun == AthleticEventMap.GetValue("Roadrace").Code )
                {
                    // Road races use the per-runner layout, with number and affiliation columns
                    // instead of member columns.
                    ret_value.Tables.Add(create_rollcall_road_datatable(detail, laneList, iSyumokuKubun, iKirokuKubun));
                }

                // Holds at most one table, found at Tables[0].
                return ret_value;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }

        /// <summary>
        /// ロングリレー受付表 各種データテーブルを生成
        /// </summary>
        /// <returns></returns>
        private static DataTable create_rollcall_longrelay_datatable(ContextDataDetail detail, List<LaneData> laneList, int iSyumokuKubun, int iKirokuKubun)
        {
            try
            {
                // Columns 0–3 of the round row are the round name, group count, places taken and
                // plus. The road version also reads column 4 as the passing record.
                object[] roundObjs = get_roundmei(detail.CompetitionNo, detail.EventNo, detail.SubNo, detail.RoundNo);
                string strRoundMei = roundObjs[0].ToString();//ラウンド名称
                int iKumiSuu = Convert.ToInt32(roundObjs[1]);//組数
                int iTyakudori = Convert.ToInt32(roundObjs[2]);//着取り
                int iPlus = Convert.ToInt32(roundObjs[3]);//プラス

                // The column set fixes both the names and the types, so each row array below must
                // follow that column order.
                DataTable procDataTable = create_rollcall_long_relay_datatable_columns();//各種データテーブル作成

                foreach( var work in laneList )
                {
                    // A team with no order still gets one row, with the member columns blank and
                    // SOUJUN set to int.MinValue, so it still appears and sorts before the ordered
                    // members.
                    if (work.Orders.Count == 0)
                    {
                        // Values go into columns by position. The -1m fills TUKAKIROKU, which is
                        // typed decimal, so the literal must stay a decimal.
                        procDataTable.Rows.Add(
                            new object[] { strRoundMei,
                                                    detail.GroupNo,
                                                    iKumiSuu,
                                                    iTyakudori,
                                                    iPlus,
                                                    -1m,
                                                    work.Member.LANE,
                                                    work.Member.KYOGISYANO,
                                                    work.Member.KYOGISYAMEI,
                                                    work.Member.KYOGISYAKANA,
                                                    "",
                                                    "",
                                                    "",
                                                    "",
                                                    "",
                                                    "",
                                                    iSyumokuKubun,
                                                    iKirokuKubun,
                                                    work.Member.SYUKKETU,
                                                    int.MinValue
                            });
                    }
                    else
                    {
                        // Counts orders within one lane and restarts at 0 for each lane.
                        int iCount = 0;
                        foreach( var work2 in work.Orders )
                        {
                            // Each member of a team gets its own row that repeats the team's
                            // round, lane and name values.
                            procDataTable.Rows.Add(
                            new object[] { strRoundMei,
                                                    detail.GroupNo,
                                                    iKumiSuu,
                                                    iTyakudori,
                                                    iPlus,
                                                    -1m,
                                                    work.Member.LANE,
                                                    work.Member.KYOGISYANO,
                                                    work.Member.KYOGISYAMEI,
                                                    work.Member.KYOGISYAKANA,
                                                    work2.KYOGISYAMEI,
                                                    work2.KYOGISYAKANA,
                                                    work2.GAKUNEN,
                                                    work2.SEINEN,
                                                    work2.KOJINSYOZOKUTIMEI,
                                                    work2.SYOZOKUMEI,
                                                    iSyumokuKubun,
                                                    iKirokuKubun,
                                                    work.Member.SYUKKETU,
                                                    iCount + 1
                            });
                            // SOUJUN in the table is the 1-based position in Orders, not the
                            // SOUJUN of the order row. Example: 4 orders give 1, 2, 3 and 4.
                            iCount++;
                        }
                    }
                }
                // A null round row makes the indexing above throw, so this method then returns
                // null through its catch.
                return procDataTable;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }

        /// <summary>
        /// ロード受付表 各種データテーブルを生成
        /// </summary>
        /// <returns></returns>
        private static DataTable create_rollcall_road_datatable(ContextDataDetail detail, List<LaneData> laneList, int iSyumokuKubun, int iKirokuKubun)
        {
            try
            {
                object[] roundObjs = get_roundmei(detail.CompetitionNo, detail.EventNo, detail.SubNo, detail.RoundNo);
                string strRoundMei = roundObjs[0].ToString();//ラウンド名称
                int iKumiSuu = Convert.ToInt32(roundObjs[1]);//組数
                int iTyakudori = Convert.ToInt32(roundObjs[2]);//着取り
                int iPlus = Convert.ToInt32(roundObjs[3]);//プラス
                // Column 4 must convert to decimal; DBNull there throws, and the table becomes
                // null.
                decimal ldecTukaKirioku = Convert.ToDecimal(roundObjs[4]);//通過記録

                DataTable procDataTable = create_rollcall_road_datatable_columns();//各種データテーブル作成

                foreach( var work in laneList )
                {
                    // One row per lane, with no order data. NUMBER1 stays text and NUMBER2 goes
                    // into an int column, matching create_rollcall_road_datatable_columns.
                    procDataTable.Rows.Add(new object[] { strRoundMei,
                                                    detail.GroupNo,
                                                    iKumiSuu,
                                                    iTyakudori,
                                                    iPlus,
                                                    ldecTukaKirioku,
                                                    work.Member.LANE,
                                                    work.Member.KYOGISYANO,
                                                    work.Member.NUMBER1,
                                                    work.Member.NUMBER2,
                                                    work.Member.KYOGISYAMEI,
                                                    work.Member.GAKUNEN,
                                                    work.Member.SEINEN,
                                                    work.Member.KYOGISYAKANA,
                                                    work.Member.KOJINSYOZOKUTIMEI,
                                                    work.Member.SYOZOKUMEI,
                                                    iSyumokuKubun,
                                                    iKirokuKubun,
                                                    work.Member.SYUKKETU }
                    );
                }
                // Returns one row for each lane given by read_rollcall_list.
                return procDataTable;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }

        /// <summary>
        /// YYYY<br/>
        /// 結果証 種目別データを取得
        /// </summary>
        /// <returns></returns>
        private static DataSet read_result_list(ContextDataDetail detail)
        {
            try
            {
                // Replaced by the layout builder below, or not returned at all when the kind is
                // not handled.
                DataSet ds = new DataSet();
                // 記録区分取得
                object[] objs = SelectSyumokuKirokuKubun(detail.CompetitionNo, detail.EventNo);
                if (objs == null)
                {
                    LogSender.SendTraceLog(TraceType.Error, "種目区分取得失敗");
                    return null;
                }
                // Only the event kubun is used here; the record kubun in objs[2] is taken later
                // from each row instead.
                int iSyumokuKubun = Convert.ToInt32(objs[1]);
                // The four track kinds share one layout; the lap kinds also get a lap table in
                // get_result_track_dataset.
                if (iSyumokuKubun == AthleticEventMap.GetValue("TrackInWindy").Code ||
                    iSyumokuKubun == AthleticEventMap.GetValue("TrackInWindless").Code ||
                    iSyumokuKubun == AthleticEventMap.GetValue("TrackWithLap").Code ||
                    iSyumokuKubun == AthleticEventMap.GetValue("TrackLapSeparate").Code)
                {
                    // The builder has no catch of its own, so a query error there reaches the
                    // catch of this method.
                    ds = get_result_track_dataset(detail, iSyumokuKubun);
                }
                else if (iSyumokuKubun == AthleticEventMap.GetValue("Relay").Code)
                {
                    // Relays produce a team table and a member-order table.
                    ds = get_result_relay_dataset(detail, iSyumokuKubun);
                }
                else if (iSyumokuKubun == AthleticEventMap.GetValue("Mixed").Code)
                {
                    // Combined events use their own layout, which has a points column.
                    ds = get_result_konsei_dataset(detail, iSyumokuKubun);
                }
                else
                {
                    // Field events and other kinds give null, which SelectOutPutInfo passes on as
                    // nothing to print.
                    return null;
                }
                return ds;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }

        /// <summary>
        /// トラック データテーブル生成
        /// </summary>
        /// <returns></returns>
        private static DataSet get_result_track_dataset(ContextDataDetail detail, int syumokuKubun)
        {
            DataSet Total = new DataSet();

            //DATATABLE作成
            DataTable procDataTable = new DataTable();
            // The new DataTable from the line above is replaced straight away by the built table.
            procDataTable = get_result_track_datatable(detail, syumokuKubun);
            // The main results are always Tables[0], whether or not a lap table follows.
            Total.Tables.Add(procDataTable);// データテーブルセット

            // Lap events get a second table with every lap. Printing reads the main table as
            // Tables[0] and the lap table as Tables[1].
            if (syumokuKubun == AthleticEventMap.GetValue("TrackWithLap").Code || syumokuKubun == AthleticEventMap.GetValue("TrackLapSeparate").Code)
            {
                //DATATABLE作成
                DataTable lProclDataTable = new DataTable();
                // The lap table is built from its own query, with no check that its rows match the
                // main table's athletes.
                lProclDataTable = get_result_track_lap_datatable(detail, syumokuKubun);
                Total.Tables.Add(lProclDataTable);// データテーブルセット
            }

            // One or two tables depending on the kind, with no try/catch here, so errors go up to
            // read_result_list.
            return Total;
        }

        /// <summary>
        /// トラック 各種データテーブルを生成
        /// </summary>
        /// <returns></returns>
        private static DataTable get_result_track_datatable(ContextDataDetail detail, int syumokuKubun)
        {
            var procDataTable = new System.Data.DataTable();

            // Columns added without a type hold strings, so record values are stored as text.
            procDataTable.Columns.Add("ROUNDMEI");
            procDataTable.Columns.Add("KUMINO");
            procDataTable.Columns.Add("TYAKUDORI");
            procDataTable.Columns.Add("KAZE");
            // JYUNI and LANE are typed Int32 so the form sorts them as numbers and the
            // int.MaxValue ranks sort last.
            procDataTable.Columns.Add("JYUNI", System.Type.GetType("System.Int32"));
            procDataTable.Columns.Add("LANE", System.Type.GetType("System.Int32"));
            procDataTable.Columns.Add("NUMBER");
            procDataTable.Columns.Add("KYOGISYAMEI");
            procDataTable.Columns.Add("GAKUNEN");
            procDataTable.Columns.Add("SEINEN");
            procDataTable.Columns.Add("KYOGISYAKANA");
            procDataTable.Columns.Add("SYOZOKUTIMEI");
            procDataTable.Columns.Add("SYOZOKUMEI");
            procDataTable.Columns.Add("KIROKU");
            procDataTable.Columns.Add("SYUMOKUKUBUN");
            procDataTable.Columns.Add("KIROKUKUBUN");
            procDataTable.Columns.Add("KIROKUFLG");
            procDataTable.Columns.Add("COMMENT");
            procDataTable.Columns.Add("PLUS");
            // The column count and order here must match the row arrays added below.
            procDataTable.Columns.Add("REACTIONTIME");//遅延スタート

            //結果順位、トラック順に取得
            SQL_SEL203cParameters parameter = new SQL_SEL203cParameters();
            parameter.TAIKAINO = detail.CompetitionNo;
            parameter.KYOGINO = detail.EventNo;
            parameter.SUBNO = detail.SubNo;
            parameter.ROUNDNO = detail.RoundNo;
            parameter.KUMINO = detail.GroupNo;
            // KYOGISYAFLG is 1 only for relays, so for track and combined events the query returns
            // individual athletes.
            if (syumokuKubun == AthleticEventMap.GetValue("Relay").Code)
            {
                parameter.KYOGISYAFLG = 1;
            }
            else
            {
                parameter.KYOGISYAFLG = 0;
            }

            // Runs the result query through the T helper; the rows may repeat per lane, which the
            // grouping below removes.
            SQL_SEL203c data = T.ExecuteSQL_SEL203c(parameter);

            // SQL_SEL203c returns each athlete once per queue row of the heat: one row per lane
            foreach (var work in data.GroupBy(w => w.LANE).Select(g => g.First()))
            {
                int jyuni;
                // Same rank ladder as get_jyuni: int.MaxValue for absence, then MaxValue-1, -2 and
                // -3 by OPENFLG and whether KIROKU is zero. The real JYUNI is used only when no
                // branch matches, so these rows sort after every placed runner.
                if (work.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    jyuni = int.MaxValue;
                }
                else if (work.OPENFLG == 1 && work.KIROKU == 0)
                {
                    jyuni = int.MaxValue - 1;
                }
                else if (work.OPENFLG == 0 && work.KIROKU == 0)
                {
                    jyuni = int.MaxValue - 2;
                }
                else if (work.OPENFLG == 1 && work.KIROKU > 0)
                {
                    jyuni = int.MaxValue - 3;
                }
                else
                {
                    jyuni = work.JYUNI;
                }
                // TYAKUDORI holds formatted text. Example: KUMISUU 3, TYAKUDORI 2 and ROUND_PLUS 2
                // give "3組2着＋2".
                procDataTable.Rows.Add(new object[] { work.ROUNDMEI
                    , detail.GroupNo
                    , string.Format( "{0}組{1}着＋{2}", work.KUMISUU, work.TYAKUDORI, work.ROUND_PLUS )
                    , work.EXTEND1
                    , jyuni
                    , work.LANE
                    ,work.NUMBER1 + work.NUMBER2.ToString()
                    , work.KYOGISYAMEI
                    , work.GAKUNEN
                    , work.SEINEN
                    , work.KYOGISYAKANA
                    , work.KOJINSYOZOKUTIMEI
                    , work.SYOZOKUMEI
                    , work.KIROKU
                    , syumokuKubun
                    , work.KIROKUKUBUN
                    , work.EXTEND2
                    , work.RCOMMENT
                    , work.RESULT_PLUS
                    , work.EXTEND5});
            }
            // Each lane appears once, sorted later by JYUNI with the sentinel ranks at the bottom.
            return procDataTable;
        }

        /// <summary>
        /// トラック（周回or区間）全周回 各種データテーブルを生成
        /// </summary>
        /// <returns></returns>
        private static DataTable get_result_track_lap_datatable(ContextDataDetail detail, int syumokuKubun)
        {
            var lProcDataTable = new System.Data.DataTable();

            // The lap table uses a different column set from the main table and is linked to it by
            // NUMBER.
            lProcDataTable.Columns.Add("ROUNDMEI");
            lProcDataTable.Columns.Add("KUMINO");
            lProcDataTable.Columns.Add("LAPMEI");
            lProcDataTable.Columns.Add("NUMBER");
            lProcDataTable.Columns.Add("KIROKU");
            lProcDataTable.Columns.Add("SYUMOKUKUBUN");
            lProcDataTable.Columns.Add("KIROKUKUBUN");
            lProcDataTable.Columns.Add("KIROKUFLG");

            //結果順位、トラック順に取得
            SQL_SEL0606Parameters lParamter = new SQL_SEL0606Parameters();
            lParamter.TAIKAINO = detail.CompetitionNo;
            lParamter.KYOGINO = detail.EventNo;
            lParamter.SUBNO = detail.SubNo;
            lParamter.ROUNDNO = detail.RoundNo;
            lParamter.KUMINO = detail.GroupNo;
            // Returns every lap of every athlete in the heat.
            SQL_SEL0606 lData = T.ExecuteSQL_SEL0606(lParamter);

            foreach (var lWork in lData)
            {
                // ROUNDMEI and KIROKUKUBUN come from the request's Extend2 and Extend3, not from
                // the lap rows; KIROKUFLG is the lap row's KYOGIFLG2.
                lProcDataTable.Rows.Add(new object[] {  detail.Extend2
                                                    ,   detail.GroupNo
                                                    ,   lWork.LAPMEI
                                                    ,   lWork.NUMBER
                                                    ,   lWork.KIROKU
                                                    ,   syumokuKubun
                                                    ,   detail.Extend3
                                                    ,   lWork.KYOGIFLG2});
            }
            // One row per lap row returned by the query.
            return lProcDataTable;
        }

        /// <summary>
        /// リレー データテーブル生成
        /// </summary>
        /// <returns></returns>
        private static DataSet get_result_relay_dataset(ContextDataDetail detail, int syumokuKubun)
        {
            // Table order matters: Tables[0] is the team results and Tables[1] is the running
            // order of members.
            return new DataSet
            {
                Tables =
                {
                    get_result_relay_datatable( detail, syumokuKubun ),
                    get_result_relay_order_datatable( detail )
                }
            };
        }

        /// <summary>
        /// リレー 各種データテーブルを生成
        /// </summary>
        /// <returns></returns>
        private static DataTable get_result_relay_datatable(ContextDataDetail detail, int syumokuKubun)
        {
            var procDataTable = new System.Data.DataTable();

            // The relay table has team columns instead of athlete columns.
            procDataTable.Columns.Add("ROUNDMEI");
            procDataTable.Columns.Add("KUMINO");
            procDataTable.Columns.Add("TYAKUDORI");
            procDataTable.Columns.Add("JYUNI", System.Type.GetType("System.Int32"));
            procDataTable.Columns.Add("LANE", System.Type.GetType("System.Int32"));
            procDataTable.Columns.Add("TEAMMEI");
            procDataTable.Columns.Add("SYOZOKUTIMEI");
            procDataTable.Columns.Add("KIROKU");
            procDataTable.Columns.Add("SYUMOKUKUBUN");
            procDataTable.Columns.Add("KIROKUKUBUN");
            procDataTable.Columns.Add("KIROKUFLG");
            procDataTable.Columns.Add("COMMENT");
            procDataTable.Columns.Add("PLUS");
            procDataTable.Columns.Add("REACTIONTIME");//遅延スタート

            //結果順位、トラック順に取得
            SQL_SEL203cParameters parameter = new SQL_SEL203cParameters();
            parameter.TAIKAINO = detail.CompetitionNo;
            parameter.KYOGINO = detail.EventNo;
            parameter.SUBNO = detail.SubNo;
            parameter.ROUNDNO = detail.RoundNo;
            parameter.KUMINO = detail.GroupNo;
            // Only read_result_list calls this, on its relay path, so the team-level query flag is
            // set here.
            if (syumokuKubun == AthleticEventMap.GetValue("Relay").Code)
            {
                parameter.KYOGISYAFLG = 1;
            }
            else
            {
                parameter.KYOGISYAFLG = 0;
            }
            // With KYOGISYAFLG 1 the query returns team rows.
            SQL_SEL203c data = T.ExecuteSQL_SEL203c(parameter);

            // SQL_SEL203c returns each athlete once per queue row of the heat: one row per lane
            foreach (var work in data.GroupBy(w => w.LANE).Select(g => g.First()))
            {
                int jyuni;
                // Unlike the track and combined tables, absence here ranks int.MaxValue only when
                // OPENFLG is 0. An absent team with OPENFLG 1 falls through to the OPENFLG and
                // KIROKU checks below.
                if (work.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code && work.OPENFLG == 0)
                {
                    jyuni = int.MaxValue;
                }
                else if (work.OPENFLG == 1 && work.KIROKU == 0)
                {
                    jyuni = int.MaxValue - 1;
                }
                else if (work.OPENFLG == 0 && work.KIROKU == 0)
                {
                    jyuni = int.MaxValue - 2;
                }
                else if (work.OPENFLG == 1 && work.KIROKU > 0)
                {
                    jyuni = int.MaxValue - 3;
                }
                else
                {
                    jyuni = work.JYUNI;
                }
                // The team name goes into TEAMMEI from KYOGISYAMEI, and KAZE is not in this table.
                procDataTable.Rows.Add(new object[] { work.ROUNDMEI
                                                , detail.GroupNo
                                                , string.Format("{0}組{1}着＋{2}", work.KUMISUU, work.TYAKUDORI, work.ROUND_PLUS )
                                                , jyuni
                                                , work.LANE
                                                , work.KYOGISYAMEI
                                                , work.SYOZOKUTIMEI
                                                , work.KIROKU
                                                , syumokuKubun
                                                , work.KIROKUKUBUN
                                                , work.EXTEND2
                                                , work.RCOMMENT
                                                , work.RESULT_PLUS
                                                , work.EXTEND5});
            }
            // One row per lane, with the team rank or a sentinel in JYUNI.
            return procDataTable;
        }

        /// <summary>
        /// リレー 各種データテーブルを生成
        /// </summary>
        /// <returns></returns>
        private static DataTable get_result_relay_order_datatable(ContextDataDetail detail)
        {
            var procDataTable = new System.Data.DataTable();

            // LANE links each member row to its team row in the first table.
            procDataTable.Columns.Add("LANE", System.Type.GetType("System.Int32"));
            procDataTable.Columns.Add("SOUJUN", System.Type.GetType("System.Int32"));
            procDataTable.Columns.Add("NUMBER");
            procDataTable.Columns.Add("KYOGISYAMEI");
            procDataTable.Columns.Add("GAKUNEN");
            procDataTable.Columns.Add("SEINEN");
            procDataTable.Columns.Add("KYOGISYAKANA");
            procDataTable.Columns.Add("SYOZOKUTIMEI");
            procDataTable.Columns.Add("SYOZOKUMEI");

            //結果順位、トラック順に取得
            SQL_SEL060cParameters parameter = new SQL_SEL060cParameters();
            parameter.TAIKAINO = detail.CompetitionNo;
            parameter.KYOGINO = detail.EventNo;
            parameter.SUBNO = detail.SubNo;
            parameter.ROUNDNO = detail.RoundNo;
            parameter.KUMINO = detail.GroupNo;
            // The order query has no team flag and returns every member of every lane in the heat.
            SQL_SEL060c data = T.ExecuteSQL_SEL060c(parameter);
            foreach (var work in data)
            {
                // NUMBER joins NUMBER1 and NUMBER2 as text, the same as in the athlete tables.
                procDataTable.Rows.Add(new object[] {work.LANE
                                                   , work.SOUJUN
                                                   , work.NUMBER1 + work.NUMBER2.ToString()
                                                   , work.KYOGISYAMEI
                                                   , work.GAKUNEN
                                                   , work.SEINEN
                                                   , work.KYOGISYAKANA
                                                   , work.KOJINSYOZOKUTIMEI
                                                   , work.SYOZOKUMEI});
            }
            // Tables[1] of the relay DataSet, one row per member.
            return procDataTable;
        }

        /// <summary>
        /// 混成 データテーブル生成
        /// </summary>
        /// <returns></returns>
        private static DataSet get_result_konsei_dataset(ContextDataDetail detail, int syumokuKubun)
        {
            DataSet Total = new DataSet();

            //DATATABLE作成
            DataTable procDataTable = new DataTable();
            // The combined table is built first and has no try/catch, so its errors go up to
            // read_result_list.
            procDataTable = get_result_konsei_datatable(detail, syumokuKubun);
            Total.Tables.Add(procDataTable);// データテーブルセット

            // The second lap table is added only when the combined event's own kubun is a lap
            // type. Since the caller enters this path only for the Mixed kubun, the lap table
            // depends on that code matching as well.
            if (syumokuKubun == AthleticEventMap.GetValue("TrackWithLap").Code || syumokuKubun == AthleticEventMap.GetValue("TrackLapSeparate").Code)
            {
                //DATATABLE作成
                DataTable lProclDataTable = new DataTable();
                // The lap table for combined events takes its kind columns from the request's
                // Extend4 and Extend5.
                lProclDataTable = get_result_konsei_lap_datatable(detail);
                Total.Tables.Add(lProclDataTable);// データテーブルセット
            }

            // One table, or two when the lap condition matches.
            return Total;
        }

        /// <summary>
        /// 混成 各種データテーブルを生成
        /// </summary>
        /// <returns></returns>
        private static DataTable get_result_konsei_datatable(ContextDataDetail detail, int syumokuKubun)
        {
            var procDataTable = new System.Data.DataTable();

            // This table has no ROUNDMEI or TYAKUDORI and adds TOKUTEN for points.
            procDataTable.Columns.Add("KUMINO");
            procDataTable.Columns.Add("KAZE");
            procDataTable.Columns.Add("JYUNI", System.Type.GetType("System.Int32"));
            procDataTable.Columns.Add("LANE", System.Type.GetType("System.Int32"));
            procDataTable.Columns.Add("NUMBER");
            procDataTable.Columns.Add("KYOGISYAMEI");
            procDataTable.Columns.Add("GAKUNEN");
            procDataTable.Columns.Add("SEINEN");
            procDataTable.Columns.Add("KYOGISYAKANA");
            procDataTable.Columns.Add("SYOZOKUTIMEI");
            procDataTable.Columns.Add("SYOZOKUMEI");
            procDataTable.Columns.Add("KIROKU");
            procDataTable.Columns.Add("SYUMOKUKUBUN");
            procDataTable.Columns.Add("KIROKUKUBUN");
            procDataTable.Columns.Add("KIROKUFLG");
            procDataTable.Columns.Add("TOKUTEN");
            procDataTable.Columns.Add("COMMENT");
            procDataTable.Columns.Add("REACTIONTIME");//遅延スタート

            //結果順位、トラック順に取得
            SQL_SEL203cParameters parameter = new SQL_SEL203cParameters();
            parameter.TAIKAINO = detail.CompetitionNo;
            parameter.KYOGINO = detail.EventNo;
            parameter.SUBNO = detail.SubNo;
            parameter.ROUNDNO = detail.RoundNo;
            parameter.KUMINO = detail.GroupNo;
            if (syumokuKubun == AthleticEventMap.GetValue("Relay").Code)
            {
                parameter.KYOGISYAFLG = 1;
            }
            else
            {
                parameter.KYOGISYAFLG = 0;
            }
            // There is no catch here, so a failure anywhere below, such as a non-numeric EXTEND3
            // or comment number, ends the whole print with null in read_result_list.
            SQL_SEL203c data = T.ExecuteSQL_SEL203c(parameter);

            // The comment master is fetched once and reused for every row of this table.
            SQL_SEL060a tokutenData = T.ExecuteSQL_SEL060a();

            // SQL_SEL203c returns each athlete once per queue row of the heat: one row per lane
            foreach (var work in data.GroupBy(w => w.LANE).Select(g => g.First()))
            {
                int jyuni;
                // Same rank ladder as the track table. Absence is checked first and overrides
                // OPENFLG and KIROKU.
                if (work.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    jyuni = int.MaxValue;
                }
                else if (work.OPENFLG == 1 && work.KIROKU == 0)
                {
                    jyuni = int.MaxValue - 1;
                }
                else if (work.OPENFLG == 0 && work.KIROKU == 0)
                {
                    jyuni = int.MaxValue - 2;
                }
                else if (work.OPENFLG == 1 && work.KIROKU > 0)
                {
                    jyuni = int.MaxValue - 3;
                }
                else
                {
                    jyuni = work.JYUNI;
                }

                // Points stay empty unless one of the checks below copies EXTEND3.
                string strTokuten = string.Empty;

                // Points are shown when there is a record or a positive EXTEND3. The comment check
                // below also shows them for the configured did-not-finish or disqualification
                // comments.
                if (work.KIROKU > 0 || (!string.IsNullOrEmpty(work.EXTEND3) && Convert.ToInt32(work.EXTEND3) > 0))
                {
                    // EXTEND3 is copied as text, so the value printed is the stored string and not
                    // a number.
                    strTokuten = work.EXTEND3.ToString();
                }

                if (work.RCOMMENT != null && work.RCOMMENT.Length > 0)
                {
                    // Reset for each comment number so that the outer break fires only after a
                    // match.
                    bool cond_ok = false;

                    // The comment field is a comma-separated list of comment numbers. The first
                    // number that matches a did-not-finish or disqualification entry in the master
                    // stops the search.
                    var _commentSplit = work.RCOMMENT.Split(',');

                    StringBuilder _sbComment = new StringBuilder();

                    for (int counter = 0; counter < _commentSplit.Length; ++counter)
                    {
                        cond_ok = false;

                        // Empty entries, such as the middle of "3,,5", are skipped before the
                        // number conversion.
                        if (!string.IsNullOrEmpty(_commentSplit[counter]))
                        {
                            foreach (var work2 in tokutenData)
                            {
                                // The master row must have the short name configured for
                                // did-not-finish or for disqualification before its number is
                                // compared.
                                if (work2.COMMENTRYAKU == PrimaryGears.MissionSettings["DontFinish"]["Comment"].ToString()
                                 || work2.COMMENTRYAKU == PrimaryGears.MissionSettings["Disqualification"]["Comment"].ToString())
                                {
                                    // Example: RCOMMENT "3,7" where master number 7 carries the
                                    // did-not-finish name shows the points even with KIROKU 0.
                                    if (work2.COMMENTNO == Convert.ToInt32(_commentSplit[counter]))
                                    {
                                        strTokuten = work.EXTEND3.ToString();
                                        cond_ok = true;
                                        break;
                                    }
                                }
                            }
                            // Stops at the first matching comment; later numbers in the list are
                            // not examined.
                            if (cond_ok) break;
                        }
                    }

                }

                // SYUMOKUKUBUN and KIROKUKUBUN take the request's Extend4 and Extend5 rather than
                // the syumokuKubun argument.
                procDataTable.Rows.Add(new object[] { detail.GroupNo
                                                     , work.EXTEND1
                                                     , jyuni
                                                     , work.LANE
                                                     , work.NUMBER1 + work.NUMBER2.ToString()
                                                    , work.KYOGISYAMEI
                                                     , work.GAKUNEN
                                                     , work.SEINEN
                                                     , work.KYOGISYAKANA
                                                     , work.KOJINSYOZOKUTIMEI
                                                     , work.SYOZOKUMEI
                                                     , work.KIROKU
                                                     , detail.Extend4
                                                     , detail.Extend5
                                                     , work.EXTEND2
                                                     , strTokuten
                                                     , work.RCOMMENT
                                                     , work.REACTIONTIME
                                                     });
            }
            // One row per lane, with JYUNI and TOKUTEN ready for the form.
            return procDataTable;
        }

        /// <summary>
        /// 混成（周回or区間）全周回 各種データテーブルを生成
        /// </summary>
        /// <returns></returns>
        private static DataTable get_result_konsei_lap_datatable(ContextDataDetail detail)
        {
            var lProcDataTable = new System.Data.DataTable();

            lProcDataTable.Columns.Add("ROUNDMEI");
            lProcDataTable.Columns.Add("KUMINO");
            lProcDataTable.Columns.Add("LAPMEI");
            lProcDataTable.Columns.Add("NUMBER");
            lProcDataTable.Columns.Add("KIROKU");
            lProcDataTable.Columns.Add("SYUMOKUKUBUN");
            lProcDataTable.Columns.Add("KIROKUKUBUN");
            lProcDataTable.Columns.Add("KIROKUFLG");

            //結果順位、トラック順に取得
            SQL_SEL0606Parameters lParamter = new SQL_SEL0606Parameters();
            lParamter.TAIKAINO = detail.CompetitionNo;
            lParamter.KYOGINO = detail.EventNo;
            lParamter.SUBNO = detail.SubNo;
            lParamter.ROUNDNO = detail.RoundNo;
            lParamter.KUMINO = detail.GroupNo;
            // Same lap query as the track lap table, keyed by the heat from the request.
            SQL_SEL0606 lData = T.ExecuteSQL_SEL0606(lParamter);

            foreach (var lWork in lData)
            {
                // Round name, event kubun and record kubun come from the request's Extend fields,
                // not from the query.
                lProcDataTable.Rows.Add(new object[] { detail.Extend2
                                                    ,   detail.GroupNo
                                                    ,   lWork.LAPMEI
                                                    ,   lWork.NUMBER
                                                    ,   lWork.KIROKU
                                                    ,   detail.Extend4
                                                    ,   detail.Extend5
                                                    ,   lWork.KYOGIFLG2});
            }
            // One row per lap row of the heat.
            return lProcDataTable;
        }


        /// <summary>
        /// YYYY<br/>
        /// 選手集合一覧 種目合計データを取得
        /// </summary>
        /// <returns></returns>
        private static DataSet read_roadsyukei_total_result_list(ContextDataDetail detail)
        {
            try
            {
                DataSet ds = new DataSet();
                //対象となるカテゴリーのゴールに設定されている競技Noの競技を確認する
                SQL_SEL190f clbData = SelectKyogiNo(detail.CompetitionNo, detail.CategoryNo);
                // A null from SelectKyogiNo makes this Items read throw, and the catch returns
                // null.
                if (clbData.Items.Length == 0)
                {
                    LogSender.SendTraceLog(TraceType.Error, "競技No取得失敗");
                    return null;
                }

                //何れの競技に対し計測を実施しても印刷可能とするがデータの全てがが印刷される訳では無い為、
                //特に制限は行わない
                var clbDataCut = clbData.Items[0];

                // 記録区分取得
                object[] objs = SelectSyumokuKirokuKubun(detail.CompetitionNo, clbDataCut.KYOGINO);
                if (objs == null)
                {
                    LogSender.SendTraceLog(TraceType.Error, "種目区分取得失敗");
                    return null;
                }

                // The event kubun of the category's goal event alone decides which layout is used
                // for the whole category.
                int iSyumokuKubun = Convert.ToInt32(objs[1]);

                if (iSyumokuKubun == AthleticEventMap.GetValue("Roadrace").Code)
                {
                    // Road races give one table of runners with their laps.
                    ds = get_roadsyukei_road_total_dataset(detail);
                }
                else if (iSyumokuKubun == AthleticEventMap.GetValue("LongRelayRace").Code)
                {
                    // Long relays give a team table and a section table.
                    ds = get_roadsyukei_long_relay_total_dataset(detail);
                }
                else
                {
                    // Any other kind gives null, so nothing is printed for it.
                    return null;
                }

                return ds;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }

        /// <summary>
        /// YYYY<br/>
        /// ロード データテーブル生成
        /// </summary>
        /// <returns></returns>
        private static DataSet get_roadsyukei_road_total_dataset(ContextDataDetail detail)
        {
            try
            {
                // Collects one unit per runner before the table is built, so the table builder
                // needs no query of its own.
                List<RSyukeiRoadTotalDataUnit> listTotal = new List<RSyukeiRoadTotalDataUnit>();
                //ロード集計結果を取得する
                SQL_SEL190a clbData = SelectRoadsyukeiKekka(detail.CompetitionNo, detail.CategoryNo);
                // Unlike the other road-total readers, this one checks for null rather than for an
                // empty result.
                if (clbData == null)
                {
                    LogSender.SendTraceLog(TraceType.Error, "ロード集計一覧取得失敗");
                    return null;
                }
                foreach (SQL_SEL190aUnit work in clbData)
                {
                    // The unit copies the runner's totals from the summary row; the laps are added
                    // below.
                    RSyukeiRoadTotalDataUnit unit = new RSyukeiRoadTotalDataUnit(work);
                    // Uses the comma-joined overload, so several short comments print as "A,B".
                    unit.COMMENTRYAKU = get_comment_string(work.RCOMMENT);
                    //ロード集計 選手別の結果を取得
                    SQL_SEL190b clbObj = new SQL_SEL190b(new SQL_SEL190bParameters());
                    // Lap rows are read for this runner's own heat and lane within the category.
                    clbObj.Parameters.TAIKAINO = detail.CompetitionNo;
                    clbObj.Parameters.CATEGORYNO = detail.CategoryNo;
                    clbObj.Parameters.KYOGINO = unit.KYOGINO;
                    clbObj.Parameters.SUBNO = unit.SUBNO;
                    clbObj.Parameters.ROUNDNO = unit.ROUNDNO;
                    clbObj.Parameters.KUMINO = unit.KUMINO;
                    clbObj.Parameters.LANE = unit.LANE;
                    // The lap query is run once per runner inside the loop.
                    DataAccessClient.Evaluate(clbObj);
                    // Each lap row is appended to the runner's LAPLIST in query order, which sets
                    // the order used for the lap differences later.
                    foreach (SQL_SEL190bUnit work2 in clbObj)
                    {
                        unit.SetRSyukeiRoadDataUnitSub(work2);
                        // SetRSyukeiRoadDataUnitSub must append to LAPLIST before this line,
                        // because the comment is written to the last element.
                        unit.LAPLIST[unit.LAPLIST.Count - 1].COMMENTRYAKU = get_comment_string(work2.RCOMMENT);
                    }
                    // A runner is added even when no lap rows came back.
                    listTotal.Add(unit);
                }

                // A null from the table builder makes the Tables initializer throw, and the catch
                // returns null.
                return new DataSet { Tables = { create_roadsyukei_road_total_datatable(listTotal) } };
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }

        /// <summary>
        /// YYYY<br/>
        /// ロード 各種データテーブルを生成
        /// </summary>
        /// <returns></returns>
        private static DataTable create_roadsyukei_road_total_datatable(List<RSyukeiRoadTotalDataUnit> listTotal)
        {
            try
            {
                // Only LANE and JYUNI are typed; every other column takes the values as strings or
                // nulls.
                DataTable procDataTable = create_roadsyukei_road_total_datatable_columns();

                foreach (RSyukeiRoadTotalDataUnit work in listTotal)
                {
                    // A runner with no lap list still gets one row, with the lap columns left
                    // null, so they appear on the form.
                    RSyukeiRoadTotalDataUnitSub laplistSub = null;
                    // When LAPLIST is null the runner still gets a row; null entries in the array
                    // leave those cells empty.
                    if( work.LAPLIST == null )
                    {
                        // The rank ladder uses the total record, so a runner with KIROKU 0 sorts
                        // among the sentinel ranks.
                        int jyuni = get_jyuni(work.JYUNI, work.SYUKKETU, work.OPENFLG, work.KIROKU);
                        procDataTable.Rows.Add(new object[] { work.LANE
                                                            , jyuni
                                                            , work.NUMBER1 + work.NUMBER2.ToString()
                                                            , work.KYOGISYAMEI
                                                            , work.GAKUNEN
                                                            , work.SEINEN
                                                            , work.KYOGISYAKANA
                                                            , work.KOJINSYOZOKUTIMEI
                                                            , work.SYOZOKUMEI
                                                            , AthleticEventMap.GetValue("Roadrace").Code
                                                            , null
                                                            , work.KIROKU
                                                            , work.COMMENT
                                                            , null
                                                            , null
                                                            , null
                                                            , null
                                                            , work.NUMBER1
                                                            , work.NUMBER2
                        });
                    }
                    else
                    {
                        // A runner with LAPLIST present but empty adds no rows, unlike the null
                        // case above.
                        foreach (RSyukeiRoadTotalDataUnitSub work2 in work.LAPLIST)
                        {
                            // The rank is the same for every lap row of the runner, since it
                            // depends only on the totals.
                            int jyuni = get_jyuni(work.JYUNI, work.SYUKKETU, work.OPENFLG, work.KIROKU);
                            // LAPKIROKU is this passing record minus the previous one. Example:
                            // passing records 600 and 1250 give lap records 600 and 650.
                            procDataTable.Rows.Add(new object[] { work.LANE
                                                            , jyuni
                                                            , work.NUMBER1 + work.NUMBER2.ToString()
                                                            , work.KYOGISYAMEI
                                                            , work.GAKUNEN
                                                            , work.SEINEN
                                                            , work.KYOGISYAKANA
                                                            , work.KOJINSYOZOKUTIMEI
                                                            , work.SYOZOKUMEI
                                                            , AthleticEventMap.GetValue("Roadrace").Code
                                                            , work2.TUKAKIROKUKUBUN
                                                            , work.KIROKU
                                                            , work.COMMENT
                                                            , work2.LAPID
                                                            , work2.LAPMEI
                                                            , work2.TUKAKIROKU
                                                            , laplistSub != null ? work2.TUKAKIROKU - laplistSub.TUKAKIROKU : work2.TUKAKIROKU
                                                            , work.NUMBER1
                                                            , work.NUMBER2
                            });
                            // Keeps the previous lap for the difference above. It is reset for
                            // each runner because it is declared inside the outer loop.
                            laplistSub = work2;
                        }
                    }
                }
                // Rows are grouped by runner and ordered by lap inside each runner.
                return procDataTable;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }

        /// <summary>
        /// YYYY<br/>
        /// ロングリレー データテーブル生成
        /// </summary>
        /// <returns></returns>
        private static DataSet get_roadsyukei_long_relay_total_dataset(ContextDataDetail detail)
        {
            try
            {
                List<RSyukeiLongRelayDataUnit> listTotal = new List<RSyukeiLongRelayDataUnit>();
                // Checkpoints are read once for the category and shared by every team below.
                List<RSyukeiLongRelayKanmonInfo> listKanmon = new List<RSyukeiLongRelayKanmonInfo>();
                //関門情報を取得する
                SQL_SEL190d clbKanmonOrder = new SQL_SEL190d(new SQL_SEL190dParameters());
                clbKanmonOrder.Parameters.TAIKAINO = detail.CompetitionNo;
                clbKanmonOrder.Parameters.CATEGORYNO = detail.CategoryNo;
                // Checkpoint rows for the category, in the order the query returns them; that
                // order sets the section order of each team.
                DataAccessClient.Evaluate(clbKanmonOrder);
                // A category with no checkpoints cannot be laid out, so the print ends with null.
                if (clbKanmonOrder.Items.Length == 0)
                {
                    LogSender.SendTraceLog(TraceType.Error, "関門情報取得失敗");
                    return null;
                }
                foreach (SQL_SEL190dUnit work in clbKanmonOrder)
                {
                    RSyukeiLongRelayKanmonInfo unit = new RSyukeiLongRelayKanmonInfo();
                    unit.KANMONNO = work.KANMONNO;
                    unit.KANMONMEI = work.KANMONMEI;
                    // Only the number and name are kept, and the number is matched against LAPID
                    // later.
                    listKanmon.Add(unit);
                }

                //ロード集計結果を取得する
                SQL_SEL190a clbData = SelectRoadsyukeiKekka(detail.CompetitionNo, detail.CategoryNo);
                // A null from SelectRoadsyukeiKekka makes this Items read throw, which also ends
                // in the catch with null.
                if (clbData.Items.Length == 0)
                {
                    LogSender.SendTraceLog(TraceType.Error, "ロード集計一覧取得失敗");
                    return null;
                }

                foreach (SQL_SEL190aUnit work in clbData)
                {
                    // The section list is sized by the number of checkpoints. Orders and records
                    // are then placed by matching LAPID, so running orders or checkpoints without
                    // a matching slot are ignored.
                    RSyukeiLongRelayDataUnit unit = new RSyukeiLongRelayDataUnit(work, listKanmon.Count);
                    // Attendance and open flag are copied from the team row, so get_jyuni sees the
                    // team's values.
                    unit.SYUKKETU = work.SYUKKETU;
                    unit.OPENFLG = work.OPENFLG;
                    // Short comments for the team are joined with commas.
                    unit.COMMENTRYAKU = get_comment_string(work.RCOMMENT);

                    //オーダ取得
                    SQL_SEL0402 clbObjWork = SelectRongRelayOrder(detail.CompetitionNo, unit.KYOGINO, unit.SUBNO,
                        unit.ROUNDNO, unit.KUMINO, unit.LANE);
                    // A team with no order, or a checkpoint with no record, aborts the whole print
                    // with null rather than printing partial results.
                    if (clbObjWork.Items.Length == 0)
                    {
                        LogSender.SendTraceLog(TraceType.Error, "オーダ取得失敗");
                        return null;
                    }
                    foreach (SQL_SEL0402Unit order in clbObjWork)
                    {
                        // A running order n goes to the slot whose LAPID is n. Example: SOUJUN 2
                        // fills the slot with LAPID 2, or is skipped if none exists.
                        int sectionListindex = get_section_list_index(unit.SECTION_LIST, order.SOUJUN);
                        if (sectionListindex != -1)
                        {
                            // The order data gives the slot its runner's name and details.
                            unit.SECTION_LIST[sectionListindex].SetOrderData(order);
                        }
                    }

                    //各関門・区間情報を取得する
                    for (int i = 0; i < listKanmon.Count; i++)
                    {
                        //ロード集計 選手別の結果を取得する
                        SQL_SEL190e clbKobetu = SelectRoadSyukeiKobetu(detail.CompetitionNo, detail.CategoryNo,
                            listKanmon[i].KANMONNO, unit.KYOGINO, unit.SUBNO, unit.ROUNDNO, unit.KUMINO, unit.LANE);
                        // A query failure returns null from SelectRoadSyukeiKobetu, and reading
                        // Items then throws into the catch.
                        if (clbKobetu.Items.Length == 0)
                        {
                            LogSender.SendTraceLog(TraceType.Error, "区間の情報取得失敗");
                            return null;
                        }
                        // Only the first result row for the checkpoint is used.
                        SQL_SEL190eUnit kobetuUnit = clbKobetu.Items[0];
                        // The checkpoint number is matched against LAPID, the same key used for
                        // the running orders above.
                        int sectionListindex = get_section_list_index(unit.SECTION_LIST, listKanmon[i].KANMONNO);
                        if (sectionListindex != -1)
                        {
                            unit.SECTION_LIST[sectionListindex].SetKirokuData(kobetuUnit);
                            // The slot's comment comes from the checkpoint row, not from the team
                            // row.
                            unit.SECTION_LIST[sectionListindex].COMMENTRYAKU = get_comment_string(kobetuUnit.RCOMMENT);
                        }
                    }
                    // The team is added only after every checkpoint has been filled.
                    listTotal.Add(unit);
                }
                DataSet ds = new DataSet();
                // Tables[0] holds the team totals and Tables[1] holds one row per team per
                // section.
                ds.Tables.AddRange(create_roadsyukei_long_relay_total_datatable(listTotal));
                // AddRange with a null array throws, which the catch turns into null.
                return ds;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }

        /// <summary>
        /// ロングリレー 各種データテーブルを生成
        /// </summary>
        /// <returns></returns>
        private static DataTable[] create_roadsyukei_long_relay_total_datatable(List<RSyukeiLongRelayDataUnit> listTotal)
        {
            try
            {
                // Both tables come from one column definition method, so the row lists below must
                // keep its column order.
                DataTable[] procDataTable = create_roadsyukei_long_relay_total_datatable_columns();

                foreach (RSyukeiLongRelayDataUnit work in listTotal)
                {
                    // The team rank uses the team's total record.
                    int jyuni = get_jyuni(work.JYUNI, work.SYUKKETU, work.OPENFLG, work.KIROKU);
                    List<object> objs = new List<object>();
                    objs.Add(work.LANE);
                    objs.Add(jyuni);
                    objs.Add(work.TEAMNO);
                    objs.Add(work.TEAMMEI);
                    objs.Add(work.TEAMKANA);
                    objs.Add(work.SYOZOKUMEI);
                    objs.Add(work.SYOZOKUTIMEI);
                    objs.Add(work.KIROKU);
                    objs.Add(AthleticEventMap.GetValue("LongRelayRace").Code);
                    objs.Add(work.KIROKUKUBUN);
                    objs.Add(work.COMMENT);
                    // Values go into work[0] by position: LANE, JYUNI, team number, name, kana,
                    // affiliations, total time, kubuns and comment.
                    procDataTable[0].Rows.Add(objs.ToArray());

                    // A team with no section list gets only its total row.
                    if (work.SECTION_LIST != null)
                    {
                        foreach (RSyukeiLongRelayDataUnitSub subWork in work.SECTION_LIST)
                        {
                            // The rank value is also passed as the record argument, so a section
                            // rank of 0 triggers the zero-record sentinels in get_jyuni.
                            int kukanJyuni = get_jyuni(subWork.KUKANJYUNI, subWork.SYUKKETU, subWork.OPENFLG, subWork.KUKANJYUNI);
                            // The passing rank also uses its own value as the record argument, so
                            // a passing rank of 0 gives a sentinel rank.
                            int tukaJyuni = get_jyuni(subWork.TUKAJYUNI, subWork.SYUKKETU, subWork.OPENFLG, subWork.TUKAJYUNI);
                            List<object> objs2 = new List<object>();
                            // Values are matched to columns by position, so this list must keep
                            // the column order of work[1] from
                            // create_roadsyukei_long_relay_total_datatable_columns.
                            objs2.Add(subWork.LANE);
                            objs2.Add(subWork.LAPID);
                            objs2.Add(string.Empty);
                            objs2.Add(string.Empty);
                            objs2.Add(work.TEAMMEI);
                            objs2.Add(work.TEAMKANA);
                            objs2.Add(subWork.KYOGISYAMEI);
                            objs2.Add(subWork.GAKUNEN);
                            objs2.Add(subWork.SEINEN);
                            objs2.Add(kukanJyuni);
                            objs2.Add(subWork.KUKANKIROKU);
                            objs2.Add(string.Empty);
                            objs2.Add(tukaJyuni);
                            objs2.Add(subWork.TUKAKIROKU);
                            objs2.Add(subWork.COMMENT);
                            // One section row per slot, including slots that got no order or
                            // record.
                            procDataTable[1].Rows.Add(objs2.ToArray());
                        }
                    }
                }
                // Element 0 holds the totals and element 1 the sections, and AddRange keeps that
                // order in the DataSet.
                return procDataTable;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }

        /// <summary>
        /// YYYY<br/>
        /// 選手集合一覧 種目合計データを取得
        /// </summary>
        /// <returns></returns>
        private static DataSet read_total_result_list(ContextDataDetail detail)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }


        /// <summary>
        /// YYYY<br/>
        /// 選手集合一覧 区間データを取得
        /// </summary>
        /// <returns></returns>
        private static DataSet read_roadsyukei_section_result_list(ContextDataDetail detail)
        {
            try
            {
                List<RSyukeiLongRelayDataUnitSub> listGateway = new List<RSyukeiLongRelayDataUnitSub>();
                //ロード集計結果を取得する
                SQL_SEL190a clbData = SelectRoadsyukeiKekka(detail.CompetitionNo, detail.CategoryNo);
                // A null result makes this throw, which the catch turns into null.
                if (clbData.Items.Length == 0)
                {
                    LogSender.SendTraceLog(TraceType.Error, "ロード集計一覧取得失敗");
                    return null;
                }
                foreach (SQL_SEL190aUnit work in clbData)
                {
                    // One unit per team, holding only the requested section.
                    RSyukeiLongRelayDataUnitSub unit = new RSyukeiLongRelayDataUnitSub();
                    //オーダ取得
                    SQL_SEL0402 clbObjWork = SelectRongRelayOrder(detail.CompetitionNo,
                        work.KYOGINO, work.SUBNO, work.ROUNDNO, work.KUMINO, work.LANE);
                    // A team with no order rows ends the whole section print with null.
                    if (clbObjWork.Items.Length == 0)
                    {
                        LogSender.SendTraceLog(TraceType.Error, "オーダ取得失敗");
                        return null;
                    }
                    foreach (SQL_SEL0402Unit order in clbObjWork)
                    {
                        // Only the member whose running order equals the requested section is
                        // kept, so SectionNo is used as both running order and checkpoint number.
                        if (order.SOUJUN == detail.SectionNo)
                        {
                            // When no member has this running order, the unit keeps its default
                            // member fields.
                            unit.SetOrderData(order);
                        }
                    }
                    //ロード集計 選手別の結果を取得する
                    SQL_SEL190e clbObj = SelectRoadSyukeiKobetu(detail.CompetitionNo, detail.CategoryNo,
                        detail.SectionNo, work.KYOGINO, work.SUBNO, work.ROUNDNO, work.KUMINO, work.LANE);
                    // Each team needs a record row at this checkpoint, or the whole print ends
                    // with null.
                    if (clbObj.Items.Length == 0)
                    {
                        LogSender.SendTraceLog(TraceType.Error, "区間の情報取得失敗");
                        return null;
                    }
                    SQL_SEL190eUnit kobetuUnit = clbObj.Items[0];
                    // Team number, kana and name come from the summary row, whose competitor
                    // fields hold the team.
                    unit.TEAMNO = work.KYOGISYANO;
                    unit.TEAMKANA = work.KYOGISYAKANA;
                    unit.TEAMMEI = work.KYOGISYAMEI;
                    // The checkpoint row supplies the section and passing records and ranks.
                    unit.SetKirokuData(kobetuUnit);
                    unit.COMMENTRYAKU = get_comment_string(kobetuUnit.RCOMMENT);
                    // Set after SetKirokuData, so the team's attendance and open flag are the
                    // values kept.
                    unit.SYUKKETU = work.SYUKKETU;
                    unit.OPENFLG = work.OPENFLG;
                    listGateway.Add(unit);
                }
                // A single table at Tables[0], built from every team in the category.
                return new DataSet { Tables = { create_roadsyukei_long_relay_section_datateble(listGateway) } };
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }

        /// <summary>
        /// YYYY<br/>
        /// ロングリレー 区間データテーブルを生成
        /// </summary>
        /// <returns></returns>
        private static DataTable create_roadsyukei_long_relay_section_datateble(List<RSyukeiLongRelayDataUnitSub> listGateway)
        {
            try
            {
                DataTable procDataTable = create_roadsyukei_long_relay_section_datatable_columns();

                foreach (RSyukeiLongRelayDataUnitSub work in listGateway)
                {
                    // Both ranks are tested against the cumulative record TUKAKIROKU, so a missing
                    // passing time pushes the section rank and the passing rank to the sentinel
                    // values together.
                    int kukanJyuni = get_jyuni(work.KUKANJYUNI, work.SYUKKETU, work.OPENFLG, work.TUKAKIROKU);
                    // The passing rank uses the same record, so both ranks move to the sentinels
                    // together.
                    int tukaJyuni = get_jyuni(work.TUKAJYUNI, work.SYUKKETU, work.OPENFLG, work.TUKAKIROKU);
                    List<object> objs = new List<object>();
                    objs.Add(work.LANE);
                    // The JYUNI column holds the section rank, and the passing rank goes into
                    // TUKAJYUNI further along.
                    objs.Add(kukanJyuni);
                    objs.Add(work.TEAMNO);
                    objs.Add(work.TEAMMEI);
                    objs.Add(work.KYOGISYAMEI);
                    objs.Add(work.GAKUNEN);
                    objs.Add(work.SEINEN);
                    objs.Add(work.KYOGISYAKANA);
                    objs.Add(work.KOJINSYOZOKUTIMEI);
                    objs.Add(work.SYOZOKUMEI);
                    objs.Add(work.KUKANKIROKU);
                    objs.Add(AthleticEventMap.GetValue("LongRelayRace").Code);
                    objs.Add(work.TUKAKIROKUKUBUN);
                    objs.Add(work.COMMENT);
                    objs.Add(tukaJyuni);
                    objs.Add(work.TUKAKIROKU);
                    // Values are matched by position to
                    // create_roadsyukei_long_relay_section_datatable_columns.
                    procDataTable.Rows.Add(objs.ToArray());
                }
                // One row per team, ready for the section list form.
                return procDataTable;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }

        /// <summary>
        /// YYYY<br/>
        /// 選手集合一覧 区間データを取得
        /// </summary>
        /// <returns></returns>
        private static DataSet read_section_result_list(ContextDataDetail detail)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }

        /// <summary>
        /// YYYY<br/>
        /// 選手集合一覧 ゲートウェイデータを取得
        /// </summary>
        /// <returns></returns>
        private static DataSet read_roadsyukei_gateway_result_list(ContextDataDetail detail)
        {
            try
            {
                DataSet ds = new DataSet();
                //対象となるカテゴリーのゴールに設定されている競技Noの競技を確認する
                SQL_SEL190f clbData = SelectKyogiNo(detail.CompetitionNo, detail.CategoryNo);
                // A null from SelectKyogiNo makes this throw, and the catch returns null.
                if (clbData.Items.Length == 0)
                {
                    LogSender.SendTraceLog(TraceType.Error, "競技No取得失敗");
                    return null;
                }

                //何れの競技に対し計測を実施しても印刷可能とするがデータの全てがが印刷される訳では無い為、
                //特に制限は行わない
                var clbDataCut = clbData.Items[0];

                // 記録区分取得
                object[] objs = SelectSyumokuKirokuKubun(detail.CompetitionNo, clbDataCut.KYOGINO);
                if (objs == null)
                {
                    LogSender.SendTraceLog(TraceType.Error, "種目区分取得失敗");
                    return null;
                }

                // As for totals, only the goal event's kind picks the gateway layout.
                int iSyumokuKubun = Convert.ToInt32(objs[1]);

                if (iSyumokuKubun == AthleticEventMap.GetValue("Roadrace").Code)
                {
                    // Road races list each runner's time at the checkpoint.
                    ds = get_roadsyukei_road_gateway_dataset(detail);
                }
                else if (iSyumokuKubun == AthleticEventMap.GetValue("LongRelayRace").Code)
                {
                    // Long relays list each team with the member who ran the section.
                    ds = get_roadsyukei_long_relay_gateway_dataset(detail);
                }
                else
                {
                    // Any other kind gives null.
                    return null;
                }

                return ds;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }

        /// <summary>
        /// YYYY<br/>
        /// ロード データテーブル生成
        /// </summary>
        /// <returns></returns>
        private static DataSet get_roadsyukei_road_gateway_dataset(ContextDataDetail detail)
        {
            try
            {
                List<RSyukeiRoadGatewayDataUnit> listGateway = new List<RSyukeiRoadGatewayDataUnit>();
                //ロード集計結果を取得する
                SQL_SEL190a clbData = SelectRoadsyukeiKekka(detail.CompetitionNo, detail.CategoryNo);
                // A null result makes this throw, and the catch returns null.
                if (clbData.Items.Length == 0)
                {
                    LogSender.SendTraceLog(TraceType.Error, "ロード集計一覧取得失敗");
                    return null;
                }
                foreach (SQL_SEL190aUnit work in clbData)
                {
                    // The unit starts from the summary row; the checkpoint values below replace
                    // its passing fields when a row exists.
                    RSyukeiRoadGatewayDataUnit unit = new RSyukeiRoadGatewayDataUnit(work);
                    //ロード集計 選手別の結果を取得
                    SQL_SEL190c clbObj = new SQL_SEL190c(new SQL_SEL190cParameters());
                    clbObj.Parameters.TAIKAINO = detail.CompetitionNo;
                    clbObj.Parameters.CATEGORYNO = detail.CategoryNo;
                    // For road race, SectionNo is used as the checkpoint number. A runner with no
                    // passing row at this checkpoint keeps the values set by the constructor.
                    clbObj.Parameters.KANMONNO = detail.SectionNo;
                    clbObj.Parameters.KYOGINO = unit.KYOGINO;
                    clbObj.Parameters.SUBNO = unit.SUBNO;
                    clbObj.Parameters.ROUNDNO = unit.ROUNDNO;
                    // The unit's group property is KUMI, while the other units use KUMINO.
                    clbObj.Parameters.KUMINO = unit.KUMI;
                    clbObj.Parameters.LANE = unit.LANE;
                    // The query runs once per runner.
                    DataAccessClient.Evaluate(clbObj);
                    if (clbObj.Items.Length > 0)
                    {
                        // Only the first checkpoint row is used.
                        SQL_SEL190cUnit clbObjWork2 = clbObj.Items[0];
                        unit.TUKAJYUNI = clbObjWork2.TUKAJYUNI;
                        unit.TUKAKIROKU = clbObjWork2.TUKAKIROKU;
                        unit.TUKAKIROKUKUBUN = clbObjWork2.TUKAKIROKUKUBUN;
                        // Comma-joined short comments from the checkpoint row.
                        unit.COMMENTRYAKU = get_comment_string(clbObjWork2.RCOMMENT);
                    }
                    // Every runner is added, with or without a checkpoint row.
                    listGateway.Add(unit);
                }
                // A single gateway table at Tables[0].
                return new DataSet { Tables = { create_roadsyukei_road_gateway_datateble(listGateway) } };
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }

        /// <summary>
        /// YYYY<br/>
        /// ロード 各種データテーブルを生成
        /// </summary>
        /// <returns></returns>
        private static DataTable create_roadsyukei_road_gateway_datateble(List<RSyukeiRoadGatewayDataUnit> listGateway)
        {
            try
            {
                DataTable procDataTable = create_roadsyukei_road_gateway_datatable_columns();

                foreach (RSyukeiRoadGatewayDataUnit work in listGateway)
                {
                    // The rank uses the passing rank, with the passing time as the record, so a
                    // runner with no time here gets a sentinel rank.
                    int jyuni = get_jyuni(work.TUKAJYUNI, work.SYUKKETU, work.OPENFLG, work.TUKAKIROKU);
                    // Values are matched by position to
                    // create_roadsyukei_road_gateway_datatable_columns.
                    procDataTable.Rows.Add(new object[] {work.LANE
                                           , jyuni
                                           , work.NUMBER1 + work.NUMBER2.ToString()
                                           , work.KYOGISYAMEI
                                           , work.GAKUNEN
                                           , work.SEINEN
                                           , work.KYOGISYAKANA
                                           , work.KOJINSYOZOKUTIMEI
                                           , work.SYOZOKUMEI
                                           , work.TUKAKIROKU
                                           , AthleticEventMap.GetValue("Roadrace").Code
                                           , work.TUKAKIROKUKUBUN
                                           , work.COMMENT
                                           , work.NUMBER1
                                           , work.NUMBER2
                    });
                }
                // One row per runner in the category.
                return procDataTable;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }

        /// <summary>
        /// YYYY<br/>
        /// ロングリレー データテーブル生成
        /// </summary>
        /// <returns></returns>
        private static DataSet get_roadsyukei_long_relay_gateway_dataset(ContextDataDetail detail)
        {
            try
            {
                List<RSyukeiLongRelayDataUnitSub> listGateway = new List<RSyukeiLongRelayDataUnitSub>();
                //ロード集計結果を取得する
                SQL_SEL190a clbData = SelectRoadsyukeiKekka(detail.CompetitionNo, detail.CategoryNo);
                // A null result makes this throw, and the catch returns null.
                if (clbData.Items.Length == 0)
                {
                    LogSender.SendTraceLog(TraceType.Error, "ロード集計一覧取得失敗");
                    return null;
                }
                foreach (SQL_SEL190aUnit work in clbData)
                {
                    RSyukeiLongRelayDataUnitSub unit = new RSyukeiLongRelayDataUnitSub();
                    //オーダー情報を取得
                    SQL_SEL0402 clbObjWork = SelectRongRelayOrder(detail.CompetitionNo,
                        work.KYOGINO, work.SUBNO, work.ROUNDNO, work.KUMINO, work.LANE);
                    // A team with no order rows ends the gateway print with null.
                    if (clbObjWork.Items.Length == 0)
                    {
                        LogSender.SendTraceLog(TraceType.Error, "オーダ取得失敗");
                        return null;
                    }
                    foreach (SQL_SEL0402Unit order in clbObjWork)
                    {
                        // SectionNo is matched against the running order to find the member for
                        // this checkpoint.
                        if (order.SOUJUN == detail.SectionNo)
                        {
                            unit.SetOrderData(order);
                        }
                    }
                    //ロード集計 選手別の結果を取得
                    SQL_SEL190e clbObj = SelectRoadSyukeiKobetu(detail.CompetitionNo, detail.CategoryNo,
                        detail.SectionNo, work.KYOGINO, work.SUBNO, work.ROUNDNO, work.KUMINO, work.LANE);
                    // Each team needs a checkpoint row, or the print ends with null.
                    if (clbObj.Items.Length == 0)
                    {
                        LogSender.SendTraceLog(TraceType.Error, "区間の情報取得失敗");
                        return null;
                    }
                    SQL_SEL190eUnit kobetuUnit = clbObj.Items[0];
                    unit.TEAMNO = work.KYOGISYANO;
                    unit.TEAMKANA = work.KYOGISYAKANA;
                    unit.TEAMMEI = work.KYOGISYAMEI;
                    // Records come from the checkpoint row, and the team values below are set
                    // after it.
                    unit.SetKirokuData(kobetuUnit);
                    unit.COMMENTRYAKU = get_comment_string(kobetuUnit.RCOMMENT);
                    unit.SYUKKETU = work.SYUKKETU;
                    unit.OPENFLG = work.OPENFLG;
                    listGateway.Add(unit);
                }
                // A single table at Tables[0].
                return new DataSet { Tables = { create_roadsyukei_long_relay_gateway_datateble(listGateway) } };
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }

        /// <summary>
        /// YYYY<br/>
        /// ロングリレー 各種データテーブルを生成
        /// </summary>
        /// <returns></returns>
        private static DataTable create_roadsyukei_long_relay_gateway_datateble(List<RSyukeiLongRelayDataUnitSub> listGateway)
        {
            try
            {
                DataTable procDataTable = create_roadsyukei_long_relay_gateway_datatable_columns();

                foreach (RSyukeiLongRelayDataUnitSub work in listGateway)
                {
                    // Ranks by passing rank with the passing time as the record, the same as the
                    // road gateway table.
                    int jyuni = get_jyuni(work.TUKAJYUNI, work.SYUKKETU, work.OPENFLG, work.TUKAKIROKU);
                    List<object> objs = new List<object>();
                    objs.Add(work.LANE);
                    objs.Add(jyuni);
                    objs.Add(work.TEAMNO);
                    objs.Add(work.TEAMMEI);
                    objs.Add(work.KYOGISYAMEI);
                    objs.Add(work.GAKUNEN);
                    objs.Add(work.SEINEN);
                    objs.Add(work.KYOGISYAKANA);
                    objs.Add(work.KOJINSYOZOKUTIMEI);
                    objs.Add(work.SYOZOKUMEI);
                    objs.Add(work.TUKAKIROKU);
                    objs.Add(AthleticEventMap.GetValue("LongRelayRace").Code);
                    objs.Add(work.TUKAKIROKUKUBUN);
                    // The carry-up column is always 0 in this table.
                    objs.Add(0m);//ロングリレー時の区間成績及び累計成績なので0を返しておく
                    objs.Add(work.COMMENT);
                    // Values are matched by position to
                    // create_roadsyukei_long_relay_gateway_datatable_columns.
                    procDataTable.Rows.Add(objs.ToArray());
                }
                // One row per team.
                return procDataTable;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }

        /// <summary>
        /// YYYY<br/>
        /// 選手集合一覧 ゲートウェイデータを取得
        /// </summary>
        /// <returns></returns>
        private static DataSet read_gateway_result_list(ContextDataDetail detail)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }

        /// <summary>
        /// YYYY<br/>
        /// 選手集合一覧 タイムレース各種データを取得
        /// </summary>
        /// <returns></returns>
        private static DataSet read_timerace_list(ContextDataDetail detail)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }

        /// <summary>
        /// YYYY<br/>
        /// 選手集合一覧 混成各種データを取得
        /// </summary>
        /// <returns></returns>
        private static DataSet read_mixed_list(ContextDataDetail detail)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }

        /// <summary>
        /// YYYY<br/>
        /// 選手集合一覧 対校各種データを取得
        /// </summary>
        /// <returns></returns>
        private static DataSet read_opposition_list(ContextDataDetail detail)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }

        /// <summary>
        /// YYYY<br/>
        /// 選手集合一覧 条件別記録を取得
        /// </summary>
        /// <returns></returns>
        private static DataSet read_condition_list(ContextDataDetail detail)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }

        #endregion

        #region 受付表描画処理用メソッド(非公開)

        /// <summary>
        /// ロングリレー受付表 データテーブル列定義
        /// </summary>
        /// <returns></returns>
        private static System.Data.DataTable create_rollcall_long_relay_datatable_columns()
        {
            // Typed columns: the -1m and int.MinValue placed by the row builder fit TUKAKIROKU as
            // decimal and SOUJUN as int.
            return new System.Data.DataTable
            {
                Columns =
                {
                    {"ROUNDMEI",           typeof(string)  },//ラウンド名称
                    {"KUMINO",             typeof(int)     },//組番号
                    {"KUMISUU",            typeof(int)     },//組数
                    {"TYAKUDORI",          typeof(int)     },//着取り
                    {"PLUS",               typeof(int)     },//プラス
                    {"TUKAKIROKU",         typeof(decimal) },//前記録
                    {"LANE",               typeof(int)     },//ラシッコ
                    {"TEAMNO",             typeof(int)     },//競技者No(チームNo)
                    {"TEAMMEI",            typeof(string)  },//チーム名
                    {"TEAMKANA",           typeof(string)  },//チームカナ
                    {"KYOGISYAMEI",        typeof(string)  },//競技者名
                    {"KYOGISYAKANA",       typeof(string)  },//競技者名（カナ）
                    {"GAKUNEN",            typeof(string)  },//学年
                    {"SEINEN",             typeof(string)  },//性別
                    {"SYOZOKUTIMEI",       typeof(string)  },//所属地名
                    {"SYOZOKUMEI",         typeof(string)  },//所属名
                    {"SYUMOKUKUBUN",       typeof(int)     },//種目区分
                    {"KIROKUKUBUN",        typeof(int)     },//記録区分
                    {"SYUKKETU",           typeof(int)     },//出欠区分
                    {"SOUJUN",             typeof(int)     }//走順
                }
            };
        }

        /// <summary>
        /// ロード受付表 データテーブル列定義
        /// </summary>
        /// <returns></returns>
        private static DataTable create_rollcall_road_datatable_columns()
        {
            // NUMBER1 is string and NUMBER2 int, which sets how create_rollcall_road_datatable
            // fills them.
            return new System.Data.DataTable
            {
                Columns =
                {
                    {"ROUNDMEI",           typeof(string)  },//ラウンド名称
                    {"KUMINO",             typeof(int)     },//組番号
                    {"KUMISUU",            typeof(int)     },//組数
                    {"TYAKUDORI",          typeof(int)     },//着取り
                    {"PLUS",               typeof(int)     },//プラス
                    {"TUKAKIROKU",         typeof(decimal) },//前記録
                    {"LANE",               typeof(int)     },//ラシッコ
                    {"KYOGISYANO",         typeof(int)     },//競技者No
                    {"NUMBER1",            typeof(string)  },//番号1
                    {"NUMBER2",            typeof(int)     },//番号2
                    {"KYOGISYAMEI",        typeof(string)  },//競技者名
                    {"GAKUNEN",            typeof(string)  },//学年
                    {"SEINEN",             typeof(string)  },//性別
                    {"KYOGISYAKANA",       typeof(string)  },//競技者名（カナ）
                    {"SYOZOKUTIMEI",       typeof(string)  },//所属地名
                    {"SYOZOKUMEI",         typeof(string)  },//所属名
                    {"SYUMOKUKUBUN",       typeof(int)     },//種目区分
                    {"KIROKUKUBUN",        typeof(int)     },//記録区分
                    {"SYUKKETU",           typeof(int)     }//出欠区分
                }
            };
        }

        #endregion

        #region 掲示用結果集計(種目合計)データテーブル作成メソッド(非公開)

        /// <summary>
        /// ロード データテーブル列定義
        /// </summary>
        /// <returns></returns>
        private static DataTable create_roadsyukei_road_total_datatable_columns()
        {
            // Columns named without a type are strings, and null entries from the row builder
            // leave those cells empty.
            return new System.Data.DataTable
            {
                Columns =
                {
                    {"LANE",              typeof(int)       },//ラシッコ
                    {"JYUNI",             typeof(int)       },//着順
                    "NUMBER",                                //番号
                    "KYOGISYAMEI",                           //競技者名
                    "GAKUNEN",                               //学年
                    "SEINEN",                                //性別
                    "KYOGISYAKANA",                          //競技者名（カナ）
                    "SYOZOKUTIMEI",                          //所属地名
                    "SYOZOKUMEI",                            //所属名
                    "SYUMOKUKUBUN",                          //種目区分
                    "KIROKUKUBUN",                           //記録区分
                    "SOUGOUKIROKU",                          //ロードレース合計
                    "COMMENT",                               //コメント１
                    "LAPID",                                 //ラップID
                    "LAPMEI",                                //ラップ名
                    "TUKAKIROKU",                            //通過記録
                    "LAPKIROKU",                             //ラップ記録
                    "NUMBER1",                               //番号1
                    "NUMBER2"                                //番号2
                }
            };
        }

        /// <summary>
        /// ロードゲートウェイ データテーブル列定義
        /// </summary>
        /// <returns></returns>
        private static System.Data.DataTable create_roadsyukei_road_gateway_datatable_columns()
        {
            // Only LANE and JYUNI are typed; the passing time is stored as text.
            return new System.Data.DataTable
            {
                Columns =
                {
                    {"LANE",              typeof(int)     },//ラシッコ
                    {"JYUNI",             typeof(int)     },//着順
                    {"NUMBER"                             },//番号
                    {"KYOGISYAMEI"                        },//競技者名
                    {"GAKUNEN"                            },//学年
                    {"SEINEN"                             },//性別
                    {"KYOGISYAKANA"                       },//競技者名（カナ）
                    {"SYOZOKUTIMEI"                       },//所属地名
                    {"SYOZOKUMEI"                         },//所属名
                    {"TUKAKIROKU"                         },//通過記録
                    {"SYUMOKUKUBUN"                       },//種目区分
                    {"KIROKUKUBUN"                        },//記録区分
                    {"COMMENT"                            },//コメント1
                    {"NUMBER1"                            },//番号1
                    {"NUMBER2"                            }//番号2
                }
            };
        }

        /// <summary>
        /// ロングリレー データテーブル列定義
        /// </summary>
        /// <returns></returns>
        private static System.Data.DataTable[] create_roadsyukei_long_relay_total_datatable_columns()
        {
            // Both tables are built untyped, and columns are added with only LANE, JYUNI and LAPID
            // typed.
            var work = new System.Data.DataTable[2];
            work[0] = new System.Data.DataTable();
            work[1] = new System.Data.DataTable();

            //ロングリレー 合計データテーブル定義
            work[0].Columns.Add("LANE", System.Type.GetType("System.Int32"));
            work[0].Columns.Add("JYUNI", System.Type.GetType("System.Int32"));
            work[0].Columns.Add("TEAMNO");
            work[0].Columns.Add("TEAMMEI");
            work[0].Columns.Add("TEAMKANA");
            work[0].Columns.Add("TEAMSYOZOKUMEI");
            work[0].Columns.Add("TEAMSYOZOKUTIMEI");
            work[0].Columns.Add("SOUGOUTIME");
            work[0].Columns.Add("SYUMOKUKUBUN");
            work[0].Columns.Add("KIROKUKUBUN");
            work[0].Columns.Add("COMMENT");


            //ロングリレー区間情報データテーブル
            work[1].Columns.Add("LANE", System.Type.GetType("System.Int32"));
            work[1].Columns.Add("LAPID", System.Type.GetType("System.Int32"));
            work[1].Columns.Add("LAPMEI");
            work[1].Columns.Add("BIKO");
            work[1].Columns.Add("TEAMSYOZOKUMEI");
            work[1].Columns.Add("TEAMSYOZOKUTIMEI");
            work[1].Columns.Add("KYOGISYAMEI");
            work[1].Columns.Add("GAKUNEN");
            work[1].Columns.Add("SEINEN");
            work[1].Columns.Add("KUKANJUNI");
            work[1].Columns.Add("KUKANKIROKU");
            work[1].Columns.Add("KUKANKIGOU");
            work[1].Columns.Add("RUIKEIJUNI");
            work[1].Columns.Add("RUIKEIKIROKU");
            work[1].Columns.Add("COMMENT");
            // The order in this array sets which table is Tables[0] and which Tables[1] once
            // AddRange is called.
            return work;
        }

        /// <summary>
        /// ロングリレーゲートウェイ データテーブル列定義
        /// </summary>
        /// <returns></returns>
        private static System.Data.DataTable create_roadsyukei_long_relay_gateway_datatable_columns()
        {
            // KURIAGEKIROKU receives the constant 0m from the row builder.
            return new System.Data.DataTable
            {
                Columns =
                {
                    {"LANE",              typeof(int)     },//ラシッコ
                    {"JYUNI",             typeof(int)     },//着順
                    {"TEAMNO"                             },//チームNo
                    {"TEAMMEI"                            },//チーム名
                    {"KYOGISYAMEI"                        },//競技者名
                    {"GAKUNEN"                            },//学年
                    {"SEINEN"                             },//性別
                    {"KYOGISYAKANA"                       },//競技者名（カナ）
                    {"SYOZOKUTIMEI"                       },//所属地名
                    {"SYOZOKUMEI"                         },//所属名
                    {"TUKATIME"                           },//通過記録
                    {"SYUMOKUKUBUN"                       },//種目区分
                    {"KIROKUKUBUN"                        },//記録区分
                    {"KURIAGEKIROKU"                      },//繰上記録
                    {"COMMENT"                            }//コメント
                }
            };
        }

        /// <summary>
        /// ロングリレー データテーブル列定義
        /// </summary>
        /// <returns></returns>
        private static System.Data.DataTable create_roadsyukei_long_relay_section_datatable_columns()
        {
            // The columns hold both section and passing times, in the order the row builder writes
            // them.
            return new System.Data.DataTable
            {
                Columns =
                {
                    {"LANE",              typeof(int)     },//ラシッコ
                    {"JYUNI",             typeof(int)     },//着順
                    {"TEAMNO"                             },//チームNo
                    {"TEAMMEI"                            },//チーム名
                    {"KYOGISYAMEI"                        },//競技者名
                    {"GAKUNEN"                            },//学年
                    {"SEINEN"                             },//性別
                    {"KYOGISYAKANA"                       },//競技者名（カナ）
                    {"SYOZOKUTIMEI"                       },//所属地名
                    {"SYOZOKUMEI"                         },//所属名
                    {"KUKANTIME"                          },//区間記録
                    {"SYUMOKUKUBUN"                       },//種目区分
                    {"KIROKUKUBUN"                        },//記録区分
                    {"COMMENT"                            },//コメント
                    {"TUKAJYUNI"                          },//通過順位
                    {"TUKATIME"                           }//通過記録
                }
            };
        }

        #endregion

        #region その他のメソッド(非公開)

        /// <summary>
        /// ロード集計 印刷データ取得
        /// </summary>
        /// <param name="detail"></param>
        private static ViewResultData read_roadsyukei_result_data(ContextDataDetail detail)
        {
            try
            {
                ViewResultData data = new ViewResultData();
                // An empty or null category name counts as a failure.
                string strCategoryMei = string.Empty;           //カテゴリー名
                //ロード集計のカテゴリー名取得
                strCategoryMei = SelectCategoryMei(detail.CompetitionNo, detail.CategoryNo);
                // The category name is required, since it goes into the view object built below.
                if (string.IsNullOrEmpty(strCategoryMei))
                {
                    LogSender.SendTraceLog(TraceType.Error, "ロード集計 カテゴリ名取得失敗");
                    return null;
                }

                // 競技者情報(チーム)取得  コメントは一項目のみ取得
                SQL_SEL1912 sql_sel1912 = new SQL_SEL1912(new SQL_SEL1912Parameters());
                sql_sel1912.Parameters.TAIKAINO = detail.CompetitionNo;
                sql_sel1912.Parameters.CATEGORYNO = detail.CategoryNo;
                sql_sel1912.Parameters.KYOGINO = detail.EventNo;
                sql_sel1912.Parameters.SUBNO = detail.SubNo;
                sql_sel1912.Parameters.ROUNDNO = detail.RoundNo;
                sql_sel1912.Parameters.KUMINO = detail.GroupNo;
                sql_sel1912.Parameters.KYOGISYANO = detail.KyogisyaNo;
                // The query also filters by category, so the competitor must belong to it.
                DataAccessClient.Evaluate(sql_sel1912);
                // No competitor row means nothing to print, so null is returned after logging.
                if (sql_sel1912.Items.Length == 0)
                {
                    LogSender.SendTraceLog(TraceType.Error, "ロード集計 競技者情報取得失敗");
                    return null;
                }

                // Only the first competitor row is used.
                SQL_SEL1912Unit sql_sel1912Unit = sql_sel1912.Items[0];

                //記録更新通信用データクラスに印刷データセット
                ViewResultData resultData = new ViewResultData(sql_sel1912Unit, strCategoryMei);
                // Space-joined short comments, the same separator as the long names.
                resultData.COMMENT_RYAKU = get_comment_string(resultData.COMMENT, " ");
                resultData.COMMENT_IMI = get_comment_name_string(resultData.COMMENT);

                // An absent runner gets the configured absence label in front of the existing
                // short comment, with the separator in between. With no comment, the labels stand
                // alone.
                if (resultData.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    // The absence mark is read from the mission settings each time this runs.
                    var bet = PrimaryGears.MissionSettings["Absence"]["Comment"].Value;

                    if (!string.IsNullOrEmpty(resultData.COMMENT_RYAKU))
                    {
                        // Joins without line breaks. Example: mark "X" and comment "A B" give "X A
                        // B".
                        resultData.COMMENT_RYAKU = make_string(false, bet, " ", resultData.COMMENT_RYAKU);
                        // Example: names "途中棄権" give "欠場  途中棄権", since both "欠場 " and " " are
                        // joined.
                        resultData.COMMENT_IMI = make_string(false, "欠場 ", " ", resultData.COMMENT_IMI);
                    }
                    else
                    {
                        resultData.COMMENT_RYAKU = bet;
                        resultData.COMMENT_IMI = "欠場";
                    }
                }
                data = resultData;
                // The empty view made at the start is replaced, so a successful call returns the
                // object built from the query.
                return data;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }

        /// <summary>
        /// 印刷データ取得
        /// </summary>
        /// <param name="detail"></param>
        private static ViewResultData read_result_data(ContextDataDetail detail)
        {
            try
            {
                // Replaced in both branches below.
                ViewResultData data = new ViewResultData();//作成する最終データ


                //種目区分を取得する
                object[] objs = SelectSyumokuKirokuKubun(detail.CompetitionNo, detail.EventNo);

                // The kind lookup failing ends the Word print with null.
                if (objs == null)
                {
                    LogSender.SendTraceLog(TraceType.Error, "種目区分取得失敗");
                    return null;
                }
                int iSyumokuKubun = Convert.ToInt32(objs[1]);
                // Long relays build the view from section data; every other kind builds it from
                // the competitor's own record.
                if (iSyumokuKubun == AthleticEventMap.GetValue("LongRelayRace").Code)
                {
                    //ラウンド情報取得
                    ViewRoundData round = SelectRoundData(detail.CompetitionNo, detail.EventNo, detail.SubNo, detail.RoundNo, detail.GroupNo);
                    // The round must exist, since its start time drives the section time
                    // calculation.
                    if (round == null)
                    {
                        LogSender.SendTraceLog(TraceType.Error, "ラウンド情報取得失敗");
                        return null;
                    }

                    // The section number is stored on the round for later use by callers of the
                    // round object.
                    round.LAPNO = detail.SectionNo;
                    SQL_SEL1909 sql_sel1909 = new SQL_SEL1909(new SQL_SEL1909Parameters());
                    sql_sel1909.Parameters.TAIKAINO = detail.CompetitionNo;
                    sql_sel1909.Parameters.KYOGINO = detail.EventNo;
                    sql_sel1909.Parameters.SUBNO = detail.SubNo;
                    sql_sel1909.Parameters.ROUNDNO = detail.RoundNo;
                    sql_sel1909.Parameters.KUMINO = detail.GroupNo;
                    // LAPID is sent as text here, while the SectionNo number is used elsewhere.
                    sql_sel1909.Parameters.LAPID = detail.SectionNo.ToString();
                    sql_sel1909.Parameters.KYOGISYANO = detail.KyogisyaNo;
                    // Selects the team's data for the given section.
                    DataAccessClient.Evaluate(sql_sel1909);
                    // No section row means nothing to print.
                    if (sql_sel1909.Items.Length == 0)
                    {
                        LogSender.SendTraceLog(TraceType.Error, "競技者情(チーム)取得失敗");
                        return null;
                    }

                    // Only the first row is used.
                    SQL_SEL1909Unit sql_sien1909Unit = sql_sel1909.Items[0];

                    //確定証データクラスにSQL結果をセット
                    FinishCertificateSectionDataUnit sectionData = new FinishCertificateSectionDataUnit(sql_sien1909Unit);
                    // Comma-joined short comment from NOWCOMMENT, kept on the section data.
                    sectionData.CommentRyaku = get_comment_string(sql_sien1909Unit.NOWCOMMENT);

                    //経過タイムを取得
                    calc_section_data(sectionData.SectionID, sectionData, detail, round);

                    //記録更新通信用データクラスに印刷データセット
                    ViewResultData resultData = new ViewResultData(sectionData);
                    // The view's own COMMENT is turned into text again, joined with spaces.
                    var comment1 = get_comment_string(resultData.COMMENT, " ");
                    var commentName1 = get_comment_name_string(resultData.COMMENT);

                    // Absence is checked on the view's attendance code.
                    if (resultData.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                    {
                        // The absence mark comes from the mission settings.
                        var bet = PrimaryGears.MissionSettings["Absence"]["Comment"].Value;

                        // In the long relay branch an absent runner with no comment gets no
                        // absence label, while the other branch adds one.
                        if (!string.IsNullOrEmpty(comment1))
                        {
                            // Example: mark "X" and comment "A" give "X A".
                            comment1 = make_string(false, bet, " ", comment1);
                            commentName1 = make_string(false, "欠場 ", " ", commentName1);
                        }
                    }

                    // Both texts are written back even when absence did not change them.
                    resultData.COMMENT_RYAKU = comment1;
                    resultData.COMMENT_IMI = commentName1;
                    data = resultData;
                }
                else
                {
                    //競技者情報取得
                    SQL_SEL1906Unit lapsData = SelectKyogisyaInfo(detail.CompetitionNo, detail.EventNo, detail.SubNo, detail.RoundNo, detail.GroupNo, detail.KyogisyaNo.GetValueOrDefault());
                    // A missing competitor ends the print with null; KyogisyaNo falls back to 0
                    // when it has no value.
                    if (lapsData == null)
                    {
                        LogSender.SendTraceLog(TraceType.Error, "競技者情取得失敗");
                        return null;
                    }

                    //記録更新通信用データクラスに印刷データセット
                    ViewResultData resultData = new ViewResultData(lapsData);
                    // Space-joined short comments for the competitor.
                    var comment2 = get_comment_string(resultData.COMMENT, " ");
                    var commentName2 = get_comment_name_string(resultData.COMMENT);

                    if (resultData.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                    {
                        var bet = PrimaryGears.MissionSettings["Absence"]["Comment"].Value;

                        if (!string.IsNullOrEmpty(comment2))
                        {
                            // Example: mark "X" and comment "A" give "X A".
                            comment2 = make_string(false, bet, " ", comment2);
                            commentName2 = make_string(false, "欠場 ", " ", commentName2);
                        }
                        else
                        {
                            // With no comment, the mark and 欠場 stand alone, unlike the long relay
                            // branch.
                            comment2 = bet;
                            commentName2 = "欠場";
                        }
                    }

                    // The texts are written back to the view.
                    resultData.COMMENT_RYAKU = comment2;
                    resultData.COMMENT_IMI = commentName2;
                    data = resultData;
                }

                return data;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }

        /// <summary>
        /// ラウンド名称、組数、着取り、プラス等を取得する
        /// </summary>
        /// <param name="iTaikaiNo"></param>
        /// <param name="iKyogiNo"></param>
        /// <param name="iSubno"></param>
        /// <param name="iRoundNo"></param>
        /// <returns></returns>
        private static object[] get_roundmei(int iTaikaiNo, int iKyogiNo, int iSubno, int iRoundNo)
        {
            try
            {
                SQL_SEL0430 clbObject = new SQL_SEL0430(new SQL_SEL0430Parameters());
                clbObject.Parameters.TAIKAINO = iTaikaiNo;
                clbObject.Parameters.KYOGINO = iKyogiNo;
                clbObject.Parameters.SUBNO = iSubno;
                clbObject.Parameters.ROUNDNO = iRoundNo;
                DataAccessClient.Evaluate(clbObject);
                // With no round row, the indexing throws and null is returned; callers index the
                // result straight away, so they then end in their own catch.
                return clbObject.ResultSet.Tables[0].Rows[0].ItemArray;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return null;
            }
        }

        /// <summary>
        /// 区間経過時間の計算
        ///   7つの区間内に流れている状態で、
        ///   次の区間に流れている状態に遷移した時刻と区間の開始時刻と
        ///   区間内での流れ始め（トラックの場合は流れ終わり）の時刻を
        ///   計算して区間クラスに格納する。
        ///   区間開始時刻 [区間経過時間受信時刻-区間開始以降経過時刻]にて計算
        /// </summary>
        /// <param name="nowLapId">現在7区間の流れている区間のLapID</param>
        /// <param name="sectionUnit">区間経過情報に含まれる特定の区間</param>
        private static void calc_section_data(int nowLapId, FinishCertificateSectionDataUnit sectionUnit, ContextDataDetail detail, ViewRoundData round)
        {
            try
            {
                // Starts empty so a null or empty result leaves no checkpoints.
                var items = new List<SQL_SEL0637Unit>();

                // パラメータ
                var data = new SQL_SEL0637Parameters
                {
                    TAIKAINO = detail.CompetitionNo,
                    KYOGINO = detail.EventNo,
                    SUBNO = detail.SubNo,
                    ROUNDNO = detail.RoundNo,
                    KUMINO = detail.GroupNo,
                    LANE = sectionUnit.LaneNo
                };

                // SQL実行
                var result = T.ExecuteSQL_SEL0637(data);

                // アイテムの取得
                var arr = result.Items;

                // null/length チェック
                if (arr != null && arr.Length > 0)
                {
                    // アイテムの追加
                    items.AddRange(arr);
                }

                //ロング経過記録情報クラス作成
                RoadraceRecord record = new RoadraceRecord( round.STARTTIME );

                // Walks the checkpoint rows of one lane in query order, and the order decides
                // which row counts as next.
                for (int index = 0; index < items.Count; ++index)
                {
                    // Rows whose TUKATIME is 0 or -1 have not passed and are skipped. As in the
                    // long relay list, a checkpoint needs the next row's STARTTIME unless it is
                    // the last row.
                    if (!(items[index].TUKATIME == 0 || items[index].TUKATIME == -1))
                    {
                        // Example: with 3 rows, row 0 is registered only when row 1's STARTTIME is
                        // neither 0 nor -1, while row 2 is registered on its TUKATIME alone.
                        if (index >= items.Count - 1 || !(items[index + 1].STARTTIME == 0 || items[index + 1].STARTTIME == -1))
                        {
                            // The last row, or any row sharing the last row's ID, is registered
                            // without a next start time.
                            if( items[ index ].ID != items[ items.Count - 1 ].ID
                             && index < items.Count - 1)
                            {
                                //最終区間以外の場合、次区間のスタートタイムをセット(一位のスタートタイム)
                                record.RegisterCheckPoint(items[index].ID,
                                                          items[index].TUKATIME,
                                                          items[index + 1].STARTTIME);
                            }
                            else
                            {
                                // Registered without a next start time, so that section has
                                // nothing to hand over.
                                record.RegisterCheckPoint(items[index].ID, items[index].TUKATIME);
                            }
                        }
                    }
                }

                // Marks the section as advancing when its recorded start time differs from the
                // round start plus the previous record, which means the start was not handed over
                // normally. The first section and rows with no start time are never marked here.
                if (nowLapId > 1 && round.STARTTIME + sectionUnit.PreviousRecord != sectionUnit.StartTime
                    && sectionUnit.StartTime > 0)
                {
                    // Example: round start 36000 and previous record 1800 expect 37800; a
                    // StartTime of 37500 marks the section advancing.
                    sectionUnit.IsAdvancing = true;
                }

                //区間数が0（LAPID==0）の場合は処理なし
                if (record.SectionCount == 0)
                {
                    // With no checkpoints, only the advancing flag from the check above can have
                    // changed.
                    return;
                }

                RoadraceSection section = null;

                // The strict < excludes the final section ID, so for the last section section
                // stays null, and the method returns before setting any records.
                if (nowLapId < record.SectionCount)
                {
                    // Sections are looked up by their 1-based ID, the same as the LapID of the
                    // section data.
                    section = record.GetSection(nowLapId);
                }

                if (nowLapId - 1 > 0 && nowLapId - 1 < record.SectionCount)
                {
                    record.GetSection(nowLapId - 1);
                }

                if (nowLapId > 0 && section != null)
                {
                    // A flag already set by the start-time check above is not cleared by the
                    // section's own flag.
                    if (!sectionUnit.IsAdvancing)
                    {
                        // The section's own advancing flag is used only when the start-time check
                        // did not set one.
                        sectionUnit.IsAdvancing = section.IsAdvancing;
                    }
                }

                if (section == null)
                {
                    // With no section, the real and section records stay as they came from the
                    // query.
                    return;
                }

                // The real record is copied even when the section is not valid.
                sectionUnit.RealRecord = section.RealRecordTime;

                if (section.IsValid == true)
                {
                    // Section times are copied only for valid sections.
                    sectionUnit.SectionRecord = section.SectionRecord;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                // An exception leaves the section data with whatever was already set before it,
                // with no rollback.
                return;
            }
        }

        #endregion

        #region コメント文字列作成

        /// <summary>
        /// コメント 略称を取得する
        /// </summary>
        /// <returns></returns>
        private static string get_comment_string(string commentNoStr)
        {
            try
            {
                //CSVデータからコメントリストを作成する
                if (commentNoStr != null && commentNoStr.Length > 0)
                {
                    // Splits the stored comment numbers on commas, for example "3,5" into "3" and
                    // "5".
                    var commentSplit = commentNoStr.Split(',');
                    StringBuilder sb = new StringBuilder();

                    // The comment master is queried on every call, so each row that needs comment
                    // text costs one extra query.
                    SQL_SEL060a commentMasterData = T.ExecuteSQL_SEL060a();
                    //コメント再割付
                    for (int counter = 0; counter < commentSplit.Length; ++counter)
                    {
                        // Empty entries, such as the middle of "3,,5", are skipped.
                        if (!string.IsNullOrEmpty(commentSplit[counter]))
                        {
                            foreach (var work in commentMasterData)
                            {
                                // Each comment number in the comma-separated list is matched
                                // against the comment master, and numbers not found in the master
                                // are dropped. A non-numeric entry throws, and the method then
                                // returns an empty string.
                                if (work.COMMENTNO == Convert.ToInt32(commentSplit[counter]))
                                {
                                    sb.Append(",");
                                    sb.Append(work.COMMENTRYAKU);
                                    break;
                                }
                            }
                        }
                    }
                    string strCommentString = sb.ToString();
                    // Every found comment is appended with a leading separator, so the first
                    // character is removed. For example, ",A,B" becomes "A,B".
                    if (strCommentString.Length != 0)
                        strCommentString = strCommentString.Remove(0, 1);
                    // Numbers not found in the master leave no trace, so "3,99" with no master
                    // entry for 99 gives only the short name for 3.
                    return strCommentString;
                }
                else
                {
                    // Null or empty input gives an empty string without a query.
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                // On any exception the comment text is empty, not null, so callers can still join
                // it.
                return string.Empty;
            }
        }

        /// <summary>
        /// コメント 略称を取得する(区切り文字を指定)
        /// </summary>
        /// <returns></returns>
        private static string get_comment_string(string strCommentNoStr, string strSplit)
        {
            try
            {
                //CSVデータからコメントリストを作成する
                if (strCommentNoStr != null && strCommentNoStr.Length > 0)
                {
                    // Same splitting as the comma overload; only the separator differs.
                    var commentSplit = strCommentNoStr.Split(',');
                    StringBuilder sb = new StringBuilder();

                    SQL_SEL060a commentMasterData = T.ExecuteSQL_SEL060a();
                    //コメント再割付
                    for (int counter = 0; counter < commentSplit.Length; ++counter)
                    {
                        if (!string.IsNullOrEmpty(commentSplit[counter]))
                        {
                            foreach (var work in commentMasterData)
                            {
                                if (work.COMMENTNO == Convert.ToInt32(commentSplit[counter]))
                                {
                                    // Example: separator " " and short names A and B give " A B",
                                    // which becomes "A B" after the first character is removed.
                                    sb.Append(strSplit);
                                    sb.Append(work.COMMENTRYAKU);
                                    break;
                                }
                            }
                        }
                    }
                    string strCommentString = sb.ToString();
                    // Only one character is removed, so the result is clean only when strSplit is
                    // one character long, as with the " " used by the callers.
                    if (strCommentString.Length != 0)
                        strCommentString = strCommentString.Remove(0, 1);
                    // Unknown comment numbers are dropped as in the comma overload.
                    return strCommentString;
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                // An empty string on failure, so the absence logic sees "no comment".
                return string.Empty;
            }
        }

        /// <summary>
        /// コメント 意味を取得する
        /// </summary>
        /// <returns></returns>
        private static string get_comment_name_string(string strCommentNoStr)
        {
            try
            {
                //CSVデータからコメントリストを作成する
                if (strCommentNoStr != null && strCommentNoStr.Length > 0)
                {
                    // The same number list as the short form, so names and short names line up.
                    string[] commentSplit = strCommentNoStr.Split(',');
                    StringBuilder sb = new StringBuilder();

                    // The master is queried again here, separately from the short-form call.
                    SQL_SEL060a commentMasterData = T.ExecuteSQL_SEL060a();
                    //コメント再割付
                    for (int counter = 0; counter < commentSplit.Length; ++counter)
                    {
                        if (!string.IsNullOrEmpty(commentSplit[counter]))
                        {
                            foreach (var work in commentMasterData)
                            {
                                if (work.COMMENTNO == Convert.ToInt32(commentSplit[counter]))
                                {
                                    // Comment names are always joined with a single space,
                                    // whatever separator the short form uses.
                                    sb.Append(" ");
                                    sb.Append(work.COMMENTMEI);
                                    break;
                                }
                            }
                        }
                    }
                    string strCommentString = sb.ToString();
                    // Removes the leading space, for example " A B" becomes "A B".
                    if (strCommentString.Length != 0)
                        strCommentString = strCommentString.Remove(0, 1);
                    // Names join with single spaces whatever separator the short form used.
                    return strCommentString;
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return string.Empty;
            }
        }

        #endregion

        /// <summary>
        /// Concatenates the parts, adding a line break after each part when isLineBreak is set,
        /// including the last one.
        /// </summary>
        private static string make_string(bool isLineBreak, params string[] args)
        {
            // Builds the result from the parts in order, with nothing inserted between them unless
            // isLineBreak is set.
            StringBuilder builder = new StringBuilder();
            foreach (var arg in args)
            {
                builder.Append(arg);
                if (isLineBreak)
                {
                    // With isLineBreak true each part is followed by a line break. Example: (true,
                    // "A", "B") gives "A", a line break, "B" and another line break.
                    builder.AppendLine();
                }
            }
            // With isLineBreak false the parts are joined as given. Example: (false, "X", " ",
            // "Y") gives "X Y".
            return builder.ToString();
        }

        /// <summary>
        /// Maps a row to the rank used for sorting, so rows with no real placing fall to the bottom
        /// in a fixed order. Absence gives int.MaxValue. OPENFLG 1 with a zero record gives
        /// MaxValue-1, OPENFLG 0 with a zero record gives MaxValue-2, and OPENFLG 1 with a positive
        /// record gives MaxValue-3. Every other row keeps iJyuni. The checks run in this order, so
        /// absence wins over every flag.
        /// </summary>
        private static int get_jyuni(int iJyuni, int iSyukketu, int iOpenFlg, decimal iKirokuJyuni)
        {
            int jyuni;
            // The absence code is looked up in the code map on each call.
            if (iSyukketu == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
            {
                // int.MaxValue sorts absent rows below every other sentinel.
                jyuni = int.MaxValue;
            }
            else if (iOpenFlg == 1 && iKirokuJyuni == 0)
            {
                // int.MaxValue - 1 is 2147483646.
                jyuni = int.MaxValue - 1;
            }
            else if (iOpenFlg == 0 && iKirokuJyuni == 0)
            {
                // int.MaxValue - 2 is 2147483645.
                jyuni = int.MaxValue - 2;
            }
            else if (iOpenFlg == 1 && iKirokuJyuni > 0)
            {
                // int.MaxValue - 3 is 2147483644, the highest of the sentinel ranks.
                jyuni = int.MaxValue - 3;
            }
            else
            {
                // Rows with a negative record fall through to here. Example: OPENFLG 0 and record
                // -1 keep iJyuni.
                jyuni = iJyuni;
            }

            return jyuni;
        }

        /// <summary>
        /// Returns the first slot whose LAPID equals the given number, or -1 when none matches.
        /// </summary>
        private static int get_section_list_index( List<RSyukeiLongRelayDataUnitSub> work, int iKanmonno )
        {
            try
            {
                // FindIndex returns the first match scanning from index 0, so duplicate LAPIDs
                // leave the later slots unreachable through this method.
                return work.FindIndex((RSyukeiLongRelayDataUnitSub info) =>
                {
                    return info.LAPID == iKanmonno;
                });
            }
            catch (Exception)
            {
                // A null list throws when FindIndex is called on it and is returned as -1, the
                // same as "no match", so callers skip the row.
                return -1;
            }
        }

    }
}
