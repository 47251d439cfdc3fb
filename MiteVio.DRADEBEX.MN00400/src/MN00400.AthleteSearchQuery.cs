/*
 * Picks one of thirty-two database queries based on which of five search inputs are filled in,
 * runs it for the current m_Taikaino, and returns the result wrapped in SQL_SEL020X. The five
 * inputs are inputNumberBegin, inputNumberEnd, inputKyogisyamei, inputSyozokumei and
 * inputNumberPrefix, and each counts only as empty or non-empty. Every one of the thirty-two
 * empty/non-empty combinations matches exactly one if block, so each search makes a single
 * CompetitionManagement.ExecuteSQL_ call. The chosen query's ResultSet is kept in
 * m_saveSearchKyogisyaDataSet, and the raw input texts go into a fresh m_SaveSearchCondition; both
 * fields stay readable by the rest of the class after the call. A non-empty inputSyozokutimei
 * plays no part in choosing the query: it is applied afterwards through GetSearchSyozokutimei, and
 * the returned object then wraps a DataView over table 0 of the stored data set.
 */
using System;
using System.Data;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;

using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.MN00400
{
	public partial class MN00400 : System.Windows.Forms.UserControl , IPage , IHostFunctionClient
	{
		/// <summary>
		/// FILL文の取得を行います。
		/// </summary>
		/// <returns>SQL_SEL020Xを返します。</returns>
		private SQL_SEL020X GetKyogisyaSearchGridViewData()
		{
			// Starts as null. The conditions below cover every empty/non-empty mix of the five
			// inputs without overlap, so exactly one block replaces this value unless a number
			// conversion or a query call throws first.
			SQL_SEL020X aRetVal = null;
			//MN00400で入力された検索条件部の項目を条件指定保存用クラスにセットする
			m_SaveSearchCondition = new SaveSearchCondition();
			// A new SaveSearchCondition replaces the previous one on each call, so it only ever
			// holds the latest search. The texts are stored unparsed and before any conversion, so
			// even a search that later throws in Convert.ToInt32 leaves these values behind in
			// m_SaveSearchCondition.
			m_SaveSearchCondition.NUMBER_BEGIN = inputNumberBegin.Text;
			m_SaveSearchCondition.NUMBER_END = inputNumberEnd.Text;
			m_SaveSearchCondition.KYOGISYAMEI = inputKyogisyamei.Text;
			m_SaveSearchCondition.SYOZOKUMEI = inputSyozokumei.Text;
			m_SaveSearchCondition.NUMBER_PREFIX = inputNumberPrefix.Text;
			// inputSyozokutimei is saved with the others but is not tested in any of the
			// thirty-two conditions below. It only matters in the filtering step at the end of the
			// method.
			m_SaveSearchCondition.SYOZOKUTIMEI = inputSyozokutimei.Text;
			// Every test compares Text with string.Empty exactly, so a field holding only spaces
			// counts as filled and takes the non-empty path. For the two number fields, such text
			// then reaches Convert.ToInt32, which throws FormatException.
			if (inputNumberBegin.Text.Equals(string.Empty) && inputNumberEnd.Text.Equals(string.Empty) &&
				inputKyogisyamei.Text.Equals(string.Empty) && inputSyozokumei.Text.Equals(string.Empty) &&
				inputNumberPrefix.Text.Equals(string.Empty))
			{
				//機能00400−0221で検索に使用するwhere句は無し
                SQL_SEL0221Parameters _0221Para = new SQL_SEL0221Parameters();
                // Every parameter object built in this method gets m_Taikaino as TAIKAINO,
                // whichever branch is chosen. It is the one value all thirty-two queries share.
                _0221Para.TAIKAINO = this.m_Taikaino;
				// With all five inputs empty, TAIKAINO is the only value this query receives.
				SQL_SEL0221 _0221 = CompetitionManagement.ExecuteSQL_SEL0221(_0221Para);
				// Every branch stores its query's ResultSet in m_saveSearchKyogisyaDataSet before
				// wrapping the query object. The inputSyozokutimei step at the end reads table 0
				// of this field, so a branch that skipped this assignment would leave that step
				// reading the previous search's data.
				this.m_saveSearchKyogisyaDataSet = _0221.ResultSet;
                // SQL_SEL020X has a constructor for each query type used here, so callers get one
                // return type whichever of the thirty-two shapes ran.
                aRetVal = new SQL_SEL020X(_0221);
			}
			if (!inputNumberBegin.Text.Equals(string.Empty) && inputNumberEnd.Text.Equals(string.Empty) &&
				inputKyogisyamei.Text.Equals(string.Empty) && inputSyozokumei.Text.Equals(string.Empty) &&
				inputNumberPrefix.Text.Equals(string.Empty))
            {
				//機能00400−020bで検索に使用するwhere句
                SQL_SEL020bParameters _020bPara = new SQL_SEL020bParameters();
                _020bPara.TAIKAINO = this.m_Taikaino;
                // With only the begin number filled, the query gets a single NUMBER2 value instead
                // of a range; for example, begin "15" with end empty sends NUMBER2 = 15.
                // Convert.ToInt32 throws FormatException for text that is not an integer, and
                // OverflowException beyond Int32 range, such as "3000000000". Nothing here catches
                // either exception, so it leaves the method before any query runs.
                _020bPara.NUMBER2 = Convert.ToInt32(this.inputNumberBegin.Text);
                SQL_SEL020b _020b = CompetitionManagement.ExecuteSQL_SEL020b(_020bPara);
                this.m_saveSearchKyogisyaDataSet = _020b.ResultSet;
                aRetVal = new SQL_SEL020X(_020b);
			}
			if (!inputNumberBegin.Text.Equals(string.Empty) && !inputNumberEnd.Text.Equals(string.Empty) &&
				inputKyogisyamei.Text.Equals(string.Empty) && inputSyozokumei.Text.Equals(string.Empty) &&
				inputNumberPrefix.Text.Equals(string.Empty))
			{
				//機能00400−020aで検索に使用するwhere句
                SQL_SEL020aParameters _020aPara = new SQL_SEL020aParameters();
                _020aPara.TAIKAINO = this.m_Taikaino;
                // Both ends are parsed before the order check, so a bad value in either field
                // throws before ExecuteSQL_SEL020a is reached.
                int numberBegin = Convert.ToInt32(this.inputNumberBegin.Text);
                int numberEnd = Convert.ToInt32(this.inputNumberEnd.Text);
                // The bounds are put in ascending order so a reversed range is still sent low to
                // high: begin 30 and end 10 become NUMBER2_1 = 10 and NUMBER2_2 = 30. Equal
                // values, such as 12 and 12, are left as they are and give a one-value range.
                if(numberBegin > numberEnd)
                {
                    int aTemp = numberBegin;
                    numberBegin = numberEnd;
                    numberEnd = aTemp;
                }
                _020aPara.NUMBER2_1 = numberBegin;
                _020aPara.NUMBER2_2 = numberEnd;
                SQL_SEL020a _020a = CompetitionManagement.ExecuteSQL_SEL020a(_020aPara);
                this.m_saveSearchKyogisyaDataSet = _020a.ResultSet;
                aRetVal = new SQL_SEL020X(_020a);
			}
			if (inputNumberBegin.Text.Equals(string.Empty) && !inputNumberEnd.Text.Equals(string.Empty) &&
				inputKyogisyamei.Text.Equals(string.Empty) && inputSyozokumei.Text.Equals(string.Empty) &&
				inputNumberPrefix.Text.Equals(string.Empty))
			{
				//機能00400−020aで検索に使用するwhere句
                SQL_SEL020aParameters _020aPara = new SQL_SEL020aParameters();
                _020aPara.TAIKAINO = this.m_Taikaino;
                // With only the end number filled, the lower bound is fixed at 1, so end "25"
                // becomes NUMBER2_1 = 1 and NUMBER2_2 = 25. No swap is done in this shape, and
                // Convert.ToInt32 accepts a sign, so an end of "0" or "-5" is sent with NUMBER2_2
                // below NUMBER2_1.
                _020aPara.NUMBER2_1 = 1;
                _020aPara.NUMBER2_2 = Convert.ToInt32(this.inputNumberEnd.Text);
                SQL_SEL020a _020a = CompetitionManagement.ExecuteSQL_SEL020a(_020aPara);
                this.m_saveSearchKyogisyaDataSet = _020a.ResultSet;
                aRetVal = new SQL_SEL020X(_020a);
			}
			if (inputNumberBegin.Text.Equals(string.Empty) && inputNumberEnd.Text.Equals(string.Empty) &&
				!inputKyogisyamei.Text.Equals(string.Empty) && inputSyozokumei.Text.Equals(string.Empty) &&
				inputNumberPrefix.Text.Equals(string.Empty))
			{
				//機能00400−020cで検索に使用するwhere句
                SQL_SEL020cParameters _020cPara = new SQL_SEL020cParameters();
                _020cPara.TAIKAINO = this.m_Taikaino;
                // The name text is wrapped in % on both sides, the SQL wildcard for any run of
                // characters, so "ab" becomes "%ab%". The text is concatenated as typed, with no
                // trimming or escaping here.
                _020cPara.KYOGISYAMEI = "%" + inputKyogisyamei.Text + "%";
                // The same pattern also goes into KYOGISYAKANA, so one input value is matched
                // against both the name parameter and the kana parameter.
                _020cPara.KYOGISYAKANA = "%" + inputKyogisyamei.Text + "%";
                SQL_SEL020c _020c = CompetitionManagement.ExecuteSQL_SEL020c(_020cPara);
                this.m_saveSearchKyogisyaDataSet = _020c.ResultSet;
                aRetVal = new SQL_SEL020X(_020c);
			}
			if (inputNumberBegin.Text.Equals(string.Empty) && inputNumberEnd.Text.Equals(string.Empty) &&
				inputKyogisyamei.Text.Equals(string.Empty) && !inputSyozokumei.Text.Equals(string.Empty) &&
				inputNumberPrefix.Text.Equals(string.Empty))
			{
				//機能00400−020dで検索に使用するwhere句
                SQL_SEL020dParameters _020dPara = new SQL_SEL020dParameters();
                _020dPara.TAIKAINO = this.m_Taikaino;
                // The inputSyozokumei text gets the same %...% wrapping as the name search. One
                // pattern fills both SYOZOKUMEI and SYOZOKUKANA, for example "xy" becomes "%xy%"
                // in each.
                _020dPara.SYOZOKUMEI = "%" + inputSyozokumei.Text + "%";
                _020dPara.SYOZOKUKANA = "%" + inputSyozokumei.Text + "%";
                SQL_SEL020d _020d = CompetitionManagement.ExecuteSQL_SEL020d(_020dPara);
                this.m_saveSearchKyogisyaDataSet = _020d.ResultSet;
                aRetVal = new SQL_SEL020X(_020d);
			}
			if (!inputNumberBegin.Text.Equals(string.Empty) && inputNumberEnd.Text.Equals(string.Empty) &&
				!inputKyogisyamei.Text.Equals(string.Empty) && inputSyozokumei.Text.Equals(string.Empty) &&
				inputNumberPrefix.Text.Equals(string.Empty))
			{
				//機能00400−0222で検索に使用するwhere句
                SQL_SEL0222Parameters _0222Para = new SQL_SEL0222Parameters();
                _0222Para.TAIKAINO = this.m_Taikaino;
                // Begin number plus name: the begin value is again a single NUMBER2, now alongside
                // the two KYOGISYA patterns, and this shape goes to the 0222 query rather than to
                // 020b or 020c.
                _0222Para.NUMBER2 = Convert.ToInt32(this.inputNumberBegin.Text);
                _0222Para.KYOGISYAMEI = "%" + inputKyogisyamei.Text + "%";
                _0222Para.KYOGISYAKANA = "%" + inputKyogisyamei.Text + "%";
                SQL_SEL0222 _0222 = CompetitionManagement.ExecuteSQL_SEL0222(_0222Para);
                this.m_saveSearchKyogisyaDataSet = _0222.ResultSet;
                aRetVal = new SQL_SEL020X(_0222);
			}
			if (!inputNumberBegin.Text.Equals(string.Empty) && !inputNumberEnd.Text.Equals(string.Empty) &&
				!inputKyogisyamei.Text.Equals(string.Empty) && inputSyozokumei.Text.Equals(string.Empty) &&
				inputNumberPrefix.Text.Equals(string.Empty))
			{
				//機能00400−020eで検索に使用するwhere句
                SQL_SEL020eParameters _020ePara = new SQL_SEL020eParameters();
                _020ePara.TAIKAINO = this.m_Taikaino;
                // With begin, end and name all filled, the range is parsed and put in order
                // exactly as in the number-only case before the name patterns are added; for
                // example, begin 50 and end 20 become 20 to 50.
                int numberBegin = Convert.ToInt32(this.inputNumberBegin.Text);
                int numberEnd = Convert.ToInt32(this.inputNumberEnd.Text);
                if(numberBegin > numberEnd)
                {
                    int aTemp = numberBegin;
                    numberBegin = numberEnd;
                    numberEnd = aTemp;
                }
                _020ePara.NUMBER2_1 = numberBegin;
                _020ePara.NUMBER2_2 = numberEnd;
                _020ePara.KYOGISYAMEI = "%" + inputKyogisyamei.Text + "%";
                _020ePara.KYOGISYAKANA = "%" + inputKyogisyamei.Text + "%";
                SQL_SEL020e _020e = CompetitionManagement.ExecuteSQL_SEL020e(_020ePara);
                this.m_saveSearchKyogisyaDataSet = _020e.ResultSet;
                aRetVal = new SQL_SEL020X(_020e);
			}
			if (inputNumberBegin.Text.Equals(string.Empty) && !inputNumberEnd.Text.Equals(string.Empty) &&
				!inputKyogisyamei.Text.Equals(string.Empty) && inputSyozokumei.Text.Equals(string.Empty) &&
				inputNumberPrefix.Text.Equals(string.Empty))
			{
				//機能00400−020eで検索に使用するwhere句
                SQL_SEL020eParameters _020ePara = new SQL_SEL020eParameters();
                _020ePara.TAIKAINO = this.m_Taikaino;
                // End without begin reuses the 020e query with 1 as the lower bound, the same rule
                // as the number-only case. For example, end 40 with a name gives the range 1 to 40
                // plus the name patterns.
                _020ePara.NUMBER2_1 = 1;
                _020ePara.NUMBER2_2 = Convert.ToInt32(this.inputNumberEnd.Text);
                _020ePara.KYOGISYAMEI = "%" + inputKyogisyamei.Text + "%";
                _020ePara.KYOGISYAKANA = "%" + inputKyogisyamei.Text + "%";
                SQL_SEL020e _020e = CompetitionManagement.ExecuteSQL_SEL020e(_020ePara);
                this.m_saveSearchKyogisyaDataSet = _020e.ResultSet;
                aRetVal = new SQL_SEL020X(_020e);
			}
			if (!inputNumberBegin.Text.Equals(string.Empty) && inputNumberEnd.Text.Equals(string.Empty) &&
				inputKyogisyamei.Text.Equals(string.Empty) && !inputSyozokumei.Text.Equals(string.Empty) &&
				inputNumberPrefix.Text.Equals(string.Empty))
			{
				//機能00400−0223で検索に使用するwhere句
                SQL_SEL0223Parameters _0223Para = new SQL_SEL0223Parameters();
                _0223Para.TAIKAINO = this.m_Taikaino;
                // Begin number with inputSyozokumei: a single NUMBER2 goes in with the two SYOZOKU
                // patterns, and this shape goes to the 0223 query.
                _0223Para.NUMBER2 = Convert.ToInt32(this.inputNumberBegin.Text);
                _0223Para.SYOZOKUMEI = "%" + inputSyozokumei.Text + "%";
                _0223Para.SYOZOKUKANA = "%" + inputSyozokumei.Text + "%";
                SQL_SEL0223 _0223 = CompetitionManagement.ExecuteSQL_SEL0223(_0223Para);
                this.m_saveSearchKyogisyaDataSet = _0223.ResultSet;
                aRetVal = new SQL_SEL020X(_0223);
			}
			if (!inputNumberBegin.Text.Equals(string.Empty) && !inputNumberEnd.Text.Equals(string.Empty) &&
				inputKyogisyamei.Text.Equals(string.Empty) && !inputSyozokumei.Text.Equals(string.Empty) &&
				inputNumberPrefix.Text.Equals(string.Empty))
			{
				//機能00400−020fで検索に使用するwhere句
                SQL_SEL020fParameters _020fPara = new SQL_SEL020fParameters();
                _020fPara.TAIKAINO = this.m_Taikaino;
                // Range plus inputSyozokumei: both ends are parsed first, then ordered, so begin 8
                // and end 3 are sent as NUMBER2_1 = 3 and NUMBER2_2 = 8.
                int numberBegin = Convert.ToInt32(this.inputNumberBegin.Text);
                int numberEnd = Convert.ToInt32(this.inputNumberEnd.Text);
                if(numberBegin > numberEnd)
                {
                    int aTemp = numberBegin;
                    numberBegin = numberEnd;
                    numberEnd = aTemp;
                }
                _020fPara.NUMBER2_1 = numberBegin;
                _020fPara.NUMBER2_2 = numberEnd;
                _020fPara.SYOZOKUMEI = "%" + inputSyozokumei.Text + "%";
                _020fPara.SYOZOKUKANA = "%" + inputSyozokumei.Text + "%";
                SQL_SEL020f _020f = CompetitionManagement.ExecuteSQL_SEL020f(_020fPara);
                this.m_saveSearchKyogisyaDataSet = _020f.ResultSet;
                aRetVal = new SQL_SEL020X(_020f);
			}
			if (inputNumberBegin.Text.Equals(string.Empty) && !inputNumberEnd.Text.Equals(string.Empty) &&
				inputKyogisyamei.Text.Equals(string.Empty) && !inputSyozokumei.Text.Equals(string.Empty) &&
				inputNumberPrefix.Text.Equals(string.Empty))
			{
				//機能00400−020fで検索に使用するwhere句
                SQL_SEL020fParameters _020fPara = new SQL_SEL020fParameters();
                _020fPara.TAIKAINO = this.m_Taikaino;
                // When begin is empty, the lower bound is 1 again. This shape shares the 020f
                // query with the full-range case above, differing only in how NUMBER2_1 is filled.
                _020fPara.NUMBER2_1 = 1;
                _020fPara.NUMBER2_2 = Convert.ToInt32(this.inputNumberEnd.Text);
                _020fPara.SYOZOKUMEI = "%" + inputSyozokumei.Text + "%";
                _020fPara.SYOZOKUKANA = "%" + inputSyozokumei.Text + "%";
                SQL_SEL020f _020f = CompetitionManagement.ExecuteSQL_SEL020f(_020fPara);
                this.m_saveSearchKyogisyaDataSet = _020f.ResultSet;
                aRetVal = new SQL_SEL020X(_020f);
			}
			if (!inputNumberBegin.Text.Equals(string.Empty) && inputNumberEnd.Text.Equals(string.Empty) &&
				!inputKyogisyamei.Text.Equals(string.Empty) && !inputSyozokumei.Text.Equals(string.Empty) &&
				inputNumberPrefix.Text.Equals(string.Empty))
			{
				//機能00400−0224で検索に使用するwhere句
                SQL_SEL0224Parameters _0224Para = new SQL_SEL0224Parameters();
                _0224Para.TAIKAINO = this.m_Taikaino;
                // Begin number with both text searches: the 0224 query receives NUMBER2 and all
                // four patterns, each built from its own input with %...% around it.
                _0224Para.NUMBER2 = Convert.ToInt32(this.inputNumberBegin.Text);
                _0224Para.SYOZOKUMEI = "%" + inputSyozokumei.Text + "%";
                _0224Para.SYOZOKUKANA = "%" + inputSyozokumei.Text + "%";
                _0224Para.KYOGISYAMEI = "%" + inputKyogisyamei.Text + "%";
                _0224Para.KYOGISYAKANA = "%" + inputKyogisyamei.Text + "%";
                SQL_SEL0224 _0224 = CompetitionManagement.ExecuteSQL_SEL0224(_0224Para);
                this.m_saveSearchKyogisyaDataSet = _0224.ResultSet;
                aRetVal = new SQL_SEL020X(_0224);
			}
			if (!inputNumberBegin.Text.Equals(string.Empty) && !inputNumberEnd.Text.Equals(string.Empty) &&
				!inputKyogisyamei.Text.Equals(string.Empty) && !inputSyozokumei.Text.Equals(string.Empty) &&
				inputNumberPrefix.Text.Equals(string.Empty))
			{
				//機能00400−0210で検索に使用するwhere句
                SQL_SEL0210Parameters _0210Para = new SQL_SEL0210Parameters();
                _0210Para.TAIKAINO = this.m_Taikaino;
                // Begin, end, name and inputSyozokumei all filled. The range is ordered before
                // being sent, so a reversed range such as 90 and 60 still arrives at 0210 as 60 to
                // 90.
                int numberBegin = Convert.ToInt32(this.inputNumberBegin.Text);
                int numberEnd = Convert.ToInt32(this.inputNumberEnd.Text);
                if(numberBegin > numberEnd)
                {
                    int aTemp = numberBegin;
                    numberBegin = numberEnd;
                    numberEnd = aTemp;
                }
                _0210Para.NUMBER2_1 = numberBegin;
                _0210Para.NUMBER2_2 = numberEnd;
                _0210Para.KYOGISYAMEI = "%" + inputKyogisyamei.Text + "%";
                _0210Para.KYOGISYAKANA = "%" + inputKyogisyamei.Text + "%";
                _0210Para.SYOZOKUMEI = "%" + inputSyozokumei.Text + "%";
                _0210Para.SYOZOKUKANA = "%" + inputSyozokumei.Text + "%";
                SQL_SEL0210 _0210 = CompetitionManagement.ExecuteSQL_SEL0210(_0210Para);
                this.m_saveSearchKyogisyaDataSet = _0210.ResultSet;
                aRetVal = new SQL_SEL020X(_0210);
			}
			if (inputNumberBegin.Text.Equals(string.Empty) && !inputNumberEnd.Text.Equals(string.Empty) &&
				!inputKyogisyamei.Text.Equals(string.Empty) && !inputSyozokumei.Text.Equals(string.Empty) &&
				inputNumberPrefix.Text.Equals(string.Empty))
			{
				//機能00400−0210で検索に使用するwhere句
                SQL_SEL0210Parameters _0210Para = new SQL_SEL0210Parameters();
                _0210Para.TAIKAINO = this.m_Taikaino;
                // Same 0210 query as the previous block, with 1 standing in for the empty begin
                // field; end 30 gives 1 to 30.
                _0210Para.NUMBER2_1 = 1;
                _0210Para.NUMBER2_2 = Convert.ToInt32(this.inputNumberEnd.Text);
                _0210Para.KYOGISYAMEI = "%" + inputKyogisyamei.Text + "%";
                _0210Para.KYOGISYAKANA = "%" + inputKyogisyamei.Text + "%";
                _0210Para.SYOZOKUMEI = "%" + inputSyozokumei.Text + "%";
                _0210Para.SYOZOKUKANA = "%" + inputSyozokumei.Text + "%";
                SQL_SEL0210 _0210 = CompetitionManagement.ExecuteSQL_SEL0210(_0210Para);
                this.m_saveSearchKyogisyaDataSet = _0210.ResultSet;
                aRetVal = new SQL_SEL020X(_0210);
			}
			if (inputNumberBegin.Text.Equals(string.Empty) && inputNumberEnd.Text.Equals(string.Empty) &&
				!inputKyogisyamei.Text.Equals(string.Empty) && !inputSyozokumei.Text.Equals(string.Empty) &&
				inputNumberPrefix.Text.Equals(string.Empty))
			{
				//機能00400−0211で検索に使用するwhere句
                SQL_SEL0211Parameters _0211Para = new SQL_SEL0211Parameters();
                _0211Para.TAIKAINO = this.m_Taikaino;
                // Both text searches and no numbers: 0211 gets the four patterns and TAIKAINO
                // only, so neither number field can throw here.
                _0211Para.KYOGISYAMEI = "%" + inputKyogisyamei.Text + "%";
                _0211Para.KYOGISYAKANA = "%" + inputKyogisyamei.Text + "%";
                _0211Para.SYOZOKUMEI = "%" + inputSyozokumei.Text + "%";
                _0211Para.SYOZOKUKANA = "%" + inputSyozokumei.Text + "%";
                SQL_SEL0211 _0211 = CompetitionManagement.ExecuteSQL_SEL0211(_0211Para);
                this.m_saveSearchKyogisyaDataSet = _0211.ResultSet;
                aRetVal = new SQL_SEL020X(_0211);
			}
			//検索条件に行政区域名が指定されている場合
			//行政区域略称の指定は行政区域名と共存するので例外条件を排除している
			if( inputNumberBegin.Text.Equals(string.Empty) && inputNumberEnd.Text.Equals(string.Empty) &&
                inputKyogisyamei.Text.Equals(string.Empty) && inputSyozokumei.Text.Equals(string.Empty) &&
                !inputNumberPrefix.Text.Equals(string.Empty))
			{
				//機能00400-0239で検索に使用するwhere句
                SQL_SEL0239Parameters _0239Para = new SQL_SEL0239Parameters();
                _0239Para.TAIKAINO = this.m_Taikaino;
                // The prefix text is passed as NUMBER1 unparsed, as a string. Unlike the two
                // number fields, it never goes through Convert, so any characters typed into
                // inputNumberPrefix reach the query as they are.
                _0239Para.NUMBER1 = this.inputNumberPrefix.Text;
                SQL_SEL0239 _0239 = CompetitionManagement.ExecuteSQL_SEL0239(_0239Para);
                this.m_saveSearchKyogisyaDataSet = _0239.ResultSet;
                aRetVal = new SQL_SEL020X(_0239);
			}
			//検索条件に行政区域名と選手番号の先頭に開始が指定されている場合
			//行政区域略称の指定は行政区域名と共存するので例外条件を排除している
			if( !inputNumberBegin.Text.Equals(string.Empty) && inputNumberEnd.Text.Equals(string.Empty) &&
                inputKyogisyamei.Text.Equals(string.Empty) && inputSyozokumei.Text.Equals(string.Empty) &&
                !inputNumberPrefix.Text.Equals(string.Empty))
			{
				//機能コード00400-023a
				//取得件数：0件以上
                SQL_SEL023aParameters _023aPara = new SQL_SEL023aParameters();
                _023aPara.TAIKAINO = this.m_Taikaino;
                // Begin number and prefix together: NUMBER2 is the parsed int from
                // inputNumberBegin, and NUMBER1 is the raw inputNumberPrefix text. This shape goes
                // to 023a.
                _023aPara.NUMBER2 = Convert.ToInt32(this.inputNumberBegin.Text);
                _023aPara.NUMBER1 = this.inputNumberPrefix.Text;
                SQL_SEL023a _023a = CompetitionManagement.ExecuteSQL_SEL023a(_023aPara);
                this.m_saveSearchKyogisyaDataSet = _023a.ResultSet;
                aRetVal = new SQL_SEL020X(_023a);
			}
			//検索条件に行政区域名と選手番号の先頭番号が指定されている場合
			//行政区域略称の指定は行政区域名と共存するので例外条件を排除している
			if( !inputNumberBegin.Text.Equals(string.Empty) && !inputNumberEnd.Text.Equals(string.Empty) &&
                inputKyogisyamei.Text.Equals(string.Empty) && inputSyozokumei.Text.Equals(string.Empty) &&
                !inputNumberPrefix.Text.Equals(string.Empty))
			{
				//機能コード00400-023b
				//取得件数：0件以上
                SQL_SEL023bParameters _023bPara = new SQL_SEL023bParameters();
                _023bPara.TAIKAINO = this.m_Taikaino;
                _023bPara.NUMBER1 = this.inputNumberPrefix.Text;
                int numberBegin = Convert.ToInt32(this.inputNumberBegin.Text);
                int numberEnd = Convert.ToInt32(this.inputNumberEnd.Text);
                // The same swap as in the other range branches: begin 70 and end 40 with a prefix
                // reach 023b as 40 to 70.
                if(numberBegin > numberEnd)
                {
                    int aTemp = numberBegin;
                    numberBegin = numberEnd;
                    numberEnd = aTemp;
                }
                _023bPara.NUMBER2_1 = numberBegin;
                _023bPara.NUMBER2_2 = numberEnd;
                SQL_SEL023b _023b = CompetitionManagement.ExecuteSQL_SEL023b(_023bPara);
                this.m_saveSearchKyogisyaDataSet = _023b.ResultSet;
                aRetVal = new SQL_SEL020X(_023b);
			}
			//検索条件に行政区域名と付加番号が指定されている場合
			//行政区域略称の指定は行政区域名と共存するので例外条件を排除している
			if( inputNumberBegin.Text.Equals(string.Empty) && !inputNumberEnd.Text.Equals(string.Empty) &&
				inputKyogisyamei.Text.Equals(string.Empty) && inputSyozokumei.Text.Equals(string.Empty) &&
                !inputNumberPrefix.Text.Equals(string.Empty))
			{
				//機能コード00400-023b
				//取得件数：0件以上
                SQL_SEL023bParameters _023bPara = new SQL_SEL023bParameters();
                _023bPara.TAIKAINO = this.m_Taikaino;
                // End and prefix without begin share the 023b query with the range case, using 1
                // as NUMBER2_1; for example, end 12 gives 1 to 12.
                _023bPara.NUMBER2_1 = 1;
                _023bPara.NUMBER2_2 = Convert.ToInt32(this.inputNumberEnd.Text);
                _023bPara.NUMBER1 = this.inputNumberPrefix.Text;
                SQL_SEL023b _023b = CompetitionManagement.ExecuteSQL_SEL023b(_023bPara);
                this.m_saveSearchKyogisyaDataSet = _023b.ResultSet;
                aRetVal = new SQL_SEL020X(_023b);
			}
			//検索条件に行政区域名と選手名が指定されている場合
			//行政区域略称の指定は行政区域名と共存するので例外条件を排除している
			if( inputNumberBegin.Text.Equals(string.Empty) && inputNumberEnd.Text.Equals(string.Empty) &&
				!inputKyogisyamei.Text.Equals(string.Empty) && inputSyozokumei.Text.Equals(string.Empty) &&
                !inputNumberPrefix.Text.Equals(string.Empty))
			{
				//機能コード00400-023c
				//取得件数：0件以上
                SQL_SEL023cParameters _023cPara = new SQL_SEL023cParameters();
                _023cPara.TAIKAINO = this.m_Taikaino;
                // Name with prefix: 023c receives the two KYOGISYA patterns and NUMBER1, with no
                // number parameters, so no conversion can throw in this shape.
                _023cPara.KYOGISYAMEI = "%" + inputKyogisyamei.Text + "%";
                _023cPara.KYOGISYAKANA = "%" + inputKyogisyamei.Text + "%";
                _023cPara.NUMBER1 = this.inputNumberPrefix.Text;
                SQL_SEL023c _023c = CompetitionManagement.ExecuteSQL_SEL023c(_023cPara);
                this.m_saveSearchKyogisyaDataSet = _023c.ResultSet;
                aRetVal = new SQL_SEL020X(_023c);
			}
			//検索条件に行政区域名と所属名が指定されている場合
			//行政区域略称の指定は行政区域名と共存するので例外条件を排除している
			if( inputNumberBegin.Text.Equals(string.Empty) && inputNumberEnd.Text.Equals(string.Empty) &&
				inputKyogisyamei.Text.Equals(string.Empty) && !inputSyozokumei.Text.Equals(string.Empty) &&
                !inputNumberPrefix.Text.Equals(string.Empty))
			{
				//機能コード00400-023d
				//取得件数：0件以上
                SQL_SEL023dParameters _023dPara = new SQL_SEL023dParameters();
                _023dPara.TAIKAINO = this.m_Taikaino;
                // inputSyozokumei with prefix: 023d receives the two SYOZOKU patterns and NUMBER1.
                _023dPara.SYOZOKUMEI = "%" + inputSyozokumei.Text + "%";
                _023dPara.SYOZOKUKANA = "%" + inputSyozokumei.Text + "%";
                _023dPara.NUMBER1 = this.inputNumberPrefix.Text;
                SQL_SEL023d _023d = CompetitionManagement.ExecuteSQL_SEL023d(_023dPara);
                this.m_saveSearchKyogisyaDataSet = _023d.ResultSet;
                aRetVal = new SQL_SEL020X(_023d);
			}
			//検索条件に行政区域名と選手番号の先頭番号と選手名が指定されている場合
			//行政区域略称の指定は行政区域名と共存するので例外条件を排除している
			if( !inputNumberBegin.Text.Equals(string.Empty) && inputNumberEnd.Text.Equals(string.Empty) &&
				!inputKyogisyamei.Text.Equals(string.Empty) && inputSyozokumei.Text.Equals(string.Empty) &&
                !inputNumberPrefix.Text.Equals(string.Empty))
			{
				//機能コード00400-023f
				//取得件数：0件以上
                SQL_SEL023fParameters _023fPara = new SQL_SEL023fParameters();
                _023fPara.TAIKAINO = this.m_Taikaino;
                // Begin, name and prefix: a single NUMBER2 from the begin field joins the KYOGISYA
                // patterns and NUMBER1 in the 023f query.
                _023fPara.NUMBER2 = Convert.ToInt32(this.inputNumberBegin.Text);
                _023fPara.KYOGISYAMEI = "%" + inputKyogisyamei.Text + "%";
                _023fPara.KYOGISYAKANA = "%" + inputKyogisyamei.Text + "%";
                _023fPara.NUMBER1 = this.inputNumberPrefix.Text;
                SQL_SEL023f _023f = CompetitionManagement.ExecuteSQL_SEL023f(_023fPara);
                this.m_saveSearchKyogisyaDataSet = _023f.ResultSet;
                aRetVal = new SQL_SEL020X(_023f);
			}
			//検索条件に行政区域名と選手番号の範囲と選手名が指定されている場合
			if( !inputNumberBegin.Text.Equals(string.Empty) && !inputNumberEnd.Text.Equals(string.Empty) &&
				!inputKyogisyamei.Text.Equals(string.Empty) && inputSyozokumei.Text.Equals(string.Empty) &&
                !inputNumberPrefix.Text.Equals(string.Empty))
			{
				//機能コード00400-0242
				//取得件数：0件以上
                SQL_SEL0242Parameters _0242Para = new SQL_SEL0242Parameters();
                _0242Para.TAIKAINO = this.m_Taikaino;
                // Range with name and prefix goes to 0242. The ends are parsed and ordered before
                // the name patterns and prefix are set.
                int numberBegin = Convert.ToInt32(this.inputNumberBegin.Text);
                int numberEnd = Convert.ToInt32(this.inputNumberEnd.Text);
                if(numberBegin > numberEnd)
                {
                    int aTemp = numberBegin;
                    numberBegin = numberEnd;
                    numberEnd = aTemp;
                }
                _0242Para.NUMBER2_1 = numberBegin;
                _0242Para.NUMBER2_2 = numberEnd;
                _0242Para.KYOGISYAMEI = "%" + inputKyogisyamei.Text + "%";
                _0242Para.KYOGISYAKANA = "%" + inputKyogisyamei.Text + "%";
                _0242Para.NUMBER1 = this.inputNumberPrefix.Text;
                SQL_SEL0242 _0242 = CompetitionManagement.ExecuteSQL_SEL0242(_0242Para);
                this.m_saveSearchKyogisyaDataSet = _0242.ResultSet;
                aRetVal = new SQL_SEL020X(_0242);
			}
			//検索条件に行政区域名と付加番号と選手名が指定されている場合
			if( inputNumberBegin.Text.Equals(string.Empty) && !inputNumberEnd.Text.Equals(string.Empty) &&
				!inputKyogisyamei.Text.Equals(string.Empty) && inputSyozokumei.Text.Equals(string.Empty) &&
                !inputNumberPrefix.Text.Equals(string.Empty))
			{
				//機能コード00400-0242
				//取得件数：0件以上
                SQL_SEL0242Parameters _0242Para = new SQL_SEL0242Parameters();
                _0242Para.TAIKAINO = this.m_Taikaino;
                // End, name and prefix: 0242 again, with 1 as the lower bound, so end 9 gives 1 to
                // 9 alongside the name patterns and prefix.
                _0242Para.NUMBER2_1 = 1;
                _0242Para.NUMBER2_2 = Convert.ToInt32(this.inputNumberEnd.Text);
                _0242Para.KYOGISYAMEI = "%" + inputKyogisyamei.Text + "%";
                _0242Para.KYOGISYAKANA = "%" + inputKyogisyamei.Text + "%";
                _0242Para.NUMBER1 = this.inputNumberPrefix.Text;
                SQL_SEL0242 _0242 = CompetitionManagement.ExecuteSQL_SEL0242(_0242Para);
                this.m_saveSearchKyogisyaDataSet = _0242.ResultSet;
                aRetVal = new SQL_SEL020X(_0242);
			}
			//検索条件に行政区域名と選手番号の先頭番号と所属名が指定されている場合
			//行政区域略称の指定は行政区域名と共存するので例外条件を排除している
			if( !inputNumberBegin.Text.Equals(string.Empty) && inputNumberEnd.Text.Equals(string.Empty) &&
				inputKyogisyamei.Text.Equals(string.Empty) && !inputSyozokumei.Text.Equals(string.Empty) &&
                !inputNumberPrefix.Text.Equals(string.Empty))
			{
				//機能コード00400-0240
				//取得件数：0件以上
                SQL_SEL0240Parameters _0240Para = new SQL_SEL0240Parameters();
                _0240Para.TAIKAINO = this.m_Taikaino;
                // Begin, inputSyozokumei and prefix go to 0240: a single NUMBER2, the two SYOZOKU
                // patterns and NUMBER1.
                _0240Para.NUMBER2 = Convert.ToInt32(this.inputNumberBegin.Text);
                _0240Para.SYOZOKUMEI = "%" + inputSyozokumei.Text + "%";
                _0240Para.SYOZOKUKANA = "%" + inputSyozokumei.Text + "%";
                _0240Para.NUMBER1 = this.inputNumberPrefix.Text;
                SQL_SEL0240 _0240 = CompetitionManagement.ExecuteSQL_SEL0240(_0240Para);
                this.m_saveSearchKyogisyaDataSet = _0240.ResultSet;
                aRetVal = new SQL_SEL020X(_0240);
			}
			//検索条件に行政区域名と選手番号の先頭番号と所属名が指定されている場合
			if( !inputNumberBegin.Text.Equals(string.Empty) && !inputNumberEnd.Text.Equals(string.Empty) &&
				inputKyogisyamei.Text.Equals(string.Empty) && !inputSyozokumei.Text.Equals(string.Empty) &&
				!inputNumberPrefix.Text.Equals(string.Empty))
			{
				//機能コード00400-0243
				//取得件数：0件以上
                SQL_SEL0243Parameters _0243Para = new SQL_SEL0243Parameters();
                _0243Para.TAIKAINO = this.m_Taikaino;
                // Range with inputSyozokumei and prefix goes to 0243, ordered the same way, so
                // begin 5 and end 2 are sent as 2 to 5.
                int numberBegin = Convert.ToInt32(this.inputNumberBegin.Text);
                int numberEnd = Convert.ToInt32(this.inputNumberEnd.Text);
                if(numberBegin > numberEnd)
                {
                    int aTemp = numberBegin;
                    numberBegin = numberEnd;
                    numberEnd = aTemp;
                }
                _0243Para.NUMBER2_1 = numberBegin;
                _0243Para.NUMBER2_2 = numberEnd;
                _0243Para.SYOZOKUMEI = "%" + inputSyozokumei.Text + "%";
                _0243Para.SYOZOKUKANA = "%" + inputSyozokumei.Text + "%";
                _0243Para.NUMBER1 = this.inputNumberPrefix.Text;
                SQL_SEL0243 _0243 = CompetitionManagement.ExecuteSQL_SEL0243(_0243Para);
                this.m_saveSearchKyogisyaDataSet = _0243.ResultSet;
                aRetVal = new SQL_SEL020X(_0243);
			}
			//検索条件に行政区域名と付加番号と所属名が指定されている場合
			//行政区域略称の指定は行政区域名と共存するので例外条件を排除している
			if( inputNumberBegin.Text.Equals(string.Empty) && !inputNumberEnd.Text.Equals(string.Empty) &&
				inputKyogisyamei.Text.Equals(string.Empty) && !inputSyozokumei.Text.Equals(string.Empty) &&
                !inputNumberPrefix.Text.Equals(string.Empty))
			{
				//機能コード00400-0243
				//取得件数：0件以上
                SQL_SEL0243Parameters _0243Para = new SQL_SEL0243Parameters();
                _0243Para.TAIKAINO = this.m_Taikaino;
                // End, inputSyozokumei and prefix: 0243 again, with 1 filling NUMBER2_1 because
                // the begin field is empty.
                _0243Para.NUMBER2_1 = 1;
                _0243Para.NUMBER2_2 = Convert.ToInt32(this.inputNumberEnd.Text);
                _0243Para.SYOZOKUMEI = "%" + inputSyozokumei.Text + "%";
                _0243Para.SYOZOKUKANA = "%" + inputSyozokumei.Text + "%";
                _0243Para.NUMBER1 = this.inputNumberPrefix.Text;
                SQL_SEL0243 _0243 = CompetitionManagement.ExecuteSQL_SEL0243(_0243Para);
                this.m_saveSearchKyogisyaDataSet = _0243.ResultSet;
                aRetVal = new SQL_SEL020X(_0243);
			}
			//検索条件に行政区域名と選手番号の先頭番号と選手名と所属名が指定されている場合
			//行政区域略称の指定は行政区域名と共存するので例外条件を排除している
			if( !inputNumberBegin.Text.Equals(string.Empty) && inputNumberEnd.Text.Equals(string.Empty) &&
				!inputKyogisyamei.Text.Equals(string.Empty) && !inputSyozokumei.Text.Equals(string.Empty) &&
                !inputNumberPrefix.Text.Equals(string.Empty))
			{
				//機能コード00400-0241
				//取得件数：0件以上
                SQL_SEL0241Parameters _0241Para = new SQL_SEL0241Parameters();
                _0241Para.TAIKAINO = this.m_Taikaino;
                // Begin with both text searches and prefix goes to 0241: a single NUMBER2, four
                // patterns and NUMBER1.
                _0241Para.NUMBER2 = Convert.ToInt32(this.inputNumberBegin.Text);
                _0241Para.SYOZOKUMEI = "%" + inputSyozokumei.Text + "%";
                _0241Para.SYOZOKUKANA = "%" + inputSyozokumei.Text + "%";
                _0241Para.KYOGISYAMEI = "%" + inputKyogisyamei.Text + "%";
                _0241Para.KYOGISYAKANA = "%" + inputKyogisyamei.Text + "%";
                _0241Para.NUMBER1 = this.inputNumberPrefix.Text;
                SQL_SEL0241 _0241 = CompetitionManagement.ExecuteSQL_SEL0241(_0241Para);
                this.m_saveSearchKyogisyaDataSet = _0241.ResultSet;
                aRetVal = new SQL_SEL020X(_0241);
			}
			//検索条件に行政区域名と選手番号の先頭番号と選手名と所属名が指定されている場合
			//行政区域略称の指定は行政区域名と共存するので例外条件を排除している
			if( !inputNumberBegin.Text.Equals(string.Empty) && !inputNumberEnd.Text.Equals(string.Empty) &&
				!inputKyogisyamei.Text.Equals(string.Empty) && !inputSyozokumei.Text.Equals(string.Empty) &&
                !inputNumberPrefix.Text.Equals(string.Empty))
			{
				//機能コード00400-0244
				//取得件数：0件以上
                SQL_SEL0244Parameters _0244Para = new SQL_SEL0244Parameters();
                _0244Para.TAIKAINO = this.m_Taikaino;
                // All five inputs filled. The range is ordered, then all four patterns and the
                // prefix are set on the 0244 parameters.
                int numberBegin = Convert.ToInt32(this.inputNumberBegin.Text);
                int numberEnd = Convert.ToInt32(this.inputNumberEnd.Text);
                if(numberBegin > numberEnd)
                {
                    int aTemp = numberBegin;
                    numberBegin = numberEnd;
                    numberEnd = aTemp;
                }
                _0244Para.NUMBER2_1 = numberBegin;
                _0244Para.NUMBER2_2 = numberEnd;
                _0244Para.KYOGISYAMEI = "%" + inputKyogisyamei.Text + "%";
                _0244Para.KYOGISYAKANA = "%" + inputKyogisyamei.Text + "%";
                _0244Para.SYOZOKUMEI = "%" + inputSyozokumei.Text + "%";
                _0244Para.SYOZOKUKANA = "%" + inputSyozokumei.Text + "%";
                _0244Para.NUMBER1 = this.inputNumberPrefix.Text;
                SQL_SEL0244 _0244 = CompetitionManagement.ExecuteSQL_SEL0244(_0244Para);
                this.m_saveSearchKyogisyaDataSet = _0244.ResultSet;
                aRetVal = new SQL_SEL020X(_0244);
			}
			//検索条件に行政区域名と付加番号と選手名と所属名が指定されている場合
			//行政区域略称の指定は行政区域名と共存するので例外条件を排除している
			if( inputNumberBegin.Text.Equals(string.Empty) && !inputNumberEnd.Text.Equals(string.Empty) &&
				!inputKyogisyamei.Text.Equals(string.Empty) && !inputSyozokumei.Text.Equals(string.Empty) &&
                !inputNumberPrefix.Text.Equals(string.Empty))
			{
				//機能コード00400-0244
				//取得件数：0件以上
                SQL_SEL0244Parameters _0244Para = new SQL_SEL0244Parameters();
                _0244Para.TAIKAINO = this.m_Taikaino;
                // Every input except begin is filled: 0244 is reused with 1 as the lower bound, so
                // end 100 gives 1 to 100 along with the patterns and prefix.
                _0244Para.NUMBER2_1 = 1;
                _0244Para.NUMBER2_2 = Convert.ToInt32(this.inputNumberEnd.Text);
                _0244Para.KYOGISYAMEI = "%" + inputKyogisyamei.Text + "%";
                _0244Para.KYOGISYAKANA = "%" + inputKyogisyamei.Text + "%";
                _0244Para.SYOZOKUMEI = "%" + inputSyozokumei.Text + "%";
                _0244Para.SYOZOKUKANA = "%" + inputSyozokumei.Text + "%";
                _0244Para.NUMBER1 = this.inputNumberPrefix.Text;
                SQL_SEL0244 _0244 = CompetitionManagement.ExecuteSQL_SEL0244(_0244Para);
                this.m_saveSearchKyogisyaDataSet = _0244.ResultSet;
                aRetVal = new SQL_SEL020X(_0244);
			}
			//検索条件に行政区域名と選手名と所属名が指定されている場合
			//行政区域略称の指定は行政区域名と共存するので例外条件を排除している
			if( inputNumberBegin.Text.Equals(string.Empty) && inputNumberEnd.Text.Equals(string.Empty) &&
				!inputKyogisyamei.Text.Equals(string.Empty) && !inputSyozokumei.Text.Equals(string.Empty) &&
                !inputNumberPrefix.Text.Equals(string.Empty))
			{
				//機能コード00400-023e
				//取得件数：0件以上
                SQL_SEL023eParameters _023ePara = new SQL_SEL023eParameters();
                _023ePara.TAIKAINO = this.m_Taikaino;
                // Both text searches with prefix and no numbers go to 023e. This is the last of
                // the thirty-two shapes, and again no conversion can throw.
                _023ePara.KYOGISYAMEI = "%" + inputKyogisyamei.Text + "%";
                _023ePara.KYOGISYAKANA = "%" + inputKyogisyamei.Text + "%";
                _023ePara.SYOZOKUMEI = "%" + inputSyozokumei.Text + "%";
                _023ePara.SYOZOKUKANA = "%" + inputSyozokumei.Text + "%";
                _023ePara.NUMBER1 = this.inputNumberPrefix.Text;
                SQL_SEL023e _023e = CompetitionManagement.ExecuteSQL_SEL023e(_023ePara);
                this.m_saveSearchKyogisyaDataSet = _023e.ResultSet;
                aRetVal = new SQL_SEL020X(_023e);
			}
			// This test runs after the query block for every combination, so inputSyozokutimei
			// narrows whatever the chosen query returned rather than choosing a query of its own.
			// When it is empty, the wrapper built by the matching branch is returned unchanged.
			if (!inputSyozokutimei.Text.Equals(string.Empty))
			{
                // 履歴検索保存用データテーブルに所属地名でさらに絞り込んでいく
				GetSearchSyozokutimei();

				// GetSearchSyozokutimei is called before table 0 is read, so the view shows
				// whatever that call leaves in m_saveSearchKyogisyaDataSet. Only the first table
				// of the data set is used.
				DataTable data = this.m_saveSearchKyogisyaDataSet.Tables[0];
				// A DataView built from just a table has no row filter or sort, so it exposes
				// every current row of the table in its existing order; any narrowing has to be in
				// the table already.
				DataView view = new DataView(data);

				// The query-based wrapper from the matching branch is discarded here. In this case
				// callers get an SQL_SEL020X built over the DataView instead of over the query
				// object.
				aRetVal = new SQL_SEL020X(view);
				// Returning here means the final return is reached only when inputSyozokutimei is
				// empty.
				return aRetVal;
			}
			
			// Holds the wrapper from the one branch whose condition matched the five inputs.
			return aRetVal;
		}
	}
}
