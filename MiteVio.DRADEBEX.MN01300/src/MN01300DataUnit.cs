/*
 * Holds one competitor's row for the per-competitor list, copied from one of six query result
 * units (SQL_SELb739Unit, SQL_SELb740Unit, SQL_SELb741Unit, SQL_SELb742Unit, SQL_SEL0e13Unit,
 * SQL_SEL0e14Unit). Each constructor maps the source unit's fields onto the properties, so the
 * same list code can read rows from any of these queries. The b741, b742, 0e13 and 0e14 sources
 * deliver the record as text, which is kept in KIROKUSTR and turned into the numeric KIROKU
 * through ConvertStrToDecimal. The b739 and b740 sources deliver KIROKU as a number. Properties
 * that a source does not fill keep the type default: 0 for int and decimal, null for string.
 */
using System;

using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.MN01300
{
    /// <summary>競技者毎の一覧表データ項目(DataUnit)</summary>
    /// <remarks>競技者毎の一覧表データのデータ項目(DataUnit)。</remarks>
    internal class MN01300DataUnit
    {

        #region データ項目
        //競技者NO
        private int m_Kyogisyano;

        //競技者名
        private string m_Kyogisyamei;

        //競技者名(カナ)
        private string m_Kyogisyakana;

        //所属NO
        private int m_Syozokuno;

        //所属名
        private string m_Syozokumei;

        //所属名（地区）
        private string m_Syozokutimei;

        //個人用所属名（地区）
        private string m_Kojinsyozokutimei;

        //背番号1
        private string m_Number1;

        //背番号2
        private int m_Number2;

        //SORT条件
        private int m_Openflg;

        //学年
        private string m_Gakunen;

        //青年
        private string m_Seinen;

        //種目ｺｰﾄﾞ
        private int m_Kyogino;

        //実施区分
        private int m_Subno;

        //ラウンド
        private int m_Roundno;

        //記録
        private decimal m_Kiroku;

        //記録(文字形式)
        private string m_KirokuStr;

        //順位
        private int m_Jyuni;

        //予選時の順位
        private int m_PreSyukeiJyuni;

        //予選時の組
        private int m_PreSyukeiKumi;

        //予選時の数値判定用レーン
        private int m_PreSyukeiLane;

        //風
        private string m_Kaze;

        //風速
        private string m_Extend2;

        //出欠
        private int m_Syukketu;

        //備考
        private string m_Comment;

        //競技者名(英字)
        private string m_KyougishaMei_E;

        //個人用所属名（地区）(英字)
        private string m_KojinShozokuchi_E;

        //所属名（地区）(英字)
        private string m_Shozokuchi_E;

        //競技名
        private string m_Kyogimei;
        #endregion


        #region プロパティ

        /// <summary>
        /// The b741 and b742 constructors fill this from the source's SENSYUNO. The other four fill
        /// it from KYOGISYANO.
        /// </summary>
        public int KYOGISYANO
        {
            get { return m_Kyogisyano; }
            set { m_Kyogisyano = value; }
        }

        public string KYOGISYAMEI
        {
            get { return m_Kyogisyamei; }
            set { m_Kyogisyamei = value; }
        }

        public string KYOGISYAKANA
        {
            get { return m_Kyogisyakana; }
            set { m_Kyogisyakana = value; }
        }

        public int SYOZOKUNO
        {
            get { return m_Syozokuno; }
            set { m_Syozokuno = value; }
        }

        public string SYOZOKUMEI
        {
            get { return m_Syozokumei; }
            set { m_Syozokumei = value; }
        }

        public string SYOZOKUTIMEI
        {
            get { return m_Syozokutimei; }
            set { m_Syozokutimei = value; }
        }

        public string KOJINSYOZOKUTIMEI
        {
            get { return m_Kojinsyozokutimei; }
            set { m_Kojinsyozokutimei = value; }
        }

        /// <summary>
        /// A string, while NUMBER2 is an int. Each constructor copies both as they come, so any
        /// formatting of the number stays with the source query.
        /// </summary>
        public string NUMBER1
        {
            get { return m_Number1; }
            set { m_Number1 = value; }
        }

        public int NUMBER2
        {
            get { return m_Number2; }
            set { m_Number2 = value; }
        }

        /// <summary>
        /// Copied unchanged from the source's OPENFLG in every constructor. Nothing in this class
        /// reads it.
        /// </summary>
        public int OPENFLG
        {
            get { return m_Openflg; }
            set { m_Openflg = value; }
        }

        public string GAKUNEN
        {
            get { return m_Gakunen; }
            set { m_Gakunen = value; }
        }

        public string SEINEN
        {
            get { return m_Seinen; }
            set { m_Seinen = value; }
        }

        public int KYOGINO
        {
            get { return m_Kyogino; }
            set { m_Kyogino = value; }
        }

        /// <summary>
        /// Set only by the b739, b740, 0e13 and 0e14 constructors. Rows built from b741 or b742
        /// keep 0 here and in ROUNDNO.
        /// </summary>
        public int SUBNO
        {
            get { return m_Subno; }
            set { m_Subno = value; }
        }

        public int ROUNDNO
        {
            get { return m_Roundno; }
            set { m_Roundno = value; }
        }

        /// <summary>
        /// For b741, b742, 0e13 and 0e14 rows this is derived from KIROKUSTR and is 0 when that
        /// text is empty or not numeric. A 0 here therefore does not tell a real zero apart from a
        /// missing record. For b739 and b740 rows it is the source's decimal value.
        /// </summary>
        public decimal KIROKU
        {
            get { return m_Kiroku; }
            set { m_Kiroku = value; }
        }

        /// <summary>
        /// Filled only by the constructors that parse a text record. For b739 and b740 rows it
        /// stays null, so display code that needs text for those rows has to format KIROKU itself.
        /// </summary>
        public string KIROKUSTR
        {
            get { return m_KirokuStr; }
            set { m_KirokuStr = value; }
        }
        
        /// <summary>
        /// Set by the b741, b742, 0e13 and 0e14 constructors. The b739 and b740 constructors put
        /// their source JYUNI into PRESYUKEIJYUNI instead and leave this at 0.
        /// </summary>
        public int JYUNI
        {
            get { return m_Jyuni; }
            set { m_Jyuni = value; }
        }

        /// <summary>
        /// Comes from JYUNI in b739 and b740 and from PREJYUNI in the other four sources. The same
        /// source name therefore lands in different properties depending on the constructor.
        /// </summary>
        public int PRESYUKEIJYUNI
        {
            get { return m_PreSyukeiJyuni; }
            set { m_PreSyukeiJyuni = value; }
        }

        /// <summary>
        /// Filled from KUMINO for b739 and b740 and from KUMI for the other sources.
        /// </summary>
        public int PRESYUKEIKUMI
        {
            get { return m_PreSyukeiKumi; }
            set { m_PreSyukeiKumi = value; }
        }

        /// <summary>
        /// Filled from the source's LANE in every constructor.
        /// </summary>
        public int PRESYUKEILANE
        {
            get { return m_PreSyukeiLane; }
            set { m_PreSyukeiLane = value; }
        }

        /// <summary>
        /// b739 takes this from EXTEND1 and b740 sets it to an empty string. The other sources copy
        /// their own KAZE. Because of this, only b741, b742, 0e13 and 0e14 rows can carry a value
        /// here.
        /// </summary>
        public string KAZE
        {
            get { return m_Kaze; }
            set { m_Kaze = value; }
        }

        /// <summary>
        /// Only the b739 constructor assigns this. Rows from every other source keep null.
        /// </summary>
        public string EXTEND2
        {
            get { return m_Extend2; }
            set { m_Extend2 = value; }
        }

        /// <summary>
        /// Copied from the source's SYUKKETU in every constructor.
        /// </summary>
        public int SYUKKETU
        {
            get { return m_Syukketu; }
            set { m_Syukketu = value; }
        }

        /// <summary>
        /// Every constructor fills this from the source field named RCOMMENT, not COMMENT.
        /// </summary>
        public string COMMENT
        {
            get { return m_Comment; }
            set { m_Comment = value; }
        }


        /// <summary>
        /// The source property is spelled KYOGISYAMEI_E, while this property is spelled
        /// KYOUGISHAMEI_E. KOJINSHOZOKUCHI_E and SHOZOKUCHI_E likewise come from
        /// KOJINSYOZOKUTIMEI_E and SYOZOKUMEI_E.
        /// </summary>
        public string KYOUGISHAMEI_E
        {
            get { return m_KyougishaMei_E; }
            set { m_KyougishaMei_E = value; }
        }

        public string KOJINSHOZOKUCHI_E
        {
            get { return m_KojinShozokuchi_E; }
            set { m_KojinShozokuchi_E = value; }
        }

        public string SHOZOKUCHI_E
        {
            get { return m_Shozokuchi_E; }
            set { m_Shozokuchi_E = value; }
        }

        public string KYOGIMEI
        {
            get { return m_Kyogimei; }
            set { m_Kyogimei = value; }
        }

        #endregion
       

        #region データアクセスオブジェクトからのロードコンストラクタ


        /// <summary>競技者毎の一覧表データ項目のデータ項目オブジェクト、データ項目初期化時実行するコンストラクタ。</summary>
        /// <param name="untSELb739ParamData">[I] MN01300b739種目別申込一覧表のDataUnit</param>
        /// <remarks>
        /// 競技者毎の一覧表データ項目のデータ項目オブジェクトのデータ項目初期化時実行するコンストラクタ。
        /// </remarks>
        public MN01300DataUnit(SQL_SELb739Unit untSELb739ParamData)
        {
            // The b739 source has no KAZE field. Its EXTEND1 is stored as KAZE on the next line,
            // and its EXTEND2 is kept under the same name.
            EXTEND2 = untSELb739ParamData.EXTEND2;
            KAZE = untSELb739ParamData.EXTEND1;
            GAKUNEN = untSELb739ParamData.GAKUNEN;
            // The source's own JYUNI is stored as the preliminary rank here. JYUNI on this object
            // stays 0.
            PRESYUKEIJYUNI = untSELb739ParamData.JYUNI;
            // Taken as a decimal, so KIROKUSTR is never set for this source.
            KIROKU = untSELb739ParamData.KIROKU;
            KOJINSYOZOKUTIMEI = untSELb739ParamData.KOJINSYOZOKUTIMEI;
            PRESYUKEIKUMI = untSELb739ParamData.KUMINO;
            KYOGINO = untSELb739ParamData.KYOGINO;
            KYOGISYAKANA = untSELb739ParamData.KYOGISYAKANA;
            KYOGISYAMEI = untSELb739ParamData.KYOGISYAMEI;
            KYOGISYANO = untSELb739ParamData.KYOGISYANO;
            PRESYUKEILANE = untSELb739ParamData.LANE;
            NUMBER1 = untSELb739ParamData.NUMBER1;
            NUMBER2 = untSELb739ParamData.NUMBER2;
            OPENFLG = untSELb739ParamData.OPENFLG;
            COMMENT = untSELb739ParamData.RCOMMENT;
            // ROUNDNO and SUBNO are filled here. The b741 and b742 constructors have no such
            // fields to copy.
            ROUNDNO = untSELb739ParamData.ROUNDNO;
            SEINEN = untSELb739ParamData.SEINEN;
            SUBNO = untSELb739ParamData.SUBNO;
            SYOZOKUMEI = untSELb739ParamData.SYOZOKUMEI;
            SYUKKETU = untSELb739ParamData.SYUKKETU;
            KYOUGISHAMEI_E = untSELb739ParamData.KYOGISYAMEI_E;
            KOJINSHOZOKUCHI_E = untSELb739ParamData.KOJINSYOZOKUTIMEI_E;
            SHOZOKUCHI_E = untSELb739ParamData.SYOZOKUMEI_E;
            
        }

        /// <summary>競技者毎の一覧表データ項目のデータ項目オブジェクト、データ項目初期化時実行するコンストラクタ。</summary>
        /// <param name="untSELb741ParamData">[I] MN01300b741種目別申込一覧表(新体操競技用)のDataUnit</param>
        /// <remarks>
        /// 競技者毎の一覧表データ項目のデータ項目オブジェクトのデータ項目初期化時実行するコンストラクタ。
        /// </remarks>
        public MN01300DataUnit(SQL_SELb741Unit untSELb741ParamData)
        {
            KAZE = untSELb741ParamData.KAZE;
            GAKUNEN = untSELb741ParamData.GAKUNEN;
            PRESYUKEIJYUNI = untSELb741ParamData.PREJYUNI;
            // KIROKUSTR must be assigned before the next line, because ConvertStrToDecimal reads
            // the property. In the reverse order it would read null and KIROKU would become 0.
            KIROKUSTR = untSELb741ParamData.KIROKU;
            KIROKU = ConvertStrToDecimal(KIROKUSTR);
            KOJINSYOZOKUTIMEI = untSELb741ParamData.KOJINSYOZOKUTIMEI;
            PRESYUKEIKUMI = untSELb741ParamData.KUMI;
            KYOGINO = untSELb741ParamData.KYOGINO;
            KYOGISYAKANA = untSELb741ParamData.KYOGISYAKANA;
            KYOGISYAMEI = untSELb741ParamData.KYOGISYAMEI;
            // The competitor number comes from SENSYUNO in this source.
            KYOGISYANO = untSELb741ParamData.SENSYUNO;
            PRESYUKEILANE = untSELb741ParamData.LANE;
            NUMBER1 = untSELb741ParamData.NUMBER1;
            NUMBER2 = untSELb741ParamData.NUMBER2;
            OPENFLG = untSELb741ParamData.OPENFLG;
            COMMENT = untSELb741ParamData.RCOMMENT;
            SEINEN = untSELb741ParamData.SEINEN;
            SYOZOKUMEI = untSELb741ParamData.SYOZOKUMEI;
            SYUKKETU = untSELb741ParamData.SYUKKETU;
            // This source carries both a final rank (JYUNI) and a preliminary one (PREJYUNI,
            // stored above as PRESYUKEIJYUNI).
            JYUNI = untSELb741ParamData.JYUNI;
            KYOUGISHAMEI_E = untSELb741ParamData.KYOGISYAMEI_E;
            KOJINSHOZOKUCHI_E = untSELb741ParamData.KOJINSYOZOKUTIMEI_E;
            SHOZOKUCHI_E = untSELb741ParamData.SYOZOKUMEI_E; 
        }

        /// <summary>競技者毎の一覧表データ項目のデータ項目オブジェクト、データ項目初期化時実行するコンストラクタ。</summary>
        /// <param name="untSELb740ParamData">[I] MN01300b740種目別申込一覧表のDataUnit</param>
        /// <remarks>
        /// 競技者毎の一覧表データ項目のデータ項目オブジェクトのデータ項目初期化時実行するコンストラクタ。
        /// </remarks>
        public MN01300DataUnit(SQL_SELb740Unit untSELb740ParamData)
        {
            // The b740 source supplies no wind value. An empty string is stored rather than null,
            // so string operations on KAZE do not meet null for these rows.
            KAZE = string.Empty;
            GAKUNEN = untSELb740ParamData.GAKUNEN;
            // As with b739, the source JYUNI goes to the preliminary rank and JYUNI stays 0.
            PRESYUKEIJYUNI = untSELb740ParamData.JYUNI;
            // A numeric record, so KIROKUSTR stays null for b740 rows.
            KIROKU = untSELb740ParamData.KIROKU;
            KOJINSYOZOKUTIMEI = untSELb740ParamData.KOJINSYOZOKUTIMEI;
            PRESYUKEIKUMI = untSELb740ParamData.KUMINO;
            KYOGINO = untSELb740ParamData.KYOGINO;
            KYOGISYAKANA = untSELb740ParamData.KYOGISYAKANA;
            KYOGISYAMEI = untSELb740ParamData.KYOGISYAMEI;
            KYOGISYANO = untSELb740ParamData.KYOGISYANO;
            PRESYUKEILANE = untSELb740ParamData.LANE;
            NUMBER1 = untSELb740ParamData.NUMBER1;
            NUMBER2 = untSELb740ParamData.NUMBER2;
            OPENFLG = untSELb740ParamData.OPENFLG;
            COMMENT = untSELb740ParamData.RCOMMENT;
            ROUNDNO = untSELb740ParamData.ROUNDNO;
            SEINEN = untSELb740ParamData.SEINEN;
            SUBNO = untSELb740ParamData.SUBNO;
            SYOZOKUMEI = untSELb740ParamData.SYOZOKUMEI;
            SYUKKETU = untSELb740ParamData.SYUKKETU;
            KYOUGISHAMEI_E = untSELb740ParamData.KYOGISYAMEI_E;
            KOJINSHOZOKUCHI_E = untSELb740ParamData.KOJINSYOZOKUTIMEI_E;
            SHOZOKUCHI_E = untSELb740ParamData.SYOZOKUMEI_E;
        }

        /// <summary>競技者毎の一覧表データ項目のデータ項目オブジェクト、データ項目初期化時実行するコンストラクタ。</summary>
        /// <param name="untSELb742ParamData">[I] MN01300b742種目別申込一覧表(新体操競技用)のDataUnit</param>
        /// <remarks>
        /// 競技者毎の一覧表データ項目のデータ項目オブジェクトのデータ項目初期化時実行するコンストラクタ。
        /// </remarks>
        public MN01300DataUnit(SQL_SELb742Unit untSELb742ParamData)
        {
            GAKUNEN = untSELb742ParamData.GAKUNEN;
            KAZE = untSELb742ParamData.KAZE;
            // Here JYUNI is the final rank. The preliminary rank is read separately from PREJYUNI
            // further down.
            JYUNI = untSELb742ParamData.JYUNI;
            // Assigned before KIROKU is derived from it on the next line, for the same ordering
            // reason as in the b741 constructor.
            KIROKUSTR = untSELb742ParamData.KIROKU;
            KIROKU = ConvertStrToDecimal(KIROKUSTR);
            KOJINSYOZOKUTIMEI = untSELb742ParamData.KOJINSYOZOKUTIMEI;
            PRESYUKEIKUMI = untSELb742ParamData.KUMI;
            KYOGINO = untSELb742ParamData.KYOGINO;
            KYOGISYAKANA = untSELb742ParamData.KYOGISYAKANA;
            KYOGISYAMEI = untSELb742ParamData.KYOGISYAMEI;
            KYOGISYANO = untSELb742ParamData.SENSYUNO;
            PRESYUKEILANE = untSELb742ParamData.LANE;
            // Set after the lane, but no property depends on another in this constructor except
            // KIROKU on KIROKUSTR.
            PRESYUKEIJYUNI = untSELb742ParamData.PREJYUNI;
            NUMBER1 = untSELb742ParamData.NUMBER1;
            NUMBER2 = untSELb742ParamData.NUMBER2;
            OPENFLG = untSELb742ParamData.OPENFLG;
            COMMENT = untSELb742ParamData.RCOMMENT;
            SEINEN = untSELb742ParamData.SEINEN;
            SYOZOKUMEI = untSELb742ParamData.SYOZOKUMEI;
            SYUKKETU = untSELb742ParamData.SYUKKETU;
            KYOUGISHAMEI_E = untSELb742ParamData.KYOGISYAMEI_E;
            KOJINSHOZOKUCHI_E = untSELb742ParamData.KOJINSYOZOKUTIMEI_E;
            SHOZOKUCHI_E = untSELb742ParamData.SYOZOKUMEI_E;

        }

        /// <summary>競技者毎の一覧表データ項目のデータ項目オブジェクト、データ項目初期化時実行するコンストラクタ。</summary>
        /// <param name="untSEL0e13ParamData">[I] MN01300b0e13チーム別申込一覧表</param>
        /// <remarks>
        /// 競技者毎の一覧表データ項目のデータ項目オブジェクトのデータ項目初期化時実行するコンストラクタ。
        /// </remarks>
        public MN01300DataUnit(SQL_SEL0e13Unit untSEL0e13ParamData)
        {
            // This mapping and the 0e14 one below copy the same set of source field names in the
            // same order. A field added to one will usually need adding to the other.
            KYOGINO = untSEL0e13ParamData.KYOGINO;
            SUBNO = untSEL0e13ParamData.SUBNO;
            ROUNDNO = untSEL0e13ParamData.ROUNDNO;
            KYOGISYANO = untSEL0e13ParamData.KYOGISYANO;
            PRESYUKEIKUMI = untSEL0e13ParamData.KUMI;
            PRESYUKEILANE = untSEL0e13ParamData.LANE;
            PRESYUKEIJYUNI = untSEL0e13ParamData.PREJYUNI;
            NUMBER1 = untSEL0e13ParamData.NUMBER1;
            NUMBER2 = untSEL0e13ParamData.NUMBER2;
            KYOGISYAMEI = untSEL0e13ParamData.KYOGISYAMEI;
            KYOGISYAKANA = untSEL0e13ParamData.KYOGISYAKANA;
            KYOUGISHAMEI_E = untSEL0e13ParamData.KYOGISYAMEI_E;
            SEINEN = untSEL0e13ParamData.SEINEN;
            GAKUNEN = untSEL0e13ParamData.GAKUNEN;
            KOJINSYOZOKUTIMEI = untSEL0e13ParamData.KOJINSYOZOKUTIMEI;
            KOJINSHOZOKUCHI_E = untSEL0e13ParamData.KOJINSYOZOKUTIMEI_E;
            SYOZOKUMEI = untSEL0e13ParamData.SYOZOKUMEI;
            SHOZOKUCHI_E = untSEL0e13ParamData.SYOZOKUMEI_E;
            OPENFLG = untSEL0e13ParamData.OPENFLG;
            SYUKKETU = untSEL0e13ParamData.SYUKKETU;
            JYUNI = untSEL0e13ParamData.JYUNI;
            // The text record is stored first, and then the numeric KIROKU is computed from it.
            KIROKUSTR = untSEL0e13ParamData.KIROKU;
            // For example, "12:34.56" is stored as KIROKUSTR unchanged, while KIROKU becomes
            // 1234.56 after the colon is removed.
            KIROKU = ConvertStrToDecimal(KIROKUSTR);
            KAZE = untSEL0e13ParamData.KAZE;
            COMMENT = untSEL0e13ParamData.RCOMMENT;
        }

        /// <summary>競技者毎の一覧表データ項目のデータ項目オブジェクト、データ項目初期化時実行するコンストラクタ。</summary>
        /// <param name="untSEL0e14ParamData">[I] MN01300b0e14_FR-01x親子スタート順一覧表</param>
        /// <remarks>
        /// 競技者毎の一覧表データ項目のデータ項目オブジェクトのデータ項目初期化時実行するコンストラクタ。
        /// </remarks>
        public MN01300DataUnit(SQL_SEL0e14Unit untSEL0e14ParamData)
        {
            // Mirrors the 0e13 mapping field for field, including ROUNDNO and SUBNO, which b741
            // and b742 do not provide.
            KYOGINO = untSEL0e14ParamData.KYOGINO;
            SUBNO = untSEL0e14ParamData.SUBNO;
            ROUNDNO = untSEL0e14ParamData.ROUNDNO;
            KYOGISYANO = untSEL0e14ParamData.KYOGISYANO;
            PRESYUKEIKUMI = untSEL0e14ParamData.KUMI;
            PRESYUKEILANE = untSEL0e14ParamData.LANE;
            PRESYUKEIJYUNI = untSEL0e14ParamData.PREJYUNI;
            NUMBER1 = untSEL0e14ParamData.NUMBER1;
            NUMBER2 = untSEL0e14ParamData.NUMBER2;
            KYOGISYAMEI = untSEL0e14ParamData.KYOGISYAMEI;
            KYOGISYAKANA = untSEL0e14ParamData.KYOGISYAKANA;
            KYOUGISHAMEI_E = untSEL0e14ParamData.KYOGISYAMEI_E;
            SEINEN = untSEL0e14ParamData.SEINEN;
            GAKUNEN = untSEL0e14ParamData.GAKUNEN;
            KOJINSYOZOKUTIMEI = untSEL0e14ParamData.KOJINSYOZOKUTIMEI;
            KOJINSHOZOKUCHI_E = untSEL0e14ParamData.KOJINSYOZOKUTIMEI_E;
            SYOZOKUMEI = untSEL0e14ParamData.SYOZOKUMEI;
            SHOZOKUCHI_E = untSEL0e14ParamData.SYOZOKUMEI_E;
            OPENFLG = untSEL0e14ParamData.OPENFLG;
            SYUKKETU = untSEL0e14ParamData.SYUKKETU;
            JYUNI = untSEL0e14ParamData.JYUNI;
            // KIROKUSTR keeps the record as delivered and must be set before ConvertStrToDecimal
            // reads it on the next line.
            KIROKUSTR = untSEL0e14ParamData.KIROKU;
            KIROKU = ConvertStrToDecimal(KIROKUSTR);
            KAZE = untSEL0e14ParamData.KAZE;
            COMMENT = untSEL0e14ParamData.RCOMMENT;
        }

        #endregion

        /// <summary>
        /// Turns a record string into a decimal by dropping every colon and parsing the rest, so
        /// minute and second parts are joined as digits, not converted to seconds. Traced:
        /// "1:05.30" gives "105.30" and so 105.30. "59.00" gives 59.00. "10:00.0" gives "1000.0"
        /// and so 1000.0.
        /// </summary>
        private decimal ConvertStrToDecimal(string strParamKiroku)
        {
            // Null and empty text both give 0, so a row without a record sorts and compares like a
            // record of 0.
            if (string.IsNullOrEmpty(strParamKiroku))
            {
                return 0;
            }
            else
            {
                // Every colon is removed, not only the first. A text such as "1:02:03.4" therefore
                // becomes "10203.4".
                string strTmpKiroku = strParamKiroku.Replace(":",string.Empty);
                // Writes the stripped text to standard output on each non-empty call, once per row
                // built from a text record.
                System.Console.WriteLine(strTmpKiroku);
                // The text is parsed with the current culture. Text that is still not numeric after
                // the colons are removed, for example a mark such as "DNS", gives 0 like an empty
                // record; KIROKUSTR keeps the original text.
                decimal decKiroku;
                // NumberStyles.Number accepts leading and trailing white space, a leading or
                // trailing sign, group separators and one decimal point. The current culture
                // decides which characters count as the decimal and group separators, so the same
                // text can parse to different values on machines with different regional settings.
                if (decimal.TryParse(strTmpKiroku, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out decKiroku))
                {
                    return decKiroku;
                }
                return 0;
            }
        }
    }
}
