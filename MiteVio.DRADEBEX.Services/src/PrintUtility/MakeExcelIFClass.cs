/*
 * Routes a form output request to the class that produces that form. Output logs the request and
 * hands it to ChyohyoSelect, which first reads the per-competition profile settings and then picks
 * a handler by the request's function ID. Each handler then picks by form ID. A recognized form ID
 * either builds the matching EXECUTE class, passes it the request with ParamSet and calls Execute,
 * or is accepted without producing anything here. Any form ID a handler does not list throws an
 * Exception whose message carries the ID.
 */
using System;
using System.Windows.Forms;
using MiteVio.DRADEBEX.Services.DataUnit;
using MiteVio.DRADEBEX.Services.PrintUtility.Common;
using MiteVio.DRADEBEX.Services.PrintUtility.ProgramOrganization;
using MiteVio.DRADEBEX.Services.PrintUtility.RollCall;
using MiteVio.DRADEBEX.Services.PrintUtility.ResultRegistration;
using MiteVio.DRADEBEX.Services.PrintUtility.RoadSyukei;

namespace MiteVio.DRADEBEX.Services.PrintUtility
{
	/// <summary>
	/// 帳票出力処理
	/// </summary>
	public class MakeExcelIFClass
	{

		/// <summary>
		/// 帳票出力メソッド
		/// </summary>
		/// <param name="MkInfo">出力情報「チェック済みであること」</param>
		public void Output(BaseExcelInfo MkInfo)
		{
			// Errors from logging, profile reading, routing and the form classes are not handled
			// here; each one is passed back to the caller of Output.
			try
			{
				// The log entry is written before routing, so requests whose IDs are later
				// rejected are still logged.
				MkInfo.WriteLog();//ログ出力
				ChyohyoSelect(MkInfo);

			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

        /// <summary>
        /// 機能によって帳票を分類し処理を続行させます
        /// </summary>
        /// <param name="MkInfo">出力情報</param>
        private void ChyohyoSelect(BaseExcelInfo MkInfo)
        {

            try
            {
                // Profile settings are loaded on every call and before any form class runs, so
                // each output uses the competition settings as they are read at that moment.
                PrivateProFile.ReadProfileByKyogikai();

                #region 帳票を機能ＩＤで振り分けを行います…

                // Thirteen function IDs have a handler. Each handler looks only at the form ID, so
                // a form ID sent under the wrong function ID is rejected, even when another
                // handler would accept it.
                switch (MkInfo.GetKinoID)
                {
                    case BaseExcelInfo.KinoItem.Master:
                        this.CyohyoMaster(MkInfo);
                        break;
                    case BaseExcelInfo.KinoItem.Competition:
                        this.CyohyoCompetition(MkInfo);
                        break;
                    case BaseExcelInfo.KinoItem.ProgramOrganization:
                        this.CyohyoProgramOrganization(MkInfo);
                        break;
                    case BaseExcelInfo.KinoItem.ResultRegistration:
                        this.CyohyoResultRegistration(MkInfo);
                        break;
                    case BaseExcelInfo.KinoItem.Printing:
                        this.CyohyoPrinting(MkInfo);
                        break;
                    case BaseExcelInfo.KinoItem.RollCall:
                        this.CyohyoRollCall(MkInfo);
                        break;
                    case BaseExcelInfo.KinoItem.Anemometry:
                        this.CyohyoAnemometry(MkInfo);
                        break;
                    case BaseExcelInfo.KinoItem.Condition:
                        this.CyohyoCondition(MkInfo);
                        break;
                    case BaseExcelInfo.KinoItem.MixedTotal:
                        this.CyohyoMixedTotal(MkInfo);
                        break;
                    case BaseExcelInfo.KinoItem.TimeraceTotal:
                        this.CyohyoTimeraceTotal(MkInfo);
                        break;
                    case BaseExcelInfo.KinoItem.OppositionTotal:
                        this.CyohyoOppositionTotal(MkInfo);
                        break;
                    case BaseExcelInfo.KinoItem.FinalList:
                        this.CyohyoFinalList(MkInfo);
                        break;
                    case BaseExcelInfo.KinoItem.RoadSyukei:
                        this.CyohyoRoadSyukei(MkInfo);
                        break;
                        
                    // None is grouped with default, so a request whose function ID is None fails
                    // here, and the message shows the function ID value.
                    case BaseExcelInfo.KinoItem.None:
                    default:
                        throw new Exception("帳票を機能ごとに分類する機能IDとして判別できないものが指定されました。機能ID："
                                + MkInfo.GetKinoID) { Source = "MiteVio.DRADEBEX.Services.Utility.MakeExcelIFClass.Output(BaseInfo MkInfo)" };

                }

                #endregion

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        #region 機能ＩＤ毎の処理を行います…

        /// <summary>
        /// マスター管理に属する帳票の処理を行います…
        /// </summary>
        private void CyohyoMaster(BaseExcelInfo MkInfo)
        {
            try
            {
                // Every master management form ID listed here is accepted, and the method returns
                // without producing output. Only IDs outside this list throw.
                switch (MkInfo.GetCyohyoID)
                {
                    case BaseExcelInfo.Cyohyo.C020101:
                    case BaseExcelInfo.Cyohyo.C020102:
                    case BaseExcelInfo.Cyohyo.C020103:
                    case BaseExcelInfo.Cyohyo.C020104:
                    case BaseExcelInfo.Cyohyo.C020201:
                    case BaseExcelInfo.Cyohyo.C020301:
                    case BaseExcelInfo.Cyohyo.C020401:
                    case BaseExcelInfo.Cyohyo.C020501:
                    case BaseExcelInfo.Cyohyo.C020601:
                    case BaseExcelInfo.Cyohyo.C020701:
                        {
                            break;
                        }
                   
                    // The message carries the rejected form ID, and Source is set so the failing
                    // handler can be told apart from the others.
                    default:
                        {
                            throw new Exception("マスター管理の帳票として判別できない帳票IDが指定されました。帳票ID："
                                + MkInfo.GetCyohyoID) { Source = "MiteVio.DRADEBEX.Services.Utility.MakeExcelIFClass.CyohyoMaster(BaseInfo MkInfo)" };
                        }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 競技管理に属する帳票の処理を行います…
        /// </summary>
        private void CyohyoCompetition(BaseExcelInfo MkInfo)
        {
            try
            {
                // All thirteen competition management form IDs, from the competition detail list
                // to the simple data import/export, are accepted with no output from this method.
                // Any other ID throws.
                switch (MkInfo.GetCyohyoID)
                {
                    case BaseExcelInfo.Cyohyo.C040101:	//大会詳細情報一覧	
                    case BaseExcelInfo.Cyohyo.C040201:	//競技詳細情報一覧	
                    case BaseExcelInfo.Cyohyo.C040202:	//ラウンド詳細情報一覧	
                    case BaseExcelInfo.Cyohyo.C040301:	//副詳細情報一覧	
                    case BaseExcelInfo.Cyohyo.C040401:	//種目記録詳細情報一覧	
                    case BaseExcelInfo.Cyohyo.C040402:	//種目競技者詳細情報一覧	
                    case BaseExcelInfo.Cyohyo.C040403:	//種目規格詳細情報一覧	
                    case BaseExcelInfo.Cyohyo.C040501:	//混成種目得点表	
                    case BaseExcelInfo.Cyohyo.C040502:	//競歩種目非計測条件	
                    case BaseExcelInfo.Cyohyo.C040503:	//混成競技順序	
                    case BaseExcelInfo.Cyohyo.C040601:	//項目別競技者名簿
                    case BaseExcelInfo.Cyohyo.C040602:	//都道府県別出場者一覧
                    case BaseExcelInfo.Cyohyo.C040901:	//簡易データ入出力
                        {
                            break;
                        }


                    default:
                        {
                            throw new Exception("競技管理の帳票として判別できない帳票IDが指定されました。帳票ID："
                                + MkInfo.GetCyohyoID) { Source = "MiteVio.DRADEBEX.Services.Utility.MakeExcelIFClass.CyohyoCompetition(BaseInfo MkInfo)" };
                        }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 番組編成に属する帳票の処理を行います…
        /// </summary>
        private void CyohyoProgramOrganization(BaseExcelInfo MkInfo)
        {
            try
            {
                // Program organization IDs fall into two kinds. Six of them (C050201, C050301,
                // C050303, C050401, C050501, C050503) build and run a form class. C050101,
                // C050202, C050402 and C050701 are accepted and return with no output.
                switch (MkInfo.GetCyohyoID)
                {
                    case BaseExcelInfo.Cyohyo.C050101: //番組編成			
                        break;
                    case BaseExcelInfo.Cyohyo.C050201: //番組編成（V）	=>50201	
                        // Every branch that runs a form class follows the same three steps: create
                        // a new instance, copy the request's values into it with ParamSet, then
                        // call Execute. ParamSet always comes first.
                        C050201EXECUTE _a = new C050201EXECUTE();
                        _a.ParamSet(MkInfo);
                        _a.Execute();
                        break;
                    case BaseExcelInfo.Cyohyo.C050202: //番組編成（R）			
                        break;
                    case BaseExcelInfo.Cyohyo.C050301: //番組編成（W）	=>50301	
                        C050301EXECUTE _w = new C050301EXECUTE();
                        _w.ParamSet(MkInfo);
                        _w.Execute();
                        break;
                    case BaseExcelInfo.Cyohyo.C050303: //番組編成（H）	=>50303	
                        C050303EXECUTE _h = new C050303EXECUTE();
                        _h.ParamSet(MkInfo);
                        _h.Execute();
                        break;
                    case BaseExcelInfo.Cyohyo.C050401: //トラック順位表	=>50401	
                        C050401EXECUTE _t = new C050401EXECUTE();
                        _t.ParamSet(MkInfo);
                        _t.Execute();
                        break;
                    case BaseExcelInfo.Cyohyo.C050402: //グループ構成表			
                        break;
                    case BaseExcelInfo.Cyohyo.C050501: //番組編成（Ａ）	=>50501	
                        C050501EXECUTE _a2 = new C050501EXECUTE();
                        _a2.ParamSet(MkInfo);
                        _a2.Execute();
                        break;
                    case BaseExcelInfo.Cyohyo.C050503: //番組編成（J）	=>50503	
                        C050503EXECUTE _j = new C050503EXECUTE();
                        _j.ParamSet(MkInfo);
                        _j.Execute();
                        break;
                    case BaseExcelInfo.Cyohyo.C050701: //所属分散チェック
                        break;


                    // Form IDs that belong to other function groups also land here, because this
                    // switch lists only program organization IDs.
                    default:
                        {
                            throw new Exception("番組編成の帳票として判別できない帳票IDが指定されました。帳票ID："
                                + MkInfo.GetCyohyoID) { Source = "MiteVio.DRADEBEX.Services.Utility.MakeExcelIFClass.CyohyoProgramOrganization(BaseInfo MkInfo)" };
                        }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 結果登録に属する帳票の処理を行います…
        /// </summary>
        private void CyohyoResultRegistration(BaseExcelInfo MkInfo)
        {
            try
            {
                // Result registration runs a form class only for C090101, C090102, C090111,
                // C090112, C090501 and C090511. Every other listed ID returns without output,
                // including the paired C090302/C090305 and C090402/C090405 cases, which share one
                // break.
                switch (MkInfo.GetCyohyoID)
                {
                    case BaseExcelInfo.Cyohyo.C090101: //リザルトリスト（トラック１列）	=>90101
                        // Each case declares its own local instance, so every request builds a
                        // fresh form object and nothing is kept between calls.
                        C090101EXECUTE _a = new C090101EXECUTE();
                        _a.ParamSet(MkInfo);
                        _a.Execute();
                        break;
                    case BaseExcelInfo.Cyohyo.C090102: //リザルトリスト（トラック１列Ｒ）	=>90102	
                        C090102EXECUTE _b = new C090102EXECUTE();
                        _b.ParamSet(MkInfo);
                        _b.Execute();
                        break;
                    case BaseExcelInfo.Cyohyo.C090111: //リザルトリスト（トラック１列RT）	=>90111
                        C090111EXECUTE _c = new C090111EXECUTE();
                        _c.ParamSet(MkInfo);
                        _c.Execute();
                        break;
                    case BaseExcelInfo.Cyohyo.C090112: //=>90112
                        C090112EXECUTE _d = new C090112EXECUTE();
                        _d.ParamSet(MkInfo);
                        _d.Execute();
                        break;
                    case BaseExcelInfo.Cyohyo.C090201: //メダル記録一覧			
                        break;
                    case BaseExcelInfo.Cyohyo.C090202: //上位プレーシング一覧			
                        break;
                    case BaseExcelInfo.Cyohyo.C090301: //リザルトタイムリスト（フィールド）			
                        break;
                    case BaseExcelInfo.Cyohyo.C090302: //リザルトタイムリスト（フィールド３段）			
                    case BaseExcelInfo.Cyohyo.C090305:
                        break;
                    case BaseExcelInfo.Cyohyo.C090401: //リザルトリスト（フィールド２列）			
                        break;
                    case BaseExcelInfo.Cyohyo.C090402: //リザルトリスト（フィールド２列Ｒ）			
                    case BaseExcelInfo.Cyohyo.C090405:
                        break;
                    case BaseExcelInfo.Cyohyo.C090501: //リザルトリスト（トラック２列）		=>90501
                        C090501EXECUTE _e = new C090501EXECUTE();
                        _e.ParamSet(MkInfo);
                        _e.Execute();
                        break;
                    case BaseExcelInfo.Cyohyo.C090502: //リザルトリスト（トラック２列Ｒ）			
                        break;
                    case BaseExcelInfo.Cyohyo.C090503: //リザルトリスト（フィールド２列Ｗ）			
                        break;
                    case BaseExcelInfo.Cyohyo.C090504: //リザルトリスト（トラック２列Ｗ）			
                        break;
                    case BaseExcelInfo.Cyohyo.C090511: //リザルトタイムリスト（ロード種目）	=>90511
                        C090511EXECUTE _k = new C090511EXECUTE();
                        _k.ParamSet(MkInfo);
                        _k.Execute();
                        break;
                    case BaseExcelInfo.Cyohyo.C090601: //リザルトリスト（混成表形式１）			
                        break;
                    case BaseExcelInfo.Cyohyo.C090602: //リザルトリスト（混成表形式２）			
                        break;
                    case BaseExcelInfo.Cyohyo.C090701: //リザルトリスト（混成予選）			
                        break;
                    case BaseExcelInfo.Cyohyo.C090702: //リザルトリスト（混成決勝）			
                        break;
                    case BaseExcelInfo.Cyohyo.C090703: //リザルトタイムリスト（混成予選決勝）			
                        break;


                    // An unlisted result registration ID throws here, with the ID in the message.
                    default:
                        {
                            throw new Exception("結果登録の帳票として判別できない帳票IDが指定されました。帳票ID："
                                + MkInfo.GetCyohyoID) { Source = "MiteVio.DRADEBEX.Services.Utility.MakeExcelIFClass.CyohyoResultRegistration(BaseInfo MkInfo)" };
                        }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        
        /// <summary>
        /// 印刷 (MN00600 印刷画面・印刷監視) に属する帳票の処理を行います…
        /// </summary>
        private void CyohyoPrinting(BaseExcelInfo MkInfo)
        {
            // Unlike the other handlers this one has no try/catch, so its exceptions go straight
            // to ChyohyoSelect. The caller sees the same exception either way.
            switch (MkInfo.GetCyohyoID)
            {
                // The calendar list and the competition list share one path, which outputs the
                // chosen rounds and groups with the form class that fits each form kind.
                case BaseExcelInfo.Cyohyo.C06Calendar:    //カレンダー別一覧
                case BaseExcelInfo.Cyohyo.C06Competition: //競技別一覧
                    // 印刷画面のラウンド・組を、帳票種別ごとの組単位の帳票で出力します
                    // (所属別・レーン侵害等の一覧 C0624xx / C0625xx の帳票クラスはありません)
                    MiteVio.DRADEBEX.UtilityEfml.Printing.C06Parameter _p = MkInfo as MiteVio.DRADEBEX.UtilityEfml.Printing.C06Parameter;
                    // The request is expected to be a C06Parameter. Any other request type with
                    // these form IDs makes the as-cast yield null, and the method returns with no
                    // output and no error.
                    if (_p != null)
                    {
                        _p.OutputRounds();
                    }
                    break;
                // Every printing form ID other than the two list IDs is rejected here.
                default:
                    throw new Exception("印刷の帳票として判別できない帳票IDが指定されました。帳票ID："
                        + MkInfo.GetCyohyoID) { Source = "MiteVio.DRADEBEX.Services.Utility.MakeExcelIFClass.CyohyoPrinting(BaseInfo MkInfo)" };
            }
        }

        /// <summary>
        /// ロールコールに属する帳票の処理を行います…
        /// </summary>
        private void CyohyoRollCall(BaseExcelInfo MkInfo)
        {
            try
            {
                // Roll call runs form classes for the athlete start list C080101 and the
                // track/relay start list C080103. C080102 is accepted with no output.
                switch (MkInfo.GetCyohyoID)
                {
                    case BaseExcelInfo.Cyohyo.C080101: //競技者スタートリスト	=>80101
                        C080101EXECUTE _a = new C080101EXECUTE();
                        _a.ParamSet(MkInfo);
                        _a.Execute();
                        break;
                    case BaseExcelInfo.Cyohyo.C080102: //7::3::リザルトリスト（トラック１列）			
                        break;
                    case BaseExcelInfo.Cyohyo.C080103: //トラック・リレー用スタートリスト	=>80103	
                        C080103EXECUTE _c = new C080103EXECUTE();
                        _c.ParamSet(MkInfo);
                        _c.Execute();
                        break;





                    // Any other roll call ID throws, with the rejected ID in the message.
                    default:
                        {
                            throw new Exception("ロールコールの帳票として判別できない帳票IDが指定されました。帳票ID："
                                + MkInfo.GetCyohyoID) { Source = "MiteVio.DRADEBEX.Services.Utility.MakeExcelIFClass.CyohyoRollCall(BaseInfo MkInfo)" };
                        }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 風力に属する帳票の処理を行います…
        /// </summary>
        private void CyohyoAnemometry(BaseExcelInfo MkInfo)
        {
            try
            {
                // Only the wind speed record list ID C100101 is accepted, and it produces no
                // output from this method.
                switch (MkInfo.GetCyohyoID)
                {
                    case BaseExcelInfo.Cyohyo.C100101: //風速値記録一覧			
                        {
                            break;
                        }


                    default:
                        {
                            throw new Exception("風力の帳票として判別できない帳票IDが指定されました。帳票ID："
                                + MkInfo.GetCyohyoID) { Source = "MiteVio.DRADEBEX.Services.Utility.MakeExcelIFClass.CyohyoAnemometry(BaseInfo MkInfo)" };
                        }

                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// コンディションに属する帳票の処理を行います…
        /// </summary>
        private void CyohyoCondition(BaseExcelInfo MkInfo)
        {
            try
            {
                // Only the condition record list ID C110101 is accepted, with no output here. Any
                // other ID throws.
                switch (MkInfo.GetCyohyoID)
                {
                    case BaseExcelInfo.Cyohyo.C110101: //コンディション記録一覧			
                        {
                            break;
                        }


                    default:
                        {
                            throw new Exception("コンディションの帳票として判別できない帳票IDが指定されました。帳票ID："
                                + MkInfo.GetCyohyoID) { Source = "MiteVio.DRADEBEX.Services.Utility.MakeExcelIFClass.CyohyoCondition(BaseInfo MkInfo)" };
                        }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 混成集計に属する帳票の処理を行います…
        /// </summary>
        private void CyohyoMixedTotal(BaseExcelInfo MkInfo)
        {
            try
            {
                // Only the combined-event score total ID C120101 is accepted, with no output here.
                switch (MkInfo.GetCyohyoID)
                {
                    case BaseExcelInfo.Cyohyo.C120101: //混成得点集計			
                        {
                            break;
                        }


                    default:
                        {
                            throw new Exception("混成集計の帳票として判別できない帳票IDが指定されました。帳票ID："
                                + MkInfo.GetCyohyoID) { Source = "MiteVio.DRADEBEX.Services.Utility..MakeExcelIFClass.CyohyoMixedTotal(BaseInfo MkInfo)" };
                        }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// タイムレース集計に属する帳票の処理を行います…
        /// </summary>
        private void CyohyoTimeraceTotal(BaseExcelInfo MkInfo)
        {
            try
            {
                // Both goal order list IDs, C130101 and C130102, are accepted and return with no
                // output.
                switch (MkInfo.GetCyohyoID)
                {
                    case BaseExcelInfo.Cyohyo.C130101: //ゴール順リスト			
                    case BaseExcelInfo.Cyohyo.C130102: //8::1::ゴール順リスト差付き			
                        {
                            break;
                        }


                    default:
                        {
                            throw new Exception("タイムレース集計の帳票として判別できない帳票IDが指定されました。帳票ID："
                                + MkInfo.GetCyohyoID) { Source = "MiteVio.DRADEBEX.UtilityEfml.MakeExcelIFClass.CyohyoTimeraceTotal(BaseInfo MkInfo)" };
                        }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 対抗戦集計に属する帳票の処理を行います…
        /// </summary>
        private void CyohyoOppositionTotal(BaseExcelInfo MkInfo)
        {
            try
            {
                // The three team competition IDs (score total, score total with third-place award,
                // and play-off result record) are accepted with no output here.
                switch (MkInfo.GetCyohyoID)
                {
                    case BaseExcelInfo.Cyohyo.C140101: //得点集計			
                    case BaseExcelInfo.Cyohyo.C140102: //得点集計（３位表彰あり２）			
                    case BaseExcelInfo.Cyohyo.C140103: //優勝決定戦結果記録			
                        {
                            break;
                        }

                    default:
                        {
                            throw new Exception("対抗戦集計の帳票として判別できない帳票IDが指定されました。帳票ID："
                                + MkInfo.GetCyohyoID) { Source = "MiteVio.DRADEBEX.Services.Utility.MakeExcelIFClass.CyohyoOppositionTotal(BaseInfo MkInfo)" };
                        }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 決勝一覧に属する帳票の処理を行います…
        /// </summary>
        private void CyohyoFinalList(BaseExcelInfo MkInfo)
        {
            try
            {
                // The field final list C150201 and the new records list C150301 are accepted with
                // no output here.
                switch (MkInfo.GetCyohyoID)
                {
                    case BaseExcelInfo.Cyohyo.C150201: //決勝一覧フィールド			
                    case BaseExcelInfo.Cyohyo.C150301: //新記録一覧
                        {
                            break;
                        }


                    default:
                        {
                            throw new Exception("決勝一覧の帳票として判別できない帳票IDが指定されました。帳票ID："
                                + MkInfo.GetCyohyoID) { Source = "MiteVio.DRADEBEX.Services.Utility.MakeExcelIFClass.CyohyoAnemometry(BaseInfo MkInfo)" };
                        }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// ロード集計に属する帳票の処理を行います…
        /// </summary>
        private void CyohyoRoadSyukei(BaseExcelInfo MkInfo)
        {
            try
            {
                // Every road total ID listed here runs a form class. C160101 to C160103 cover the
                // race walk sheets and the overall record sheet, and C160201 to C160203 cover the
                // marathon sheets.
                switch (MkInfo.GetCyohyoID)
                {
                    // Each road form ID maps to the EXECUTE class with the same number.
                    case BaseExcelInfo.Cyohyo.C160101: //競歩用素点記録表	=>160101
					    C160101EXECUTE _a = new C160101EXECUTE();
					    _a.ParamSet(MkInfo);
					    _a.Execute();
					    break;
                    case BaseExcelInfo.Cyohyo.C160102: //競歩用ゴール順記録表R (->160102)
                        C160102EXECUTE _b = new C160102EXECUTE();
                        _b.ParamSet(MkInfo);
                        _b.Execute();
                        break;
                    case BaseExcelInfo.Cyohyo.C160103: //総合記録表（紙）	=>160103	
						C160103EXECUTE _c = new C160103EXECUTE();
						_c.ParamSet(MkInfo);
						_c.Execute();
						break;
					case BaseExcelInfo.Cyohyo.C160201: //マラソン用一括素点記録表 (-> 160201)
						C160201EXECUTE _d = new C160201EXECUTE();
						_d.ParamSet(MkInfo);
						_d.Execute();
						break;
					case BaseExcelInfo.Cyohyo.C160202: //マラソン用一括ゴール順記録表（チェック用） (-> 160202)
						C160202EXECUTE _e = new C160202EXECUTE();
						_e.ParamSet(MkInfo);
						_e.Execute();
						break;
					case BaseExcelInfo.Cyohyo.C160203: //マラソン用男女別総合記録集計表 (-> 160203)
						C160203EXECUTE _f = new C160203EXECUTE();
						_f.ParamSet(MkInfo);
						_f.Execute();
						break;
                 
                    // Road total IDs outside C160101 to C160103 and C160201 to C160203 are
                    // rejected here.
                    default:
                        {
                            throw new Exception("ロード集計の帳票として判別できない帳票IDが指定されました。帳票ID："
                                + MkInfo.GetCyohyoID) { Source = "MiteVio.DRADEBEX.Services.Utility.MakeExcelIFClass.CyohyoAnemometry(BaseInfo MkInfo)" };
                        }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }





        #endregion






	}
}
