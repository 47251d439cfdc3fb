/*
 * Part of the CM03000 page control that handles the scoreboard devices and the results database.
 * SendFDenko opens a new TCP connection for each message to the field display, while m_deviceDenko
 * is the attached device that CloseDevice, CheckDevice and CharacterSetForFD300 use. The query and
 * update helpers mostly key their parameters on m_Taikaino plus KYOGINO, SUBNO, ROUNDNO and KUMINO
 * from m_Data, so those must be set before any helper is called. Loaded rows and parsed settings
 * are cached in shared fields: m_List, m_htbGattaiUchiwakeInf, m_YC_KyogisyaInfoList and the
 * m_strShumokuMaster_Bikou and m_bln flags.
 */
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CM03000
{
    /// <summary>
    /// 順位記録の成績登録PGのクラス
    /// </summary>
    public partial class CM03000 : UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        /// ISO-2022-JPでエンコードし、先頭と末尾のエスケープシーケンスを除いたバイト配列を返す
        /// </summary>
        private byte[] EncodingISO2022JP(string strParamData)
        {
            // ISO-2022-jp でエンコードを行う
            byte[] SendMsg = System.Text.Encoding.GetEncoding("iso-2022-jp").GetBytes(strParamData);

            // 不要なデータを削除する
            byte[] dataBuff = new byte[(SendMsg.Length - 6)];
            // The encoded bytes are copied from index 3 up to, but not including, Length - 3, so
            // three bytes are dropped at each end. For example, a 10-byte encoding gives a 4-byte
            // result holding source bytes 3 to 6. The encoding must be at least six bytes long. An
            // empty string encodes to zero bytes, which makes the size -6, and the allocation then
            // throws.
            int count = 3;
            int num = 0;

            // Stops three bytes before the end, so the loop fills exactly Length - 6 slots and num
            // never runs past dataBuff.
            while (count < (SendMsg.Length - 3))
            {
                dataBuff[num] = SendMsg[count];
                count++;
                num++;
            }

            return dataBuff;
        }

        /// <summary>
        /// フィールド電光板用送信メソッド
        /// </summary>
        private void SendFDenko(string strParamDenbun)
        {
            // A negative port means no field display is configured. The method clears
            // m_deviceFDenko and sends nothing instead of trying to connect.
            if (m_FDenkoSockPort < 0)
            {
                m_deviceFDenko = false;
                return;
            }

            //フィールド電光板に送信メッセージを送信する
            try
            {
                // Each call connects, writes one framed message and disposes the stream and
                // client. No connection is kept between messages, so every send pays for a full
                // connect.
                using (TcpClient tcpClient = new TcpClient(m_FDenkoSockServer, m_FDenkoSockPort))
                {
                    using (NetworkStream networkStream = tcpClient.GetStream())
                    {
                        //バイト配列
                        List<byte> sendBytes = new List<byte>();

                        //先端にSTXを付ける
                        sendBytes.Add(0x02);
                        //データ本体をshift-jisでエンコードして追加
                        sendBytes.AddRange(System.Text.Encoding.GetEncoding("shift-jis").GetBytes(strParamDenbun));
                        //最後にETXを付ける
                        sendBytes.Add(0x03);

                        //リストをバイト配列に変換する
                        byte[] sendArray = sendBytes.ToArray();

                        //送信
                        networkStream.Write(sendArray, 0, sendArray.Length);
                    }
                }
            }
            catch (SocketException e)
            {
                // Only SocketException is handled here. Any other exception, such as one from
                // connecting or encoding, reaches the caller. Every branch below shows an error
                // and clears m_deviceFDenko.
                LogSender.SendTraceLog(TraceType.Exception, e);
                // ErrorCode is compared with the class constants SOCKET_ERROR_10060 and
                // SOCKET_ERROR_10061 so that each case gets its own message. Every other socket
                // error falls through to the generic message.
                if (e.ErrorCode == SOCKET_ERROR_10060)
                {
                    PrimaryGears.ShowError(string.Empty, "フィールド電光サーバからの応答がありません。\r\n\r\n再度フィールド電光に接続するには、「INI読込ボタン」を押して下さい。");
                    m_deviceFDenko = false;
                }
                else if (e.ErrorCode == SOCKET_ERROR_10061)
                {
                    PrimaryGears.ShowError(string.Empty, "フィールド電光ホスト名が設定されていません。\r\niniファイルを確認してください。");
                    m_deviceFDenko = false;
                }
                else
                {
                    PrimaryGears.ShowError(string.Empty, "フィールド電光サーバとの通信に失敗しました。\r\n\r\n再度フィールド電光に接続するには、「INI読込ボタン」を押して下さい。");
                    m_deviceFDenko = false;
                }
            }
        }

        /// <summary>
        /// デバイスを閉じる
        /// </summary>
        private void CloseDevice()
        {
            // With no device the method returns at once. In that case ms138 is not cleared either.
            if (this.m_deviceDenko == null){return;}
            // CloseDevice on the device is only called when IsOpend is true. The reference is
            // still dropped afterward either way, so a device that was never opened is discarded
            // without being closed.
            if (this.m_deviceDenko.IsOpend)
            {
                // デバイスインスタンスを閉じる
                this.m_deviceDenko.CloseDevice();
            }
            // The ms138 reference is released together with the device, so both must be set up
            // again before the device can be used.
            if (this.ms138 != null)
            {
                this.ms138 = null;
            }
            this.m_deviceDenko = null;
        }

        /// <summary>
        /// デバイスの設定をチェックする
        /// </summary>
        private void CheckDevice()
        {
            // A warning is shown only when a device object exists, is not open and has ENABLE set.
            // A disabled or open device produces no message.
            try
            {
                if (this.m_deviceDenko == null) { return; }
                if (!this.m_deviceDenko.IsOpend && this.m_deviceDenko.ENABLE)
                {
                    // The message text depends on whether the ScoreBoard Type setting equals
                    // "FD-300" exactly. Any other value gets the serial port message.
                    if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "FD-300")
                    {
                        PrimaryGears.ShowWarning("CM03000_MSG00", "フィールド電光に接続できませんでした");
                    }
                    else
                    {
                        PrimaryGears.ShowWarning("CM03000_MSG00", "シリアルポート初期化失敗：指定された外部デバイスの設定は読み込まれていません。");
                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions are logged and swallowed, including one from a missing ScoreBoard
                // setting, so CheckDevice never throws to its caller.
                LogSender.SendTraceLog(TraceType.Exception, e);
            }
        }

        /// <summary>
        /// FD-300 電光表示文字コード切り替え
        /// </summary>
        private void CharacterSetForFD300()
        {
            // Nothing is sent unless the device exists, the ScoreBoard Type is "FD-300" and the
            // device is open. Exceptions from GetTransmissionAdapter or SendB are not caught here.
            if (m_deviceDenko != null && PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "FD-300")
            {
                if (!this.m_deviceDenko.IsOpend) { return; }
                TransmissionAdapter adapter = this.m_deviceDenko.GetTransmissionAdapter();
                List<byte> txData = new List<byte>();
                // The fixed frame starts with 0x02 and ends with 0x03, the same framing SendFDenko
                // uses. The bytes in between are sent exactly as listed.
                txData.Add(0x02);
                txData.Add(0x39);
                txData.Add(0x43);
                txData.Add(0x38);
                txData.Add(0x20);
                txData.Add(0x03);
                adapter.SendB(txData.ToArray());
            }
        }

        /// <summary>
        /// 成績画面のデータを取得する
        /// </summary>
        private void GetMainData()
        {
            // m_List is cleared first, so a failing query leaves it empty or partly filled rather
            // than holding the previous heat's rows.
            m_List.Clear();

            if (m_blnIsGattaiKyougi)
            {
                //合体競技の場合
                GetMainDataForGattaiKyougi();
            }
            else
            {
                //SQL_SEL_0636
                SQL_SEL0636Parameters SQL_SEL_0636_Param = new SQL_SEL0636Parameters();
                SQL_SEL_0636_Param.TAIKAINO = this.m_Taikaino;
                SQL_SEL_0636_Param.KYOGINO = this.m_Data.KYOGINO;
                SQL_SEL_0636_Param.SUBNO = this.m_Data.SUBNO;
                SQL_SEL_0636_Param.ROUNDNO = this.m_Data.ROUNDNO;
                SQL_SEL_0636_Param.KUMINO = this.m_Data.KUMINO;
                SQL_SEL0636 SQL_SEL_0636 = ResultRegistration.ExecuteSQL_SEL0636(SQL_SEL_0636_Param);
                // Each parent row triggers one more SEL0635 query keyed by its LANE. A heat with
                // eight lanes therefore runs nine queries in all.
                foreach (SQL_SEL0636Unit SQL_SEL_0636_U in SQL_SEL_0636)
                {
                    CM03000DataUnit cM03000DataUnit = new CM03000DataUnit(SQL_SEL_0636_U);
                    cM03000DataUnit.COMMENTRYAKU = GetCommentString(SQL_SEL_0636_U.RCOMMENT);

                    List<CM03000DataUnitSub> lstSigi = new List<CM03000DataUnitSub>();

                    //SQL_SEL_0635
                    SQL_SEL0635Parameters SQL_SEL_0635_Param = new SQL_SEL0635Parameters();
                    SQL_SEL_0635_Param.TAIKAINO = this.m_Taikaino;
                    SQL_SEL_0635_Param.KYOGINO = this.m_Data.KYOGINO;
                    SQL_SEL_0635_Param.SUBNO = this.m_Data.SUBNO;
                    SQL_SEL_0635_Param.ROUNDNO = this.m_Data.ROUNDNO;
                    SQL_SEL_0635_Param.KUMINO = this.m_Data.KUMINO;
                    SQL_SEL_0635_Param.LANE = SQL_SEL_0636_U.LANE;
                    SQL_SEL0635 SQL_SEL_0635 = ResultRegistration.ExecuteSQL_SEL0635(SQL_SEL_0635_Param);
                    foreach (SQL_SEL0635Unit SQL_SEL_0635_U in SQL_SEL_0635)
                    {
                        CM03000DataUnitSub cM03000DataUnitSub = new CM03000DataUnitSub();
                        cM03000DataUnitSub.SetData(SQL_SEL_0635_U);
                        // Each trial row is stamped with the parent row's KYOGISYANO, which ties
                        // every entry in SIGILIST to the competitor in that lane.
                        cM03000DataUnitSub.KYOGISYANO = SQL_SEL_0636_U.KYOGISYANO;
                        lstSigi.Add(cM03000DataUnitSub);
                    }
                    cM03000DataUnit.SIGILIST = lstSigi;
                    m_List.Add(cM03000DataUnit);
                }
            }
        }

        /// <summary>
        /// 成績画面のデータを取得する(合体競技用)
        /// </summary>
        private void GetMainDataForGattaiKyougi()
        {
            // Clearing here as well means the method gives the same result whether GetMainData
            // calls it or it is called directly.
            m_List.Clear();

            //SQL_SELb774
            SQL_SELb774Parameters SQL_SELb774_Param = new SQL_SELb774Parameters();
            SQL_SELb774_Param.TAIKAINO = this.m_Taikaino;
            SQL_SELb774_Param.KYOGINO = this.m_Data.KYOGINO;
            SQL_SELb774_Param.SUBNO = this.m_Data.SUBNO;
            SQL_SELb774_Param.ROUNDNO = this.m_Data.ROUNDNO;
            SQL_SELb774_Param.KUMINO = this.m_Data.KUMINO;
            SQL_SELb774 SQL_SELb774 = ResultRegistration.ExecuteSQL_SELb774(SQL_SELb774_Param);
            foreach (SQL_SELb774Unit SQL_SELb774_U in SQL_SELb774)
            {
                // Builds the same lane-plus-trials structure as GetMainData. The difference is
                // that parent rows come from SELb774 instead of SEL0636, while trials still come
                // from SEL0635.
                CM03000DataUnit cM03000DataUnit = new CM03000DataUnit(SQL_SELb774_U);
                cM03000DataUnit.COMMENTRYAKU = GetCommentString(SQL_SELb774_U.RCOMMENT);

                List<CM03000DataUnitSub> lstSigi = new List<CM03000DataUnitSub>();

                //SQL_SEL_0635
                SQL_SEL0635Parameters SQL_SEL_0635_Param = new SQL_SEL0635Parameters();
                SQL_SEL_0635_Param.TAIKAINO = this.m_Taikaino;
                SQL_SEL_0635_Param.KYOGINO = this.m_Data.KYOGINO;
                SQL_SEL_0635_Param.SUBNO = this.m_Data.SUBNO;
                SQL_SEL_0635_Param.ROUNDNO = this.m_Data.ROUNDNO;
                SQL_SEL_0635_Param.KUMINO = this.m_Data.KUMINO;
                SQL_SEL_0635_Param.LANE = SQL_SELb774_U.LANE;
                SQL_SEL0635 SQL_SEL_0635 = ResultRegistration.ExecuteSQL_SEL0635(SQL_SEL_0635_Param);
                foreach (SQL_SEL0635Unit SQL_SEL_0635_U in SQL_SEL_0635)
                {
                    CM03000DataUnitSub cM03000DataUnitSub = new CM03000DataUnitSub();
                    cM03000DataUnitSub.SetData(SQL_SEL_0635_U);
                    cM03000DataUnitSub.KYOGISYANO = SQL_SELb774_U.KYOGISYANO;
                    lstSigi.Add(cM03000DataUnitSub);
                }
                cM03000DataUnit.SIGILIST = lstSigi;
                m_List.Add(cM03000DataUnit);
            }
        }

        /// <summary>
        /// 記録再取得用の試技情報取得
        /// </summary>
        private DataSet GetShigiInf_DB(int intParamLaneNo)
        {
            // Returns the raw DataSet from ResultCSV for the given lane in the current heat,
            // without mapping it into data units.
            SQL_SEL1404Parameters SQL_SEL_1404_Param = new SQL_SEL1404Parameters();
            SQL_SEL_1404_Param.TAIKAINO = m_Taikaino;
            SQL_SEL_1404_Param.KYOGINO = this.m_Data.KYOGINO;
            SQL_SEL_1404_Param.SUBNO = this.m_Data.SUBNO;
            SQL_SEL_1404_Param.ROUNDNO = this.m_Data.ROUNDNO;
            SQL_SEL_1404_Param.KUMINO = this.m_Data.KUMINO;
            SQL_SEL_1404_Param.LANE = intParamLaneNo;
            SQL_SEL1404 retSQL1404 = ResultCSV.ExecuteSQL_SEL1404(SQL_SEL_1404_Param);

            return retSQL1404.ResultSet;
        }

        /// <summary>
        /// 順位・記録データを登録する
        /// </summary>
        private void InsertResult(int intParamLaneNo, Dictionary<string, object> dicParamResultInf)
        {
            // Missing dictionary keys fall back to defaults: JYUNI, KIROKU and PLUS become 0, and
            // COMMENT becomes empty. Present values go through Convert, so a value that cannot be
            // converted throws before anything is inserted.
            SQL_INS0606Parameters sqlParam = new SQL_INS0606Parameters();
            sqlParam.TAIKAINO = m_Taikaino;
            sqlParam.KYOGINO = this.m_Data.KYOGINO;
            sqlParam.SUBNO = this.m_Data.SUBNO;
            sqlParam.ROUNDNO = this.m_Data.ROUNDNO;
            sqlParam.KUMINO = this.m_Data.KUMINO;
            sqlParam.LANE = intParamLaneNo;

            if (dicParamResultInf.ContainsKey("JYUNI"))
            {
                sqlParam.JYUNI = Convert.ToInt32(dicParamResultInf["JYUNI"]);
            }
            else
            {
                sqlParam.JYUNI = 0;
            }

            if (dicParamResultInf.ContainsKey("KIROKU"))
            {
                sqlParam.KIROKU = Convert.ToDecimal(dicParamResultInf["KIROKU"]);
            }
            else
            {
                sqlParam.KIROKU = 0;
            }

            if (dicParamResultInf.ContainsKey("PLUS"))
            {
                sqlParam.PLUS = Convert.ToInt32(dicParamResultInf["PLUS"]);
            }
            else
            {
                sqlParam.PLUS = 0;
            }

            // RANK, SANKOKIROKU, EXTEND1, EXTEND2 and EXTEND5 are always written as 0 or empty,
            // whatever the dictionary holds.
            sqlParam.RANK = 0;
            sqlParam.SANKOKIROKU = string.Empty;

            if (dicParamResultInf.ContainsKey("COMMENT"))
            {
                sqlParam.RCOMMENT = Convert.ToString(dicParamResultInf["COMMENT"]);
            }
            else
            {
                sqlParam.RCOMMENT = string.Empty;
            }

            sqlParam.EXTEND1 = string.Empty;
            sqlParam.EXTEND2 = string.Empty;

            string extend3 = string.Empty;
            string extend4 = string.Empty;

            // Points are stored only when both TOKUTEN and TOKUTEN_KIROKU are present and at least
            // one is positive. For example, TOKUTEN 850 with TOKUTEN_KIROKU 0 gives EXTEND3 "850"
            // and EXTEND4 "1", while both at 0 leave both fields empty.
            if (dicParamResultInf.ContainsKey("TOKUTEN") && dicParamResultInf.ContainsKey("TOKUTEN_KIROKU"))
            {
                decimal dcmKiroku = Convert.ToDecimal(dicParamResultInf["TOKUTEN_KIROKU"]);
                int intTokuten = Convert.ToInt32(dicParamResultInf["TOKUTEN"]);

                if (dcmKiroku > 0 || intTokuten > 0)
                {
                    extend3 = Convert.ToString(dicParamResultInf["TOKUTEN"]);
                    extend4 = "1";
                }
            }

            sqlParam.EXTEND3 = extend3;
            sqlParam.EXTEND4 = extend4;
            sqlParam.EXTEND5 = string.Empty;

            ResultRegistration.ExecuteSQL_INS0606(sqlParam);
        }

        /// <summary>
        /// コメント文を更新する
        /// </summary>
        private int UpdateResultComment(int intParamLaneNo, string strParamComment)
        {
            // Changes only RCOMMENT for the lane in the current heat and returns the value from
            // ExecuteSQL_UPD0606.
            SQL_UPD0606Parameters sqlUPDParam = new SQL_UPD0606Parameters();
            sqlUPDParam.TAIKAINO = m_Taikaino;
            sqlUPDParam.KYOGINO = this.m_Data.KYOGINO;
            sqlUPDParam.SUBNO = this.m_Data.SUBNO;
            sqlUPDParam.ROUNDNO = this.m_Data.ROUNDNO;
            sqlUPDParam.KUMINO = this.m_Data.KUMINO;
            sqlUPDParam.LANE = intParamLaneNo;
            sqlUPDParam.RCOMMENT = strParamComment;

            return ResultRegistration.ExecuteSQL_UPD0606(sqlUPDParam);
        }

        /// <summary>
        /// 順位、記録、得点を更新する
        /// </summary>
        private int UpdateResult(int intParamLaneNo, int intParamJyuni, decimal dcmParamKiroku, int intParamTokuten, int intParamIsTokuten_Manual)
        {
            // EXTEND3 and EXTEND4 default to empty and are always passed to the update. Points and
            // the manual flag are filled in only for the Mixed event type.
            string extend3 = string.Empty;
            string extend4 = string.Empty;

            if (this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
            {
                // Example: with record 0 and points 0, both fields stay empty. With record 12.34
                // and points 600, EXTEND3 is "600" and EXTEND4 is the caller's flag. Unlike
                // InsertResult, the flag here is not fixed at "1".
                if (dcmParamKiroku > 0 || intParamTokuten > 0)
                {
                    extend3 = intParamTokuten.ToString();
                    extend4 = intParamIsTokuten_Manual.ToString();
                }
            }

            SQL_UPD0624Parameters sqlUPDParam = new SQL_UPD0624Parameters();
            sqlUPDParam.TAIKAINO = m_Taikaino;
            sqlUPDParam.KYOGINO = this.m_Data.KYOGINO;
            sqlUPDParam.SUBNO = this.m_Data.SUBNO;
            sqlUPDParam.ROUNDNO = this.m_Data.ROUNDNO;
            sqlUPDParam.KUMINO = this.m_Data.KUMINO;
            sqlUPDParam.LANE = intParamLaneNo;
            sqlUPDParam.JYUNI = intParamJyuni;
            sqlUPDParam.KIROKU = dcmParamKiroku;
            sqlUPDParam.EXTEND3 = extend3;
            sqlUPDParam.EXTEND4 = extend4;

            return ResultRegistration.ExecuteSQL_UPD0624(sqlUPDParam);
        }

        /// <summary>
        /// 順位を更新する
        /// </summary>
        private int UpdateResultJyuni(int intParamLaneNo, int intParamJyuni)
        {
            // Changes only JYUNI for the lane and returns the value from ExecuteSQL_UPD0605. It is
            // used when the record itself stays the same.
            SQL_UPD0605Parameters sqlUPDParam = new SQL_UPD0605Parameters();
            sqlUPDParam.TAIKAINO = m_Taikaino;
            sqlUPDParam.KYOGINO = this.m_Data.KYOGINO;
            sqlUPDParam.SUBNO = this.m_Data.SUBNO;
            sqlUPDParam.ROUNDNO = this.m_Data.ROUNDNO;
            sqlUPDParam.KUMINO = this.m_Data.KUMINO;
            sqlUPDParam.LANE = intParamLaneNo;
            sqlUPDParam.JYUNI = intParamJyuni;

            return ResultRegistration.ExecuteSQL_UPD0605(sqlUPDParam);
        }

        /// <summary>
        /// データが存在するかチェック
        /// </summary>
        /// <param name="intParamLaneNo"></param>
        /// <returns></returns>
        private bool IsExistResult(int intParamLaneNo)
        {
            // Counts the stored result rows for the lane in the current heat so that callers can
            // decide between inserting and updating.
            SQL_SEL0621Parameters SQL_SEL_0621_Param = new SQL_SEL0621Parameters();
            SQL_SEL_0621_Param.TAIKAINO = this.m_Taikaino;
            SQL_SEL_0621_Param.KYOGINO = this.m_Data.KYOGINO;
            SQL_SEL_0621_Param.SUBNO = this.m_Data.SUBNO;
            SQL_SEL_0621_Param.ROUNDNO = this.m_Data.ROUNDNO;
            SQL_SEL_0621_Param.KUMINO = this.m_Data.KUMINO;
            SQL_SEL_0621_Param.LANE = intParamLaneNo;
            //SQL_SEL_0621
            SQL_SEL0621 SQL_SEL_0621 = ResultRegistration.ExecuteSQL_SEL0621(SQL_SEL_0621_Param);
            // An empty result set, or a COUNT of zero in the first item, both return false. Only
            // the first item is read.
            if (SQL_SEL_0621.Items.Length > 0)
            {
                if (SQL_SEL_0621.Items[0].COUNT > 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 試技データを登録する
        /// </summary>
        private void InsertResultSigi(int intParamLaneNo, int intParamShigiNo, decimal dcmParamShigichi, string strParamExtend2)
        {
            // Inserts one trial row for the lane. EXTEND1 starts as "0,0,0" and EXTEND2 comes from
            // the caller as given.
            SQL_INS0602Parameters sqlParams = new SQL_INS0602Parameters();
            sqlParams.TAIKAINO = m_Taikaino;
            sqlParams.KYOGINO = m_Data.KYOGINO;
            sqlParams.SUBNO = m_Data.SUBNO;
            sqlParams.ROUNDNO = m_Data.ROUNDNO;
            sqlParams.KUMINO = m_Data.KUMINO;
            sqlParams.SIGINO = intParamShigiNo;
            sqlParams.LANE = intParamLaneNo;
            sqlParams.KIROKU = dcmParamShigichi;
            sqlParams.EXTEND1 = "0,0,0";       //判定せずINに設定（EXTEND1)
            sqlParams.EXTEND2 = strParamExtend2;

            //試技NOはEXTEND3へ挿入
            int intLoopCount = 4 - intParamShigiNo.ToString().Length;
            // EXTEND3 holds the trial number left-padded with zeros to four characters, so 7
            // becomes "0007" and 12 becomes "0012". A number with four or more digits gets a zero
            // or negative loop count and is written unpadded, so 12345 stays "12345".
            string strWork = string.Empty;
            for (int intPos = 0; intPos < intLoopCount; intPos++)
            {
                strWork += "0";
            }
            strWork += intParamShigiNo.ToString();

            sqlParams.EXTEND3 = strWork;

            ResultRegistration.ExecuteSQL_INS0602(sqlParams);
        }

        /// <summary>
        /// 試技を更新する（記録および判定）
        /// </summary>
        private int UpdateResultSigiKiroku(int intParamLaneNo, int intParamShigiNo, decimal dcmParamShigichi, string strParamShigichiHantei)
        {
            // Writes both the trial value (KIROKU) and the judgement string (EXTEND1) for one lane
            // and trial in a single update.
            SQL_UPD0616Parameters sqlParams = new SQL_UPD0616Parameters();
            sqlParams.TAIKAINO = m_Taikaino;
            sqlParams.KYOGINO = m_Data.KYOGINO;
            sqlParams.SUBNO = m_Data.SUBNO;
            sqlParams.ROUNDNO = m_Data.ROUNDNO;
            sqlParams.KUMINO = m_Data.KUMINO;
            sqlParams.LANE = intParamLaneNo;
            sqlParams.SIGINO = intParamShigiNo;
            sqlParams.KIROKU = dcmParamShigichi;
            sqlParams.EXTEND1 = strParamShigichiHantei;

            return ResultRegistration.ExecuteSQL_UPD0616(sqlParams);
        }

        /// <summary>
        /// 試技を更新する（判定）
        /// </summary>
        private int UpdateResultSigi(int intParamLaneNo, int intParamShigiNo, string strParamShigi)
        {
            // Writes only the judgement string in EXTEND1. The stored trial value is left out of
            // the parameters.
            SQL_UPD060fParameters sqlParams = new SQL_UPD060fParameters();
            sqlParams.TAIKAINO = m_Taikaino;
            sqlParams.KYOGINO = m_Data.KYOGINO;
            sqlParams.SUBNO = m_Data.SUBNO;
            sqlParams.ROUNDNO = m_Data.ROUNDNO;
            sqlParams.KUMINO = m_Data.KUMINO;
            sqlParams.LANE = intParamLaneNo;
            sqlParams.SIGINO = intParamShigiNo;
            sqlParams.EXTEND1 = strParamShigi;

            return ResultRegistration.ExecuteSQL_UPD060f(sqlParams);
        }

        /// <summary>
        /// 試技を更新する（記録）
        /// </summary>
        private int UpdateResultSigiSigiti(int intParamShigiNo, decimal dcmParamShigichi)
        {
            // No LANE is set, so the parameters identify only the heat and the trial number. The
            // same KIROKU is passed for whatever rows ExecuteSQL_UPD0625 matches on those keys.
            SQL_UPD0625Parameters sqlParams = new SQL_UPD0625Parameters();
            sqlParams.TAIKAINO = m_Taikaino;
            sqlParams.KYOGINO = m_Data.KYOGINO;
            sqlParams.SUBNO = m_Data.SUBNO;
            sqlParams.ROUNDNO = m_Data.ROUNDNO;
            sqlParams.KUMINO = m_Data.KUMINO;
            sqlParams.SIGINO = intParamShigiNo;
            sqlParams.KIROKU = dcmParamShigichi;

            return ResultRegistration.ExecuteSQL_UPD0625(sqlParams);
        }

        /// <summary>
        /// 競技終了フラグを更新する
        /// </summary>
        private int UpdateKyogiFlg(int intParamKyougiFlag)
        {
            // Sets KYOGIFLG for the whole heat, keyed on the heat with no lane. It returns the
            // value from ExecuteSQL_UPD0627.
            SQL_UPD0627Parameters sqlParams = new SQL_UPD0627Parameters();
            sqlParams.TAIKAINO = m_Taikaino;
            sqlParams.KYOGINO = m_Data.KYOGINO;
            sqlParams.SUBNO = m_Data.SUBNO;
            sqlParams.ROUNDNO = m_Data.ROUNDNO;
            sqlParams.KUMINO = m_Data.KUMINO;
            sqlParams.KYOGIFLG = intParamKyougiFlag;

            return ResultRegistration.ExecuteSQL_UPD0627(sqlParams);
        }

        /// <summary>
        /// 種目マスタの備考から設定情報を取得する
        /// </summary>
        private void GetShumokuMasterInf()
        {
            // The query uses only TAIKAINO and KYOGINO, so the setting applies to the event as a
            // whole rather than to one heat.
            SQL_SELb724Parameters SQL_SELb724_Param = new SQL_SELb724Parameters();
            SQL_SELb724_Param.TAIKAINO = this.m_Taikaino;
            SQL_SELb724_Param.KYOGINO = this.m_Data.KYOGINO;
            SQL_SELb724 SQL_SELb724 = ResultRegistration.ExecuteSQL_SELb724(SQL_SELb724_Param);

            // Fields and labels are reset only when a row exists. With no rows, the values from a
            // previous call stay in place.
            if (SQL_SELb724.ResultSet.Tables[0].Rows.Count > 0)
            {
                m_strShumokuMaster_Bikou = SQL_SELb724.ResultSet.Tables[0].Rows[0]["BIKOU"].ToString();

                m_strShumokuMaster_Bikou_Kagenchi = string.Empty;
                m_strShumokuMaster_Bikou_Sankaten = string.Empty;

                m_blnFSSankouKiroku = false;
                m_blnIs2KaiShigi = false;

                this.lblKagenchi.Text = string.Empty;
                this.lblSankaten.Text = string.Empty;

                // セミコロン区切りで設定がある場合
                if (m_strShumokuMaster_Bikou.Contains(";"))
                {
                    // The parts are read by position: [0] is the Kagenchi points, [1] is the
                    // Sankaten points and [2] is a flag. For example, "10;5;2" gives labels "10 点"
                    // and "5 点", with m_blnFSSankouKiroku and m_blnIs2KaiShigi both true. "10;5;1"
                    // sets only the first flag. BIKOU text without a semicolon leaves everything
                    // empty and false.
                    string[] ShuMokuSettingArray = m_strShumokuMaster_Bikou.Split(';');

                    m_strShumokuMaster_Bikou_Kagenchi = ShuMokuSettingArray[0];
                    this.lblKagenchi.Text = string.Format("{0} 点", ShuMokuSettingArray[0]);
                    if (ShuMokuSettingArray.Length > 1)
                    {
                        m_strShumokuMaster_Bikou_Sankaten = ShuMokuSettingArray[1];
                        this.lblSankaten.Text = string.Format("{0} 点", ShuMokuSettingArray[1]);
                    }

                    if (ShuMokuSettingArray.Length > 2)
                    {
                        string strDataCheck = ShuMokuSettingArray[2];
                        if (strDataCheck.Length > 0)
                        {
                            // 0・1・2以外が設定されている場合
                            if (!(strDataCheck == "0" || strDataCheck == "1" || strDataCheck == "2"))
                            {
                                // An unexpected third value leaves both flags false because of the
                                // reset above, but the labels already set from [0] and [1] are
                                // kept.
                                m_blnFSSankouKiroku = false;
                                return;
                            }

                            bool blnSankouKiroku = false;
                            bool blnSankouKirokuNibankime = false;

                            // 参考記録
                            if (strDataCheck.Equals("1") || strDataCheck.Equals("2"))
                            {
                                blnSankouKiroku = true;
                                if (strDataCheck.Equals("2"))
                                {
                                    blnSankouKirokuNibankime = true;
                                }
                            }
                            m_blnFSSankouKiroku = blnSankouKiroku;
                            m_blnIs2KaiShigi = blnSankouKirokuNibankime;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 合体競技の内訳情報の取得
        /// </summary>
        private void GetGattaiKyougiInf()
        {
            // m_htbGattaiUchiwakeInf is rebuilt from scratch with keys 0, 1, 2 and so on, in the
            // order the rows are returned.
            int intCount = 0;
            int intKyougiNo = 0;
            int intKumiNo = 0;
            string strKyougiMei = string.Empty;

            m_htbGattaiUchiwakeInf.Clear();

            // Unlike the other heat queries, KUMINO is not passed. Each row supplies its own
            // KUMINO, which is stored in the item.
            SQL_SELb726 SQL_SELb726 = ResultRegistration.ExecuteSQL_SELb726(new SQL_SELb726Parameters()
            {
                TAIKAINO = this.m_Taikaino,
                KYOGINO = this.m_Data.KYOGINO,
                SUBNO = this.m_Data.SUBNO,
                ROUNDNO = this.m_Data.ROUNDNO,
            });

            if (SQL_SELb726.ResultSet.Tables.Count > 0)
            {
                ComboxItem item = null;

                foreach (DataRow row in SQL_SELb726.ResultSet.Tables[0].Rows)
                {
                    strKyougiMei = row["KYOGIMEI"].ToString();
                    intKyougiNo = Convert.ToInt32(row["KYOGINO"]);
                    intKumiNo = Convert.ToInt32(row["KUMINO"]);

                    // Each ComboxItem carries the component's name, KYOGINO and KUMINO, and is
                    // keyed by its position in the row order.
                    item = new ComboxItem(strKyougiMei, intKyougiNo, intKumiNo, 1, false);
                    m_htbGattaiUchiwakeInf.Add(intCount, item);
                    intCount++;
                }
            }
        }

        /// <summary>
        /// 選手記録更新（PB）
        /// </summary>
        private int UpdatePersonalBest(int intParamKyougishaNo, decimal dcmParamKiroku, int intParamSokuteiKB)
        {
            // The count covers the update for the current event plus, when GATTAIFLG is 2, one
            // update for each component event from SEL1504. For example, 1 row for the combined
            // event and 1 row for each of 3 components returns 4.
            int intUpdCount = 0;

            SQL_UPD0326Parameters SQL_UPD_0326_Param = new SQL_UPD0326Parameters();
            SQL_UPD_0326_Param.TAIKAINO = m_Taikaino;
            SQL_UPD_0326_Param.KYOGINO = this.m_Data.KYOGINO;
            SQL_UPD_0326_Param.KYOGISYANO = intParamKyougishaNo;
            SQL_UPD_0326_Param.PERSONALBESTKIROKU = dcmParamKiroku;
            SQL_UPD_0326_Param.KIROKUFLG_PB = intParamSokuteiKB;
            intUpdCount = ResultRegistration.ExecuteSQL_UPD0326(SQL_UPD_0326_Param);

            //合体競技の場合、内訳競技も更新する
            if (this.m_Data.GATTAIFLG == 2)
            {
                // SQL_SEL_1504(合体種目内訳テーブルから内訳競技情報を取得)
                SQL_SEL1504Parameters SQL_SEL_1504_Param = new SQL_SEL1504Parameters();
                SQL_SEL_1504_Param.TAIKAINO = m_Taikaino;
                SQL_SEL_1504_Param.GATTAINO = this.m_Data.KYOGINO;
                SQL_SEL1504 SQL_SEL_1504 = CombineEvents.ExecuteSQL_SEL1504(SQL_SEL_1504_Param);

                foreach (SQL_SEL1504Unit SQL_SEL_1504_U in SQL_SEL_1504)
                {
                    // The same parameter object is reused, and only KYOGINO changes for each
                    // component. Competitor, record and flag stay the same across every update.
                    SQL_UPD_0326_Param.KYOGINO = SQL_SEL_1504_U.KYOGINO;
                    intUpdCount = intUpdCount + ResultRegistration.ExecuteSQL_UPD0326(SQL_UPD_0326_Param);
                }
            }

            return intUpdCount;
        }

        /// <summary>
        /// 選手記録更新（SB）
        /// </summary>
        private int UpdateSeasonBest(int intParamKyougishaNo, decimal dcmParamKiroku, int intParamSokuteiKB)
        {
            // Works the same way as UpdatePersonalBest but writes the season-best fields,
            // including the component-event updates when GATTAIFLG is 2 and the summed count.
            int intUpdCount = 0;

            SQL_UPD0327Parameters SQL_UPD_0327_Param = new SQL_UPD0327Parameters();
            SQL_UPD_0327_Param.TAIKAINO = m_Taikaino;
            SQL_UPD_0327_Param.KYOGINO = this.m_Data.KYOGINO;
            SQL_UPD_0327_Param.KYOGISYANO = intParamKyougishaNo;
            SQL_UPD_0327_Param.SEASONBESTKIROKU = dcmParamKiroku;
            SQL_UPD_0327_Param.KIROKUFLG_SB = intParamSokuteiKB;
            intUpdCount = ResultRegistration.ExecuteSQL_UPD0327(SQL_UPD_0327_Param);

            //合体競技の場合、内訳競技も更新する
            if (this.m_Data.GATTAIFLG == 2)
            {
                // SQL_SEL_1504(合体種目内訳テーブルから内訳競技情報を取得)
                SQL_SEL1504Parameters SQL_SEL_1504_Param = new SQL_SEL1504Parameters();
                SQL_SEL_1504_Param.TAIKAINO = m_Taikaino;
                SQL_SEL_1504_Param.GATTAINO = this.m_Data.KYOGINO;
                SQL_SEL1504 SQL_SEL_1504 = CombineEvents.ExecuteSQL_SEL1504(SQL_SEL_1504_Param);

                foreach (SQL_SEL1504Unit SQL_SEL_1504_U in SQL_SEL_1504)
                {
                    SQL_UPD_0327_Param.KYOGINO = SQL_SEL_1504_U.KYOGINO;
                    intUpdCount = intUpdCount + ResultRegistration.ExecuteSQL_UPD0327(SQL_UPD_0327_Param);
                }
            }

            return intUpdCount;
        }

        /// <summary>
        /// YC競技者情報を取得する
        /// </summary>
        private void GetYCKyougishaInf()
        {
            // Replaces m_YC_KyogisyaInfoList with every row SELb782 returns for the tournament,
            // keeping only KYOGISYANO and EXTEND8.
            m_YC_KyogisyaInfoList.Clear();

            SQL_SELb782Parameters SQL_SELb782_Param = new SQL_SELb782Parameters();
            SQL_SELb782_Param.TAIKAINO = this.m_Taikaino;

            SQL_SELb782 SQL_SELb782 = ResultRegistration.ExecuteSQL_SELb782(SQL_SELb782_Param);

            foreach (SQL_SELb782Unit retUnit in SQL_SELb782)
            {
                YC_KyogisyaInfo data = new YC_KyogisyaInfo();
                data.KYOGISYANO = retUnit.KYOGISYANO;
                data.EXTEND8 = retUnit.EXTEND8;
                m_YC_KyogisyaInfoList.Add(data);
            }
        }

        /// <summary>
        /// 競技者情報テーブルへの登録 EXTEND8
        /// </summary>
        private int InsertKyogisyaExte_extend8(int intParamKyougishaNo, string strParamExtend8)
        {
            // Inserts a competitor-information row in which only the competitor number and EXTEND8
            // come from the caller. COUNTRY is fixed to "JPN", and every other field is written as
            // 0 or empty.
            int intUpdCount = 0;

            SQL_INS020dParameters SQL_INS_020d_Param = new SQL_INS020dParameters();
            SQL_INS_020d_Param.TAIKAINO = m_Taikaino;
            SQL_INS_020d_Param.KYOGISYANO = intParamKyougishaNo;
            SQL_INS_020d_Param.KYOGISYAMEI_E = string.Empty;
            SQL_INS_020d_Param.COUNTRY = "JPN";
            SQL_INS_020d_Param.KOJINSYOZOKUTIMEI_E = string.Empty;
            SQL_INS_020d_Param.EXTEND1 = 0;
            SQL_INS_020d_Param.EXTEND2 = 0;
            SQL_INS_020d_Param.EXTEND3 = 0;
            SQL_INS_020d_Param.EXTEND4 = 0;
            SQL_INS_020d_Param.EXTEND5 = 0;
            SQL_INS_020d_Param.EXTEND6 = 0;
            SQL_INS_020d_Param.EXTEND7 = string.Empty;
            SQL_INS_020d_Param.EXTEND8 = strParamExtend8;
            SQL_INS_020d_Param.EXTEND9 = string.Empty;
            intUpdCount = CompetitionManagement.ExecuteSQL_INS020d(SQL_INS_020d_Param);

            return intUpdCount;
        }

    }
}
