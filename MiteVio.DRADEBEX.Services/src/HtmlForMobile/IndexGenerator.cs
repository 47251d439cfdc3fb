/*
 * Generates the mobile HTML index pages for a competition: index.html listing each event that has
 * rounds, the pages index_2.html to index_14.html, and the road-aggregate page
 * index_category.html. CreateEventList reads the events and their rounds from the database and
 * fills index.html. It then passes an event-to-rounds map to CreateRoundList, which renders the
 * numbered pages and, through SelectDispEvent, sets the static presence flags. Only after that
 * call does CreateEventList read the flags to add sex headings and category links, so that order
 * must hold. Every page follows one pattern: get a DocumentFactory for a template, call Setup,
 * fill a DataHolderSlot and commit each repeated row, then pass Materialize's result to
 * FrmMain.OutputMHtml. Exceptions inside each generation step are caught and logged through
 * LogSender.
 */
using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraData;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.Html;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.Services.HtmlForMobile
{
	/// <summary>
	/// 一覧を生成するクラスです。
	/// </summary>
	class IndexGenerator
	{
		/// <summary>
		/// テンプレート種目別なしファイル名。拡張子未定。
		/// </summary>
		private const string PrimaryIndexName = "index";
		/// <summary>
		/// テンプレート種目別第二ファイル名。拡張子未定。
		/// </summary>
		private const string SecondaryIndexName = "index_1";
		/// <summary>
		/// テンプレートカテゴリファイル名。拡張子未定。
		/// </summary>
		private const string CategoryIndexName = "index_category";
		/// <summary>
		/// 出力先の「競技会」一覧ファイル名。ディレクトリパスなし。
		/// </summary>
		private const string PrimaryIndexFileName = "index.html";
		/// <summary>
		/// 出力先の「競技分類」一覧ファイル名。ディレクトリパスなし。
		/// </summary>
		private const string SecondaryIndexFileName = "index_1.html";
		/// <summary>
		/// 出力先の「カテゴリ別競技結果」一覧ファイル名。ディレクトリパスなし。
		/// </summary>
		private const string CategoryIndexFileName = "index_category.html";
		/// <summary>
		/// Page-presence flags. SelectDispEvent sets them to true during CreateRoundList, and
		/// CreateEventList reads them afterwards to decide which sex headings and category links go
		/// on index.html. CreateRoundList clears them first; taikou_flg is reset in
		/// FillOppositionSlot.
		/// </summary>
		private static bool track_m_flg;
		private static bool track_f_flg;
		private static bool track_k_flg;
		private static bool field_m_flg;
		private static bool field_f_flg;
		private static bool field_k_flg;
		private static bool combined_m_flg;
		private static bool combined_f_flg;
		private static bool combined_k_flg;
		private static bool road_m_flg;
		private static bool road_f_flg;
		private static bool road_k_flg;
		private static bool taikou_flg;

		/// <summary>
		/// 競技一覧を生成します。
		/// </summary>
		/// <param name="data">詳細データ</param>
		public static void CreateEventList(ContextDataDetail data)
		{
			// The lookup sits outside the try block, so an exception here reaches the caller. When
			// the competition is not valid, nothing is generated and data.Succeeded is left as it
			// was.
			Competition competition = CompetitionBundler.GetCompetitionOf(data.CompetitionNo);
			if (competition.IsValid)
			{
				try
				{
					// The template key "index" selects the factory. Setup is called before
					// CreateDataSlot, as in every generator in this class, and the same slot is
					// later handed to Materialize.
					DocumentFactory documentFactory = DocumentFactories.GetFactoryOf(IndexGenerator.PrimaryIndexName);
					documentFactory.Setup();
					DataHolderSlot dataSlot = documentFactory.CreateDataSlot();
					dataSlot["TAIKAIMEI"] = competition.Title;
					dataSlot["KYOGIJOUMEI"] = competition.StadiumName;
					// Start and end dates are passed as year/month/day key-value arrays, the same
					// shape ToNamedDateArray returns for round dates.
					dataSlot["TAIKAIKAISI"] = new KeyValue[] {
						new KeyValue("year", competition.StartPeriod.Year),
						new KeyValue("month", competition.StartPeriod.Month),
						new KeyValue("day", competition.StartPeriod.Day)
					};
					dataSlot["TAIKAISYURYO"] = new KeyValue[] {
						new KeyValue("year", competition.EndPeriod.Year),
						new KeyValue("month", competition.EndPeriod.Month),
						new KeyValue("day", competition.EndPeriod.Day)
					};
					dataSlot["CONDITION"] = new LinkageData(FrmMain.ConditionIsAvailable);

					// 競技一覧と関連ファイルリンクの用意
					DataHolderSlot kyogiListSlot = dataSlot.FindDataSlot("KYOGI_LIST_BLOCK");
					// Each event row from SQL_SELf130 is used twice: for a row on index.html and
					// as a key of eventRoundMap for the per-category pages.
					SQL_SELf130 querySelect = new SQL_SELf130(new SQL_SELf130Parameters());
					querySelect.Parameters.TAIKAINO = competition.Number;
					MiteVio.DRADEBEX.CoreGadgets.DataAccess.DataAccessClient.Evaluate(querySelect);
					Dictionary<SQL_SELf130Unit, SQL_SELf131Unit[]> eventRoundMap = new Dictionary<SQL_SELf130Unit, SQL_SELf131Unit[]>();
					foreach ( SQL_SELf130Unit syumokudata1 in querySelect )
					{
						// Page name without extension for this event's category and sex. For
						// example, a track code with SEIBETUNO 2 gives "index_6"; the round links
						// below append ".html" to it.
						string roundFilename1 = GetRoundFilename(syumokudata1.SYUMOKUKUBUN, syumokudata1.SEIBETUNO);
					  SQL_SELf131 round1 = new SQL_SELf131(new SQL_SELf131Parameters());
						round1.Parameters.TAIKAINO = competition.Number;
						round1.Parameters.KYOGINO = syumokudata1.KYOGINO;
						MiteVio.DRADEBEX.CoreGadgets.DataAccess.DataAccessClient.Evaluate(round1);
						// An event with no rounds gets no row on index.html. It is still added to
						// eventRoundMap below, so CreateRoundList sees it, and a combined event is
						// listed there even without rounds.
						if (round1.Items.Length > 0)
						{
							// Combined and long-relay events get a single row that links to their
							// category page by event number. All other events list one entry per
							// round.
							if( syumokudata1.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code || 
											syumokudata1.SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code)
							{
								// 混成競技・リレー競技の場合
								DataHolderSlot slot = kyogiListSlot.Select("KYOGI_KONSEI_EKIDEN_LIST", true) as DataHolderSlot;
								slot["KYOGI_KYOGIMEI"] = syumokudata1.KYOGIMEI;
								slot["KYOGI_KYOGIKANA"] = syumokudata1.KYOGIKANA;
								slot["KYOGI_SYUMOKUMEI"] = syumokudata1.SYUMOKUMEI;
								slot["KYOGI_SYUBETUMEI"] = syumokudata1.SYUBETUMEI;
								slot["KYOGI_SEIBETU"] = GenericCodeMap.GroupOf("Sexes").GetValue(syumokudata1.SEIBETUNO).Title;
								slot["KYOGI_KYOGIKEKKA"] = new LinkageData(roundFilename1, syumokudata1.KYOGINO.ToString(), true);
							}
							else
							{
								// トラック・フィールド・距離打ち込み競技の場合
								DataHolderSlot slot = kyogiListSlot.Select("KYOGI_LIST", true) as DataHolderSlot;
								slot["KYOGI_KYOGIMEI"] = syumokudata1.KYOGIMEI;
								slot["KYOGI_KYOGIKANA"] = syumokudata1.KYOGIKANA;
								slot["KYOGI_SYUMOKUMEI"] = syumokudata1.SYUMOKUMEI;
								slot["KYOGI_SYUBETUMEI"] = syumokudata1.SYUBETUMEI;
								slot["KYOGI_SEIBETU"] = GenericCodeMap.GroupOf("Sexes").GetValue(syumokudata1.SEIBETUNO).Title;
								DataHolderSlot roundSlot = slot.FindDataSlot("ROUND_LIST");
								// One ROUND_LIST entry is filled per round, with CommitStage after
								// each. This is the pattern used for every repeated block in this
								// class.
								foreach (SQL_SELf131Unit roundData in round1)
								{
									roundSlot["ROUND_KYOGIMEI"] = syumokudata1.KYOGIMEI;
									roundSlot["ROUND_KYOGIKANA"] = syumokudata1.KYOGIKANA;
									// An unnamed round falls back to its number; for example,
									// ROUNDNO 3 gives "ラウンド 3".
									string roundTitle = String.IsNullOrEmpty(roundData.ROUNDMEI)
										? String.Format("ラウンド {0}", roundData.ROUNDNO)
										: roundData.ROUNDMEI;
									// The id "{KYOGINO}_{ROUNDNO}" (for example "105_2") is the
									// same string CreateRoundList attaches to that round's entries
									// on the category page. Both pages therefore refer to a round
									// the same way.
									roundSlot["ROUND_ROUNDMEI"] = new LinkageData(roundTitle, roundFilename1 + ".html", String.Format("{0}_{1}", syumokudata1.KYOGINO, roundData.ROUNDNO), true);
									roundSlot["ROUND_KUMISUU"] = roundData.KUMISUU;
									roundSlot["ROUND_TYAKUDORI"] = roundData.TYAKUDORI;
									roundSlot["ROUND_PLUS"] = roundData.PLUS;
									roundSlot["ROUND_SYUMOKUMEI"] = syumokudata1.SYUMOKUMEI;
									roundSlot["ROUND_SYUBETUMEI"] = syumokudata1.SYUBETUMEI;
									roundSlot["ROUND_SEIBETU"] = GenericCodeMap.GroupOf("Sexes").GetValue(syumokudata1.SEIBETUNO).Title;
									roundSlot["ROUND_KYOGIBI"] = ToNamedDateArray(roundData.HIDUKE);
									roundSlot["ROUND_ROUNDKAISI"] = ToTimeArray(roundData.KAISI);
									roundSlot["ROUND_ROUNDSYOSYU"] = ToTimeArray(roundData.SYOSYU);
									roundSlot.CommitStage();
								}
							}
							// The event row is committed only when it was filled, which keeps
							// roundless events off index.html.
							kyogiListSlot.CommitStage();
						}
						// Dictionary.Add throws ArgumentException on an equal key. That exception
						// is caught below, so index.html is not written and Succeeded is not set.
						eventRoundMap.Add(syumokudata1, round1.Items);
					}

					// 生成処理対象ラウンドの用意
					CreateRoundList( data.Request.Type, competition, eventRoundMap );

					// These flags were cleared and set by the CreateRoundList call just above. If
					// that call hit an exception, it logged it, and the flags cover only the pages
					// it reached.
					if( track_m_flg  || field_m_flg || combined_m_flg || road_m_flg ){
						dataSlot["SEIBETU_M"] = "男子";
					}
					if( track_f_flg  || field_f_flg || combined_f_flg || road_f_flg ){
						dataSlot["SEIBETU_F"] = "女子";
					}
					if( track_k_flg  || field_k_flg || combined_k_flg || road_k_flg ){
						dataSlot["SEIBETU_K"] = "男女混合";
					}
					
					//リンクの処理
					if( track_m_flg ){
						// Each link names the page that GetRoundFilename and CreateRoundList use
						// for that category and sex. Track uses 2/6/10, field 3/7/11, combined
						// 4/8/12 and road 5/9/13, for men, women and mixed in that order.
						dataSlot["TRACK_M"] = new LinkageData("index_2", string.Empty, true);
					}
					if( track_f_flg ){
						dataSlot["TRACK_F"] = new LinkageData("index_6", string.Empty, true);
					}
					if( track_k_flg ){
						dataSlot["TRACK_K"] = new LinkageData("index_10", string.Empty, true);
					}

					if( field_m_flg ){
						dataSlot["FIELD_M"] = new LinkageData("index_3", string.Empty, true);
					}
					if( field_f_flg ){
						dataSlot["FIELD_F"] = new LinkageData("index_7", string.Empty, true);
					}
					if( field_k_flg ){
						dataSlot["FIELD_K"] = new LinkageData("index_11", string.Empty, true);
					}

					if( combined_m_flg ){
						dataSlot["COMBINED_M"] = new LinkageData("index_4", string.Empty, true);
					}
					if( combined_f_flg ){
						dataSlot["COMBINED_F"] = new LinkageData("index_8", string.Empty, true);
					}
					if( combined_k_flg ){
						dataSlot["COMBINED_K"] = new LinkageData("index_12", string.Empty, true);
					}

					if( road_m_flg ){
						dataSlot["ROAD_M"] = new LinkageData("index_5", string.Empty, true);
					}
					if( road_f_flg ){
						dataSlot["ROAD_F"] = new LinkageData("index_9", string.Empty, true);
					}
					if( road_k_flg ){
						dataSlot["ROAD_K"] = new LinkageData("index_13", string.Empty, true);
					}
					// The opposition link is decided by FrmMain.OppositionIsAvailable on
					// index_14.html rather than by taikou_flg. CreateRoundList writes that page
					// only when taikou_flg was set.
					if( FrmMain.OppositionIsAvailable("index_14.html") ){
						dataSlot["TAIKO"] = new LinkageData(true);
					}

					// data.Succeeded is set only after the page has been handed to OutputMHtml;
					// any exception above skips this step.
					FrmMain.OutputMHtml(PrimaryIndexFileName, documentFactory.Materialize(dataSlot));
					data.Succeeded = true;
				}
				catch (Exception ex)
				{
					// The exception is logged and swallowed, so the caller can tell the failure
					// only because this method never set data.Succeeded.
					LogSender.SendTraceLog(TraceType.VisualAssertionRaw, ex);
				}
			}
		}

		/// <summary>
		/// ロード制集計競技一覧を生成します。
		/// </summary>
		/// <param name="data">詳細データ</param>
		public static void CreateRoadSyukeiEventList(ContextDataDetail data)
		{
			// Builds index_category.html with one CATEGORY_LIST row per road-aggregate category.
			// Each row has either a single results link or, for long relays, an overall link plus
			// one link per leg.
			Competition competition = CompetitionBundler.GetCompetitionOf(data.CompetitionNo);
			if (competition.IsValid)
			{
				try
				{
					DocumentFactory documentFactory = DocumentFactories.GetFactoryOf(IndexGenerator.CategoryIndexName);
					documentFactory.Setup();
					DataHolderSlot dataSlot = documentFactory.CreateDataSlot();
					dataSlot["TAIKAIMEI"] = competition.Title;
					dataSlot["TAIKAIKAISI"] = new KeyValue[] {
						new KeyValue("year", competition.StartPeriod.Year),
						new KeyValue("month", competition.StartPeriod.Month),
						new KeyValue("day", competition.StartPeriod.Day)
					};
					dataSlot["TAIKAISYURYO"] = new KeyValue[] {
						new KeyValue("year", competition.EndPeriod.Year),
						new KeyValue("month", competition.EndPeriod.Month),
						new KeyValue("day", competition.EndPeriod.Day)
					};
					dataSlot["CONDITION"] = new LinkageData(FrmMain.ConditionIsAvailable);

					// 競技一覧と関連ファイルリンクの用意
					DataHolderSlot kyogiListSlot = dataSlot.FindDataSlot("CATEGORY_LIST_BLOCK");

					// A null category list aborts the page: the failure is logged, nothing is
					// written and data.Succeeded is not set.
					SQL_SEL1911 syumoku = DBAccesser.SelectCategoryInfo(data.CompetitionNo);
					if (syumoku == null)
					{
						LogSender.SendTraceLog(TraceType.VisualAssertionRaw, "カテゴリ名一覧取得失敗");
						return;
					}

					foreach (SQL_SEL1911Unit syumokudata1 in syumoku)
					{
						// Only the first event number of each category is used. A category with no
						// event abandons the whole page, not just that category.
						SQL_SEL190f kyogi = DBAccesser.SelectKyogiNo(data.CompetitionNo, syumokudata1.CATEGORYNO);
						if (kyogi.Items.Length == 0)
						{
							LogSender.SendTraceLog(TraceType.VisualAssertionRaw, "競技No取得失敗");
							return;
						}
						SQL_SEL190fUnit kyogiData = kyogi.Items[0];

						// Element 1 of the returned row is converted to the event category code.
						// That code decides between the relay layout and the plain road layout.
						object[] kirokukun = DBAccesser.SelectSyumokuKirokuKubun(data.CompetitionNo, kyogiData.KYOGINO);
						if (kirokukun == null)
						{
							LogSender.SendTraceLog(TraceType.VisualAssertionRaw, "種目区分取得失敗");
							return;
						}
						Int32 syumokukubun = System.Convert.ToInt32(kirokukun[1]);

						// カテゴリ名セット
						DataHolderSlot catSlot = kyogiListSlot.Select("CATEGORY_LIST", true) as DataHolderSlot;
						catSlot["CATEGORY_MEI"] = syumokudata1.CATEGORYMEI;

						// 各区へのリンク用項目
						DataHolderSlot kumiListSlot = dataSlot.FindDataSlot("KUMI_LIST_BLOCK");

						// 成績表がなければリンクさせない
						Boolean seisekihyouExists = true;
						// The overall or single results link is enabled only when the aggregate
						// result query returns rows for this category.
						SQL_SEL190a roadsyukei = DBAccesser.SelectRoadsyukeiKekka(data.CompetitionNo, syumokudata1.CATEGORYNO);
						if (roadsyukei.Items.Length == 0)
						{
							seisekihyouExists = false;
						}

						// 区データの取得
						if (syumokukubun == AthleticEventMap.GetValue("LongRelayRace").Code)
						{
							// 区は中継競技のみ利用するため中継競技以外では取得しない
							DataHolderSlot groupSlot = kumiListSlot.Select("KUMI_EKIDEN_LIST", true) as DataHolderSlot;
							// The overall link comes first. sectionNo 0 selects the form without a
							// leg suffix; for example, category 4 gives
							// RS_LONGRELAY_CATEGORY_4.html.
							groupSlot["KUMI_KUMI"] = new LinkageData("総合", MaleRoadSyukeiResultName(syumokudata1.CATEGORYNO, 0, syumokukubun), String.Empty, seisekihyouExists);
							groupSlot.CommitStage();

							// 関門情報を取得する
							SQL_SEL190d kiritori = new SQL_SEL190d(new SQL_SEL190dParameters());
							kiritori.Parameters.TAIKAINO = data.CompetitionNo;
							kiritori.Parameters.CATEGORYNO = syumokudata1.CATEGORYNO;
							MiteVio.DRADEBEX.CoreGadgets.DataAccess.DataAccessClient.Evaluate(kiritori);
							// No checkpoint rows abandons the whole page, as with the other
							// lookups above.
							if (kiritori.Items.Length == 0)
							{
								LogSender.SendTraceLog(TraceType.VisualAssertionRaw, "関門情報取得失敗");
								return;
							}

							// Legs are numbered from 1 by row position. For example, three rows
							// give 1区, 2区 and 3区, linking to RS_LONGRELAY_CATEGORY_4_1.html
							// through RS_LONGRELAY_CATEGORY_4_3.html.
							int sectionNo = 1;
							foreach (SQL_SEL190dUnit kiritoriData in kiritori)
							{
								// 区の成績表がなければリンクさせない
								Boolean sectionExists = false;
								// Each leg link is enabled by its own count of individual results,
								// independent of seisekihyouExists.
								int kobetuCount = DBAccesser.SelectRoadSyukeiKobetuCount(data.CompetitionNo, syumokudata1.CATEGORYNO, sectionNo);
								if (0 < kobetuCount)
								{
									sectionExists = true;
								}
								groupSlot["KUMI_KUMI"] = new LinkageData(String.Format("{0}区", sectionNo), MaleRoadSyukeiResultName(syumokudata1.CATEGORYNO, sectionNo, syumokukubun), String.Empty, sectionExists);
								sectionNo++;
								groupSlot.CommitStage();
							}
						}
						else
						{
							// A non-relay category puts one results link on the category row
							// itself; for example, category 4 links to RS_ROAD_CATEGORY_4.html.
							catSlot["KYOGI_KYOGIKEKKA"] = new LinkageData("競技結果", MaleRoadSyukeiResultName(syumokudata1.CATEGORYNO, 0, syumokukubun), String.Empty, seisekihyouExists);
						}
						catSlot.CommitStage();
					}

					// The page is written only if every category passed all the lookups above.
					FrmMain.OutputMHtml(CategoryIndexFileName, documentFactory.Materialize(dataSlot));
					data.Succeeded = true;
				}
				catch (Exception ex)
				{
					LogSender.SendTraceLog(TraceType.VisualAssertionRaw, ex);
				}
			}
		}

		/// <summary>
		/// 種目別のラウンド一覧を生成します。
		/// </summary>
		/// <param name="requestType">要求の種別</param>
		/// <param name="competition">競技会</param>
		/// <param name="eventRoundMap">競技・ラウンドの対応表</param>
		private static void CreateRoundList(RequestType requestType, Competition competition, Dictionary<SQL_SELf130Unit, SQL_SELf131Unit[]> eventRoundMap)
		{
			// This initial value is overwritten on the first pass, because page i is always
			// written as index_{i}.html.
			string taikou_link = @"index_99.html";
			// The twelve category flags are cleared here before SelectDispEvent sets them;
			// taikou_flg is left alone.
			track_m_flg = track_f_flg = track_k_flg = field_m_flg = field_f_flg = field_k_flg = combined_m_flg = combined_f_flg = combined_k_flg = road_m_flg = road_f_flg = road_k_flg = false;
			try
			{
				// Pages 2 to 13 are category pages numbered base + 4 × (sex − 1), with base 2 for
				// track, 3 field, 4 combined and 5 road; women's field is therefore 3 + 4 = 7.
				// Page 14 is the opposition page.
				for( int i=2 ; i <=14 ; i++ )
				{
					// A page is written only if at least one event matched it or, for page 14,
					// opposition rows exist.
					bool write_check = false;
					taikou_link = "index_" + System.Convert.ToString(i) + ".html";

					DocumentFactory documentFactory;
					if( (i == 2) || (i == 6) || (i == 10) )
					{
						documentFactory = DocumentFactories.GetFactoryOf("index_track");
					}else if( (i == 3) || (i == 7) || (i == 11) )
					{
						documentFactory = DocumentFactories.GetFactoryOf("index_field");
					}else if( (i == 4) || (i == 8) || (i == 12) )
					{
						documentFactory = DocumentFactories.GetFactoryOf("index_combined");
					}else if( (i == 5) || (i == 9) || (i == 13) )
					{
						documentFactory = DocumentFactories.GetFactoryOf("index_road");
					}else{
						documentFactory = DocumentFactories.GetFactoryOf("index_taikou");
					}
					documentFactory.Setup();
					DataHolderSlot dataSlot = documentFactory.CreateDataSlot();
					dataSlot["TAIKAIMEI"] = competition.Title;
					dataSlot["KYOGIJOUMEI"] = competition.StadiumName;
					dataSlot["TAIKAIKAISI"] = new KeyValue[] {
						new KeyValue("year", competition.StartPeriod.Year),
						new KeyValue("month", competition.StartPeriod.Month),
						new KeyValue("day", competition.StartPeriod.Day)
					};
					dataSlot["TAIKAISYURYO"] = new KeyValue[] {
						new KeyValue("year", competition.EndPeriod.Year),
						new KeyValue("month", competition.EndPeriod.Month),
						new KeyValue("day", competition.EndPeriod.Day)
					};
					dataSlot["CONDITION"] = new LinkageData(FrmMain.ConditionIsAvailable);

					// 競技一覧と関連ファイルリンクの用意
					DataHolderSlot kyogiListSlot = dataSlot.FindDataSlot("KYOGI_LIST_BLOCK");
					// Every event is offered to every page. SelectDispEvent both filters the
					// events and records which pages have content.
					foreach (SQL_SELf130Unit syumokudata in eventRoundMap.Keys)
					{
						if (SelectDispEvent(syumokudata.SYUMOKUKUBUN, syumokudata.SEIBETUNO, i))
						{
							// The page is marked for writing before the round check, so it is
							// written even when its only matching events produce no rows.
							write_check = true;
							SQL_SELf131Unit[] round = eventRoundMap[syumokudata];
							// A combined event is listed even with no rounds; any other event
							// needs at least one round.
							if (round.Length > 0 || syumokudata.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
							{
								if (syumokudata.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
								{
									// 混成競技の場合
									DataHolderSlot slot = kyogiListSlot.Select("KYOGI_KONSEI_LIST", true) as DataHolderSlot;
									slot["KYOGI_KYOGIMEI"] = new LinkageData(syumokudata.KYOGIMEI, string.Empty, syumokudata.KYOGINO.ToString(), true);
									slot["KYOGI_KYOGIKANA"] = new LinkageData(syumokudata.KYOGIKANA, string.Empty, syumokudata.KYOGINO.ToString(), true);
									slot["KYOGI_SYUMOKUMEI"] = syumokudata.SYUMOKUMEI;
									slot["KYOGI_SYUBETUMEI"] = syumokudata.SYUBETUMEI;
									slot["KYOGI_SEIBETU"] = GenericCodeMap.GroupOf("Sexes").GetValue(syumokudata.SEIBETUNO).Title;
									// The combined-total link is TC{KYOGINO}.html (for example
									// TC105.html), and FrmMain.MixedIsAvailable supplies its
									// availability.
									slot["KYOGI_KYOGIKEKKA"] = new LinkageData(string.Format("TC{0}.html", syumokudata.KYOGINO), string.Empty, FrmMain.MixedIsAvailable(string.Format("TC{0}.html", syumokudata.KYOGINO)));
									DataHolderSlot roundslot = slot.FindDataSlot("ROUND_KONSEI_LIST");
									foreach (SQL_SELf131Unit roundData in round)
									{
										// For a combined event each round row stands for one
										// sub-event. Its name comes from the round's SYUMOKUMEI,
										// and its kana joins the event kana and sub-event kana
										// with a space.
										roundslot["ROUND_KYOGIMEI"] = roundData.SYUMOKUMEI;
										roundslot["ROUND_KYOGIKANA"] = string.Format("{0} {1}", syumokudata.KYOGIKANA, roundData.SYUMOKUKANA);
										roundslot["ROUND_KUMISUU"] = roundData.KUMISUU;
										roundslot["ROUND_SYUMOKUMEI"] = roundData.SYUMOKUMEI;
										roundslot["ROUND_SYUBETUMEI"] = syumokudata.SYUBETUMEI;
										roundslot["ROUND_SEIBETU"] = GenericCodeMap.GroupOf("Sexes").GetValue(syumokudata.SEIBETUNO).Title;
										roundslot["ROUND_KYOGIBI"] = ToNamedDateArray(roundData.HIDUKE);
										roundslot["ROUND_ROUNDKAISI"] = ToTimeArray(roundData.KAISI);
										roundslot["ROUND_ROUNDSYOSYU"] = ToTimeArray(roundData.SYOSYU);

										// Groups of a combined sub-event are nested under that
										// round's row, not in the page-level block that other
										// events use.
										DataHolderSlot groupSlot = roundslot.FindDataSlot("KUMI_LIST");
										FillGroupSlot(groupSlot, competition, syumokudata, roundData);
										roundslot.CommitStage();
									}
								}
								else
								{
									DataHolderSlot slot = kyogiListSlot.Select("KYOGI_LIST", true) as DataHolderSlot;
									slot["KYOGI_KYOGIMEI"] = new LinkageData(syumokudata.KYOGIMEI, string.Empty, syumokudata.KYOGINO.ToString(), true);
									slot["KYOGI_KYOGIKANA"] = new LinkageData(syumokudata.KYOGIKANA, string.Empty, syumokudata.KYOGINO.ToString(), true);
									slot["KYOGI_SYUMOKUMEI"] = syumokudata.SYUMOKUMEI;
									slot["KYOGI_SYUBETUMEI"] = syumokudata.SYUBETUMEI;
									slot["KYOGI_SEIBETU"] = GenericCodeMap.GroupOf("Sexes").GetValue(syumokudata.SEIBETUNO).Title;
									DataHolderSlot roundslot = slot.FindDataSlot("ROUND_LIST");
									foreach (SQL_SELf131Unit roundData in round)
									{
										roundslot["ROUND_KYOGIMEI"] = new LinkageData(syumokudata.KYOGIMEI, string.Empty, string.Format("{0}_{1}", syumokudata.KYOGINO, roundData.ROUNDNO), true);
										roundslot["ROUND_KYOGIKANA"] = new LinkageData(syumokudata.KYOGIKANA, string.Empty, string.Format("{0}_{1}", syumokudata.KYOGINO, roundData.ROUNDNO), true);
										roundslot["ROUND_ROUNDMEI"] = new LinkageData(roundData.ROUNDMEI, string.Empty, string.Format("{0}_{1}", syumokudata.KYOGINO, roundData.ROUNDNO), true);
										roundslot["ROUND_KUMISUU"] = roundData.KUMISUU;
										// The qualifying counts are left unset when both are zero.
										if( roundData.TYAKUDORI != 0 || roundData.PLUS != 0 ){
											roundslot["ROUND_TYAKUDORI"] = roundData.TYAKUDORI;
											roundslot["ROUND_PLUS"] = roundData.PLUS;
										}
										roundslot["ROUND_SYUMOKUMEI"] = syumokudata.SYUMOKUMEI;
										roundslot["ROUND_SYUBETUMEI"] = syumokudata.SYUBETUMEI;
										roundslot["ROUND_SEIBETU"] = GenericCodeMap.GroupOf("Sexes").GetValue(syumokudata.SEIBETUNO).Title;
										roundslot["ROUND_KYOGIBI"] = ToNamedDateArray(roundData.HIDUKE);
										roundslot["ROUND_ROUNDKAISI"] = ToTimeArray(roundData.KAISI);
										roundslot["ROUND_ROUNDSYOSYU"] = ToTimeArray(roundData.SYOSYU);

										// The TimeRace round gets an extra link to
										// TT{KYOGINO}.html, with availability from
										// FrmMain.TimeraceIsAvailable.
										if (roundData.ROUNDNO == GenericCodeMap.GroupOf("RoundCode").GetValue("TimeRace").Code)
										{
											// タイムレース情報の場合は、レース名をリンク化
											roundslot["ROUND_KYOGIKEKKA"] = new LinkageData(string.Format("TT{0}.html", syumokudata.KYOGINO), string.Empty, FrmMain.TimeraceIsAvailable(string.Format("TT{0}.html", syumokudata.KYOGINO)));
										}

										// 生成対象であれば区データを書き加える

										// 組へのリンク用項目
										DataHolderSlot kumiListSlot = dataSlot.FindDataSlot("KUMI_LIST_BLOCK");

										// For a non-combined event, a KUMI_EKIDEN_LIST or
										// KUMI_LIST entry is selected from the page-level
										// KUMI_LIST_BLOCK for each round. Relays fill it with
										// legs, and other events fill it with groups.
										if (syumokudata.SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code)
										{
											// 区は中継競技のみ利用するため中継競技以外では取得しない
											DataHolderSlot sectionSlot = kumiListSlot.Select("KUMI_EKIDEN_LIST", true) as DataHolderSlot;
											FillSectionSlot(sectionSlot, competition, syumokudata, roundData);
										}
										else
										{
											DataHolderSlot groupSlot = kumiListSlot.Select("KUMI_LIST", true) as DataHolderSlot;
											FillGroupSlot(groupSlot, competition, syumokudata, roundData);
										}
										roundslot.CommitStage();
									}
								}
								// The event row is committed after all its rounds, and their group
								// or leg rows, have been committed.
								kyogiListSlot.CommitStage();
							}
						}
					}
					// SelectDispEvent never returns true for page 14, so that page depends only on
					// FillOppositionSlot setting taikou_flg.
					if( i==14 ){
						FillOppositionSlot(dataSlot.FindDataSlot("TAIKOSEN_LIST"), competition);
						if( taikou_flg == true ){
							write_check = true;
						}
					}
					if(  write_check ==true )
					{
						// A page with no content is not written, so a file of that name from an
						// earlier run is not replaced here.
						FrmMain.OutputMHtml(taikou_link, documentFactory.Materialize(dataSlot));
					}
				}
			}
			catch (Exception ex)
			{
				// An exception ends the loop, so later pages are skipped and the flags cover only
				// the pages already processed.
				LogSender.SendTraceLog(TraceType.VisualAssertionRaw, ex);
			}
		}

		/// <summary>
		/// 組のデータスロットを充填します。
		/// </summary>
		/// <param name="groupSlot">処理対象のデータスロット。</param>
		/// <param name="competition">競技会。</param>
		/// <param name="eventDataUnit">競技のデータ行。</param>
		/// <param name="roundDataUnit">ラウンドのデータ行。</param>
		private static void FillGroupSlot(DataHolderSlot groupSlot, Competition competition, SQL_SELf130Unit eventDataUnit, SQL_SELf131Unit roundDataUnit)
		{
			// データベースに問い合わせ。
			GenericCodeGroup groupingStateGroup = GenericCodeMap.GroupOf("GroupingState");
			// Both code groups are looked up once, before the row loop.
			GenericCodeGroup eventStateGroup = GenericCodeMap.GroupOf("EventState");

			// int.MinValue marks a missing sub-event number and is mapped to 0. That 0 is used
			// both in the query and in the result file name.
			int syumokuno = (roundDataUnit.SYUMOKUNO == int.MinValue) ? 0 : roundDataUnit.SYUMOKUNO;
			SQL_SELf133 query_f133 = new SQL_SELf133(new SQL_SELf133Parameters());
			query_f133.Parameters.TAIKAINO = competition.Number;
			query_f133.Parameters.KYOGINO = eventDataUnit.KYOGINO;
			query_f133.Parameters.SUBNO = syumokuno;
			query_f133.Parameters.ROUNDNO = roundDataUnit.ROUNDNO;
			MiteVio.DRADEBEX.CoreGadgets.DataAccess.DataAccessClient.Evaluate(query_f133);

			// One entry is written per group row from SQL_SELf133; no rows leaves the slot
			// untouched.
			foreach (SQL_SELf133Unit seigyoData in query_f133)
			{
				groupSlot["KUMI_KYOGIMEI"] = eventDataUnit.KYOGIMEI;
				groupSlot["KUMI_KYOGIKANA"] = eventDataUnit.KYOGIKANA;
				groupSlot["KUMI_ROUNDMEI"] = new LinkageData(roundDataUnit.ROUNDMEI, string.Empty, string.Format("{0}_{1}", eventDataUnit.KYOGINO, roundDataUnit.ROUNDNO), true);
				groupSlot["KUMI_KUMISUU"] = roundDataUnit.KUMISUU;
				groupSlot["KUMI_TYAKUDORI"] = roundDataUnit.TYAKUDORI;
				groupSlot["KUMI_PLUS"] = roundDataUnit.PLUS;
				groupSlot["KUMI_SYUMOKUMEI"] = eventDataUnit.SYUMOKUMEI;
				groupSlot["KUMI_SYUBETUMEI"] = eventDataUnit.SYUBETUMEI;
				groupSlot["KUMI_SEIBETU"] = GenericCodeMap.GroupOf("Sexes").GetValue(eventDataUnit.SEIBETUNO).Title;
				groupSlot["KUMI_KYOGIBI"] = ToNamedDateArray(roundDataUnit.HIDUKE);
				groupSlot["KUMI_KUMIKAISI"] = ToTimeArray(seigyoData.KAISI);
				groupSlot["KUMI_KUMISYOSYU"] = ToTimeArray(seigyoData.SYOSYU);
				groupSlot["KUMI_ROUNDKAISI"] = ToTimeArray(roundDataUnit.KAISI);
				groupSlot["KUMI_ROUNDSYOSYU"] = ToTimeArray(roundDataUnit.SYOSYU);
				// The group link is enabled only when the round's KUMIWAKEFLG equals the
				// CompletedAll code. For example, KYOGINO 105, sub-event 0, ROUNDNO 2 and KUMINO 3
				// give RS105_0_2_3_0_0.html.
				groupSlot["KUMI_KUMI"] = new LinkageData(seigyoData.KUMINO,
					MakeResultName(eventDataUnit.KYOGINO, syumokuno, roundDataUnit.ROUNDNO, seigyoData.KUMINO),
					string.Empty, roundDataUnit.KUMIWAKEFLG == groupingStateGroup.GetValue("CompletedAll").Code);

				// KUMI_STATUS is written only when the template defines it. The state titled 審議中
				// is shown as blank, and any other state shows its title.
				if (groupSlot.Contains("KUMI_STATUS"))
				{
					if (eventStateGroup.GetValue(seigyoData.KYOGIFLG).Title == "審議中")
					{
						// 「審議中」をブランクに変換
						groupSlot["KUMI_STATUS"] = string.Empty;
					}
					else
					{
						groupSlot["KUMI_STATUS"] = eventStateGroup.GetValue(seigyoData.KYOGIFLG).Title;
					}
				}

				groupSlot.CommitStage();
			}
		}

		/// <summary>
		/// 区のデータスロットを充填します。
		/// </summary>
		/// <param name="sectionSlot">処理対象のデータスロット。</param>
		/// <param name="competition">競技会。</param>
		/// <param name="eventDataUnit">競技のデータ行。</param>
		/// <param name="roundDataUnit">ラウンドのデータ行。</param>
		private static void FillSectionSlot(DataHolderSlot sectionSlot, Competition competition, SQL_SELf130Unit eventDataUnit, SQL_SELf131Unit roundDataUnit)
		{
			// データベースに問い合わせ。
			GenericCodeGroup groupingStateGroup = GenericCodeMap.GroupOf("GroupingState");
			GenericCodeGroup eventStateGroup = GenericCodeMap.GroupOf("EventState");

			// Same int.MinValue-to-0 mapping as in FillGroupSlot.
			int syumokuno = (roundDataUnit.SYUMOKUNO == int.MinValue) ? 0 : roundDataUnit.SYUMOKUNO;
			SQL_SELf142 query_f142 = new SQL_SELf142(new SQL_SELf142Parameters());
			query_f142.Parameters.TAIKAINO = competition.Number;
			query_f142.Parameters.KYOGINO = eventDataUnit.KYOGINO;
			query_f142.Parameters.SUBNO = syumokuno;
			query_f142.Parameters.ROUNDNO = roundDataUnit.ROUNDNO;
			MiteVio.DRADEBEX.CoreGadgets.DataAccess.DataAccessClient.Evaluate(query_f142);

			// The loop is inclusive of KUKANSUU, because index 0 is the overall ("総合") link and
			// 1..KUKANSUU are the legs. For example, KUKANSUU = 3 gives 4 links: 総合, 1区, 2区, 3区.
			// Only the first result row is read; an empty result writes no sections.
			if (query_f142.Items.Length == 0)
			{
				return;
			}
			for (int index = 0; index <= query_f142[0].KUKANSUU; index++)
			{
				sectionSlot["KUMI_KYOGIMEI"] = eventDataUnit.KYOGIMEI;
				sectionSlot["KUMI_KYOGIKANA"] = eventDataUnit.KYOGIKANA;
				sectionSlot["KUMI_ROUNDMEI"] = new LinkageData(roundDataUnit.ROUNDMEI, string.Empty, string.Format("{0}_{1}", eventDataUnit.KYOGINO, roundDataUnit.ROUNDNO), true);
				sectionSlot["KUMI_KUMISUU"] = roundDataUnit.KUMISUU;
				sectionSlot["KUMI_SYUMOKUMEI"] = eventDataUnit.SYUMOKUMEI;
				sectionSlot["KUMI_SYUBETUMEI"] = eventDataUnit.SYUBETUMEI;
				sectionSlot["KUMI_SEIBETU"] = GenericCodeMap.GroupOf("Sexes").GetValue(eventDataUnit.SEIBETUNO).Title;
				sectionSlot["KUMI_KYOGIBI"] = ToNamedDateArray(roundDataUnit.HIDUKE);
				// Start and call times come from the same first row for every entry, so the
				// overall entry and all legs show identical times.
				sectionSlot["KUMI_KUMIKAISI"] = ToTimeArray(query_f142[0].KAISI);
				sectionSlot["KUMI_KUMISYOSYU"] = ToTimeArray(query_f142[0].SYOSYU);
				sectionSlot["KUMI_ROUNDKAISI"] = ToTimeArray(roundDataUnit.KAISI);
				sectionSlot["KUMI_ROUNDSYOSYU"] = ToTimeArray(roundDataUnit.SYOSYU);
				// The leg number goes into the file name as the section part. For example, KYOGINO
				// 105, sub-event 0, ROUNDNO 1, KUMINO 1 and index 2 give RS105_0_1_1_2_0.html;
				// index 0 gives the overall file with section 0.
				sectionSlot["KUMI_KUMI"] = new LinkageData(index == 0 ? "総合" : string.Format("{0}区", index),
					MakeResultName(eventDataUnit.KYOGINO, syumokuno, roundDataUnit.ROUNDNO, query_f142[0].KUMINO, index, 0),
					string.Empty, roundDataUnit.KUMIWAKEFLG == groupingStateGroup.GetValue("CompletedAll").Code);

				// Status handling matches FillGroupSlot: it is written only if the template has
				// KUMI_STATUS, with 審議中 shown as blank.
				if (sectionSlot.Contains("KUMI_STATUS"))
				{
					if (eventStateGroup.GetValue(query_f142[0].KYOGIFLG).Title == "審議中")
					{
						// 「審議中」をブランクに変換
						sectionSlot["KUMI_STATUS"] = string.Empty;
					}
					else
					{
						sectionSlot["KUMI_STATUS"] = eventStateGroup.GetValue(query_f142[0].KYOGIFLG).Title;
					}
				}

				sectionSlot.CommitStage();
			}
		}

		/// <summary>
		/// 対校戦のデータスロットを充填します。
		/// </summary>
		/// <param name="oppositionSlot">処理対象のデータスロット。</param>
		/// <param name="competition">競技会。</param>
		private static void FillOppositionSlot(DataHolderSlot oppositionSlot, Competition competition)
		{
			// データベースに問い合わせ。
			taikou_flg = false;
			// A null slot leaves taikou_flg false, so CreateRoundList does not write page 14.
			if( oppositionSlot != null )
			{
				SQL_SELf141 query_f141 = new SQL_SELf141(new SQL_SELf141Parameters());
				query_f141.Parameters.TAIKAINO = competition.Number;
				MiteVio.DRADEBEX.CoreGadgets.DataAccess.DataAccessClient.Evaluate(query_f141);
				// Each opposition row links to TO{TAIKOSENNO}.html, enabled by
				// FrmMain.OppositionIsAvailable for that file name.
				foreach (SQL_SELf141Unit taikouData in query_f141)
				{
						oppositionSlot["TAIKOSEN_SYUKEIMEI"] = taikouData.SYUKEIMEI;
						oppositionSlot["TAIKOSEN_KYOGIKEKKA"] = new LinkageData(
						string.Format("TO{0}.html", taikouData.TAIKOSENNO), string.Empty, FrmMain.OppositionIsAvailable(
						string.Format("TO{0}.html", taikouData.TAIKOSENNO)));

					oppositionSlot.CommitStage();
				}
				// Any row at all marks page 14 as having content, even if none of its links is
				// available.
				if( query_f141.Items.Length != 0 ){
					taikou_flg = true;
				}
			}
		}
		
		/// <summary>
		/// 日時をキー値配列データに変換します。
		/// </summary>
		/// <param name="source">元の日時値。</param>
		/// <returns>
		/// 年、月、日のキー値を持つ配列。
		/// source をパースできなかった場合は空の配列。
		/// </returns>
		private static KeyValue[] ToNamedDateArray(string source)
		{
			DateTime buffer;
			// The input must be exactly yyyyMMdd, read with the current culture because the
			// provider is null. Null, empty or malformed input returns an empty array instead of
			// throwing.
			if (DateTime.TryParseExact(source, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out buffer))
			{
				return new KeyValue[] {
					new KeyValue("year", buffer.Year),
					new KeyValue("month", buffer.Month),
					new KeyValue("day", buffer.Day)
				};
			}
			return new KeyValue[0];
		}

		/// <summary>
		/// 時刻を時、分配列データに変換します。
		/// </summary>
		/// <param name="source">元の時刻値。</param>
		/// <returns>
		/// 時、分の要素を持つ配列。
		/// source をパースできなかった場合は空の配列。
		/// </returns>
		private static int[] ToTimeArray(string source)
		{
			DateTime buffer;
			// The input must be exactly four digits in HHmm form; for example, "0930" gives {9,
			// 30}. Anything else, including null, returns an empty array.
			if (DateTime.TryParseExact(source, "HHmm", null, System.Globalization.DateTimeStyles.None, out buffer))
			{
				return new int[] { buffer.Hour, buffer.Minute };
			}
			return new int[0];
		}

		/// <summary>
		/// テンプレートで使用される結果表ファイル名を生成します。
		/// </summary>
		/// <param name="eventCode">競技番号。競技の KYOGINO 属性と同値です。</param>
		/// <param name="detailCode">詳細コード。ラウンドの SYUMOKUNO 属性と同値です。</param>
		/// <param name="roundCode">ラウンドコード。競技のラウンドの ROUNDNO 属性と同値です。</param>
		/// <param name="groupNo">組番号。</param>
		/// <param name="sectionNo">区番号。</param>
		/// <param name="passingDivision">計時区分。</param>
		/// <returns>ファイル名。拡張子を含みます。</returns>
		private static string MakeResultName(int eventCode, int detailCode, int roundCode, int groupNo, int sectionNo, int passingDivision)
		{
			// All six parts are joined with underscores under an RS prefix; callers pass 0 for the
			// parts they do not use.
			return string.Format("RS{0}_{1}_{2}_{3}_{4}_{5}.html", eventCode, detailCode, roundCode, groupNo, sectionNo, passingDivision);
		}

		/// <summary>
		/// テンプレートで使用される結果表ファイル名を生成します。
		/// </summary>
		/// <param name="eventCode">競技番号。競技の KYOGINO 属性と同値です。</param>
		/// <param name="detailCode">詳細コード。ラウンドの SYUMOKUNO 属性と同値です。</param>
		/// <param name="roundCode">ラウンドコード。競技のラウンドの ROUNDNO 属性と同値です。</param>
		/// <param name="groupNo">組番号。</param>
		/// <returns>ファイル名。拡張子を含みます。</returns>
		private static string MakeResultName(int eventCode, int detailCode, int roundCode, int groupNo)
		{
			// Group-level file name with the section and timing division fixed at 0; for example,
			// 105, 0, 2 and 3 give RS105_0_2_3_0_0.html.
			return MakeResultName(eventCode, detailCode, roundCode, groupNo, 0, 0);
		}

		/// <summary>
		/// ロードレース系のテンプレートで使用される結果表ファイル名を生成します。
		/// </summary>
		/// <param name="categoryNo">カテゴリNo。</param>
		/// <param name="sectionNo">区No。</param>
		/// <param name="syumokukubun">種目区分。</param>
		/// <returns>ファイル名。拡張子を含みます。</returns>
		private static string MaleRoadSyukeiResultName(int categoryNo, int sectionNo, int syumokukubun)
		{
			// Long relays get RS_LONGRELAY_CATEGORY names. Every other category code, including
			// plain road events, gets RS_ROAD_CATEGORY_{categoryNo}.html whatever the section.
			if (syumokukubun == AthleticEventMap.GetValue("LongRelayRace").Code)
			{
				// Only a positive section number adds a leg suffix (category 4, section 2 gives
				// RS_LONGRELAY_CATEGORY_4_2.html). A section of 0 or less gives the overall file.
				if (0 < sectionNo)
				{
					return string.Format("RS_LONGRELAY_CATEGORY_{0}_{1}.html", categoryNo, sectionNo);
				}
				else
				{
					return string.Format("RS_LONGRELAY_CATEGORY_{0}.html", categoryNo);
				}
			}
			else
			{
				return string.Format("RS_ROAD_CATEGORY_{0}.html", categoryNo);
			}
		}

		/// <summary>
		/// テンプレートに表示される競技情報を判別します。
		/// </summary>
		public static bool SelectDispEvent( int SYUMOKUKUBUN, int SEIBETU, int i )
		{
			// Returns true only when the event's category and sex match page i, and then sets that
			// page's static flag. Flags are never cleared here, so the caller must reset them
			// first, as CreateRoundList does. Codes 1–4 and 12 are track, 5–7 field, 8 combined
			// and 9–11 road, while sex 1, 2 and 3 select the men's, women's or mixed page. Any
			// other code or sex returns false, and no input matches i = 14.
			bool checkDispCompe = false;

			int syumokukubun = SYUMOKUKUBUN;
			switch( syumokukubun )
			{
			   case 1:
				case 2:
				case 3:
				case 4:
				case 12:
				    // トラック
				    if( SEIBETU == 1 && i == 2 ){
								track_m_flg = true;
				        checkDispCompe = true;
				    }else if( SEIBETU == 2 && i == 6 ){
								track_f_flg = true;
				        checkDispCompe = true;
				    }else if( SEIBETU == 3 && i == 10 ){
								track_k_flg = true;
				        checkDispCompe = true;
				    }else{
				        checkDispCompe = false;
				    }
				    break;
				case 5:
				case 6:
				case 7:
				    // フィールド
				    if( SEIBETU == 1 && i == 3 ){
								field_m_flg = true;
				        checkDispCompe = true;
				    }else if( SEIBETU == 2 && i == 7 ){
								field_f_flg = true;
				        checkDispCompe = true;
				    }else if( SEIBETU == 3 && i == 11 ){
								field_k_flg = true;
				        checkDispCompe = true;
				    }else{
				        checkDispCompe = false;
				    }			
				    break;
				case 8:
				    // 混成
				    if( SEIBETU == 1 && i == 4 ){
								combined_m_flg = true;
				        checkDispCompe = true;
				    }else if( SEIBETU == 2 && i == 8 ){
								combined_f_flg = true;
				        checkDispCompe = true;
				    }else if( SEIBETU == 3 && i == 12 ){
								combined_k_flg = true;
				        checkDispCompe = true;
				    }else{
				        checkDispCompe = false;
				    }			
				    break;
				case 9:
				case 10:
				case 11:
				    // ロード（距離打ち込み）
				    if( SEIBETU == 1 && i == 5 ){
								road_m_flg = true;
				        checkDispCompe = true;
				    }else if( SEIBETU == 2 && i == 9 ){
								road_f_flg = true;
				        checkDispCompe = true;
				    }else if( SEIBETU == 3 && i == 13 ){
								road_k_flg = true;
				        checkDispCompe = true;
				    }else{
				        checkDispCompe = false;
				    }
				    break;
				default:
				    // ラインナップ以外は、表示しない
				    checkDispCompe = false;
						break;
			}
			return 	checkDispCompe;
		}
		
		/// <summary>
		/// テンプレートに読込ファイル名を判別します。
		/// </summary>
		public static string GetRoundFilename( int SYUMOKUKUBUN, int SEIBETU )
		{
			// Uses the same category-to-page mapping as SelectDispEvent. Here, though, any sex
			// value other than 1 or 2 maps to the mixed page, and an unlisted category code
			// returns an empty string.
			string roundFilename = String.Empty;
			
			int syumokukubun = SYUMOKUKUBUN;
			switch( syumokukubun )
			{
			   case 1:
				case 2:
				case 3:
				case 4:
				case 12:
				    // トラック
				    if( SEIBETU == 1 ){
	            roundFilename = "index_2";
				    }else if( SEIBETU== 2 ){
	            roundFilename = "index_6";
				    }else{
	            roundFilename = "index_10";
				    }
				    break;
				case 5:
				case 6:
				case 7:
				    // フィールド
				    if( SEIBETU == 1 ){
	            roundFilename = "index_3";
				    }else if( SEIBETU== 2 ){
	            roundFilename = "index_7";
				    }else{
	            roundFilename = "index_11";
				    }
				    break;
				case 8:
				    // 混成
				    if( SEIBETU == 1 ){
	            roundFilename = "index_4";
				    }else if( SEIBETU== 2 ){
	            roundFilename = "index_8";
				    }else{
	            roundFilename = "index_12";
				    }
						break;
				case 9:
				case 10:
				case 11:
				    // ロード（距離打ち込み）
				    if( SEIBETU == 1 ){
	            roundFilename = "index_5";
				    }else if( SEIBETU== 2 ){
	            roundFilename = "index_9";
				    }else{
	            roundFilename = "index_13";
				    }
						break;
			}
			return 	roundFilename;
		}
	}
}
