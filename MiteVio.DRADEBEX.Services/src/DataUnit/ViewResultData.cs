#region << Source Notice >>

/*==============================================================================
 *  モジュール   ：ViewResultData(成績・参考記録用データクラス)
 *
 *  機能       ：成績・参考記録処理で使用する主要データのモデル構造を規定するクラスである。
 *              各帳票に渡すためのデータの生成は、押さえておきたい共通項目の取得関数をセッター
 *              基本的にはこのクラスで保持しておき、帳票ごとに必要なデータをオブジェクトの中から取得する。        
 *
 *  備考:       このクラスの利用については、非常に大量のデータを扱うことがあるので、
 *              ゲッター、セッター(特にセッター)については、慎重に考えて使用すること
 *              このクラスが変更になるとすべての帳票に大きな影響を与えます。
 *==============================================================================
 */

#endregion


using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.Services.DataUnit;
namespace MiteVio.DRADEBEX.Services.DataUnit
{
  /// <summary>
  /// Holds one printable row for the meet reports. Each constructor copies only the columns its
  /// query row carries, so every other field keeps its declared default: 0 for the int and decimal
  /// fields, null for the strings.
  /// </summary>
  public class ViewResultData
  {
    #region Declare Local Variable's...
    /// <summary>
    /// Has no setter. Only the SQL_SEL0d0aUnit constructor and SetValues assign it, so rows built
    /// any other way report 0.
    /// </summary>
    private int _id;
    private int _kyogino = 0;
    private int _subno = 0;
    private int _roundno = 0;
    private int _kumino = 0;
    private int _lane = 0;

    private string _categorymei;              // カテゴリ名
    private int _syukketu = 0;
    
    //結果データ
    private decimal _kiroku = 0;              // 記録（21バグ100930-026_団体戦リレー未決！の対策）
    private int _jyuni = 0;                   // 種目内順位
    private string _comment;                  // 備考
    private string _commentryaku;             // 備考略
    private string _commentimi;               // 備考意味

    /// <summary>
    /// Exposed as PLUS and filled only from the SQL_SEL0d0c and SQL_SEL1906 rows. Everywhere else
    /// it stays 0.
    /// </summary>
    private int _plus = 0;                    //＋
    private int _rank = 0;                    //＿
    
    private string _sankokiroku;              // 参考記録
    private string _extend1;                  // 拡張情報１
    private string _extend2;                  // 拡張情報２
    private string _extend3;                  // 拡張情報３
    private string _extend4;                  // 拡張情報４
    private string _extend5;                  // 拡張情報５

    //競技者データ
    private int _kyogisyano = 0;
    /// <summary>
    /// Kept as a string while NUMBER2 is an int, so it can carry a prefix. A row may leave it null,
    /// unlike the road relay class, which turns null into an empty string.
    /// </summary>
    private string _number1;
    private int _number2 = 0;
    private string _kyogisyamei;
    private string _kyogisyakana;
    private string _kyogisyaseisiki;
    private string _teammei;
    private string _teamkana;
    private string _teamseisiki;
    private int _seibetu = 0;
    private string _gakunen;
    private string _seinen;
    private string _gappi;
    private string _kojinsyozokutimei;
    private string _syozokumei;
    private string _syozokukana;
    private string _syozokuseisiki;
    private string _syozokutimei;
    private string _syozokutikana;
    /// <summary>
    /// Filled from the query's OPENFLG column. Rows without that column leave it at 0.
    /// </summary>
    private int _openflg = 0;
    #endregion        

    #region Properties

    /// <summary>
    /// Read-only. It returns the SOUJUN value when the row came from SQL_SEL0d0a, and 0 otherwise.
    /// </summary>
    public int ID
    {
      get
      {
        return _id;
      }
    }

    /// <summary>
    /// 種目名
    /// </summary>
    public string CATEGORYMEI
    {
      get { return _categorymei; }
      set { _categorymei = value; }
    }

    /// <summary>
    /// 競技基本番号
    /// </summary>
    public int KYOGINO
    {
      get
      {
        return _kyogino;
      }
      set
      {
        _kyogino = value;
      }
    }
    /// <summary>
    /// 枝番
    /// </summary>
    public int SUBNO
    {
      get
      {
        return _subno;
      }
      set
      {
        _subno = value;
      }
    }

    /// <summary>
    /// ラウンド番号
    /// </summary>
    public int ROUNDNO
    {
      get { return _roundno; }
      set { _roundno = value; }
    }

    /// <summary>
    /// 組番号
    /// </summary>
    public int KUMINO
    {
      get { return _kumino; }
      set { _kumino = value; }
    }

    /// <summary>
    /// レーン番号
    /// </summary>
    public int LANE
    {
      get { return _lane; }
      set { _lane = value; }
    }

    /// <summary>
    /// 出欠場
    /// </summary>
    public int SYUKKETU
    {
      get { return _syukketu; }
      set { _syukketu = value; }
    }

    /// <summary>
    /// 記録値
    /// </summary>
    public decimal KIROKU
    {
      get { return _kiroku; }
      set { _kiroku = value; }
    }

    /// <summary>
    /// 順位
    /// </summary>
    public int JYUNI
    {
      get { return _jyuni; }
      set { _jyuni = value; }
    }

    /// <summary>
    /// 備考
    /// </summary>
    public string COMMENT
    {
      get { return _comment; }
      set { _comment = value; }
    }


    /// <summary>
    /// 備考略
    /// </summary>
    public string COMMENT_RYAKU
    {
      get { return _commentryaku; }
      set { _commentryaku = value; }
    }

    /// <summary>
    /// 備考意味
    /// </summary>
    public string COMMENT_IMI
    {
      get { return _commentimi; }
      set { _commentimi = value; }
    }

    /// <summary>
    /// ＋
    /// </summary>
    public int PLUS
    {
      get { return _plus; }
      set { _plus = value; }
    }
      
    /// <summary>
    /// ＿
    /// </summary>
    public int RANK
    {
      get { return _rank; }
      set { _rank = value; }
    }

    /// <summary>
    /// 参考記録
    /// </summary>
    public string SANKOKIROKU
    {
      get { return _sankokiroku; }
      set { _sankokiroku = value; }
    }

    /// <summary>
    /// 拡張情報１
    /// </summary>
    public string EXTEND1
    {
      get { return _extend1; }
      set { _extend1 = value; }
    }

    /// <summary>
    /// 拡張情報２
    /// </summary>
    public string EXTEND2
    {
      get { return _extend2; }
      set { _extend2 = value; }
    }

    /// <summary>
    /// 拡張情報３
    /// </summary>
    public string EXTEND3
    {
      get { return _extend3; }
      set { _extend3 = value; }
    }

    /// <summary>
    /// 拡張情報４
    /// </summary>
    public string EXTEND4
    {
      get { return _extend4; }
      set { _extend4 = value; }
    }

    /// <summary>
    /// 拡張情報５
    /// </summary>
    public string EXTEND5
    {
      get { return _extend5; }
      set { _extend5 = value; }
    }

    /// <summary>
    /// 競技者番号
    /// </summary>
    public int KYOGISYANO
    {
      get { return _kyogisyano; }
      set { _kyogisyano = value; }
    }

    /// <summary>
    /// ナンバー１
    /// </summary>
    public string NUMBER1
    {
      get { return _number1; }
      set { _number1 = value; }
    }

    /// <summary>
    /// ナンバー２
    /// </summary>
    public int NUMBER2
    {
      get { return _number2; }
      set { _number2 = value; }
    }

    /// <summary>
    /// 競技者名
    /// </summary>
    public string KYOGISYAMEI
    {
      get { return _kyogisyamei; }
      set { _kyogisyamei = value; }
    }

    /// <summary>
    /// 競技者名（カタカナ）
    /// </summary>
    public string KYOGISYAKANA
    {
      get { return _kyogisyakana; }
      set { _kyogisyakana = value; }
    }

    /// <summary>
    /// 競技者名（正式）
    /// </summary>
    public string KYOGISYASEISIKI
    {
      get { return _kyogisyaseisiki; }
      set { _kyogisyaseisiki = value; }
    }

    /// <summary>
    /// チーム名
    /// </summary>
    public string TEAMMEI
    {
      get { return _teammei; }
      set { _teammei = value; }
    }

    /// <summary>
    /// チーム名（カタカナ）
    /// </summary>
    public string TEAMKANA
    {
      get { return _teamkana; }
      set { _teamkana = value; }
    }

    /// <summary>
    /// チーム名（正式）
    /// </summary>
    public string TEAMSEISIKI
    {
      get { return _teamseisiki; }
      set { _teamseisiki = value; }
    }

    /// <summary>
    /// 性別
    /// </summary>
    public int SEIBETU
    {
      get { return _seibetu; }
      set { _seibetu = value; }
    }

    /// <summary>
    /// 学年
    /// </summary>
    public string GAKUNEN
    {
      get { return _gakunen; }
      set { _gakunen = value; }
    }

    /// <summary>
    /// 年齢
    /// </summary>
    public string SEINEN
    {
      get { return _seinen; }
      set { _seinen = value; }
    }

    /// <summary>
    /// 年月日
    /// </summary>
    public string GAPPI
    {
      get { return _gappi; }
      set { _gappi = value; }
    }

    /// <summary>
    /// 個人所属地名
    /// </summary>
    public string KOJINSYOZOKUTIMEI
    {
      get { return _kojinsyozokutimei; }
      set { _kojinsyozokutimei = value; }
    }

    /// <summary>
    /// 所属団体名
    /// </summary>
    public string SYOZOKUMEI
    {
      get { return _syozokumei; }
      set { _syozokumei = value; }
    }

    /// <summary>
    /// 所属団体名（カタカナ）
    /// </summary>
    public string SYOZOKUKANA
    {
      get { return _syozokukana; }
      set { _syozokukana = value; }
    }

    /// <summary>
    ///  所属団体名（正式）
    /// </summary>
    public string SYOZOKUSEISIKI
    {
      get { return _syozokuseisiki; }
      set { _syozokuseisiki = value; }
    }

    /// <summary>
    /// 代表地名
    /// </summary>
    public string SYOZOKUTIMEI
    {
      get { return _syozokutimei; }
      set { _syozokutimei = value; }
    }

    /// <summary>
    /// 代表地名（カタカナ）. Has its own backing field, separate from SYOZOKUTIMEI.
    /// </summary>
    public string SYOZOKUTIKANA
    {
    
      get { return _syozokutikana; }
      set { _syozokutikana = value; }
    }

    /// <summary>
    /// 選手積極的参加禁止ﾌﾗｸﾞ
    /// </summary>
    public int OPENFLG
    {
      get { return _openflg; }
      set { _openflg = value; }
    }
    #endregion

    #region Constructors...   
   
    /// <summary>
    /// Leaves every field at its default, for callers that fill the object through the property
    /// setters.
    /// </summary>
    public ViewResultData()
    {     
    }
    

    /// <summary>
    ///  リレー合計【競技者登録情報SQL_SEL0d0f】
    /// </summary>
    /// <param name="data"></param>
    public ViewResultData(SQL_SEL0d0fUnit data)
    {      

      _kyogisyano = data.KYOGISYANO;            //競技者登録No
      _number1 = data.NUMBER1;                  //ナンバー1
      _number2 = data.NUMBER2;                  //ナンバー2
      _kyogisyamei = data.KYOGISYAMEI;          //競技者名
      _kyogisyakana = data.KYOGISYAKANA;        //競技者名カナ
      // The formal name and all three team name fields are taken from the athlete name and kana
      // columns, not from separate team columns.
      _kyogisyaseisiki = data.KYOGISYAMEI;      //競技者名正式
      _teammei = data.KYOGISYAMEI;              //チーム名
      _teamkana = data.KYOGISYAKANA;            //チーム名カナ
      _teamseisiki = data.KYOGISYAMEI;          //チーム名正式
      _seibetu = data.SEIBETU;                  //性別ID
      _gakunen = data.GAKUNEN;                  //学年
      _seinen = data.SEINEN;                    //競技当日の年齢
      _gappi = data.GAPPI;                      //月日
      _kojinsyozokutimei = data.KOJINSYOZOKUTIMEI;//個人所属地名
      _syozokumei = data.SYOZOKUMEI;            //所属名
      _syozokukana = data.SYOZOKUKANA;          //所属カナ
      _syozokuseisiki = data.SYOZOKUSEISIKI;    //所属正式名
      _syozokutimei = data.SYOZOKUTIMEI;        //団体所属地名
      // The place-name kana is kept in its own field, apart from the affiliation kana.
      _syozokutikana = data.SYOZOKUTIKANA;        //団体所属地名カナ

    }



    /// <summary>
    /// 第N予選途中結果【除外＆失格＆棄権選手SQL_SEL0d0c】
    /// </summary>
    /// <param name="data"></param>
    public ViewResultData(SQL_SEL0d0cUnit data)
    {
        _roundno = data.ROUNDNO;                    //ラウンド番号
        _kumino = data.KUMINO;                      //組番号
        _lane = data.LANE;                          //レーン番号
        _syukketu = data.SYUKKETU;                  //出欠場ID
        _kyogisyano = data.KYOGISYANO;              //競技者登録No
        _kiroku = data.KIROKU;                      //記録
        _jyuni = data.JYUNI;                        //順位
        _comment = data.RCOMMENT;                  //コメント
        // Goes through the property setters rather than the fields. Both setters only store the
        // value, so the effect is the same.
        PLUS = data.PLUS;                           //＋
        RANK = data.RANK;                           //＿
        _sankokiroku = data.SANKOKIROKU;            //参考記録
        _extend1 = data.EXTEND1;                    //拡張情報１
        _extend2 = data.EXTEND2;                    //拡張情報２
        _extend3 = data.EXTEND3;                    //拡張情報３
        _extend4 = data.EXTEND4;                    //拡張情報４
        // Set explicitly to 0 even though that is already the default, so this row never carries a
        // sex ID.
        _seibetu = 0;
    }

    /// <summary>
    /// 競技結果【競技結果SQL_SEL1912】
    /// </summary>
    /// <param name="data"></param>
    public ViewResultData(SQL_SEL1912Unit data, string categoryMei)
    {
      _categorymei = categoryMei;
      // Round, heat, lane, sex, date, kana and formal affiliation names, PLUS, RANK and the
      // extension fields are not copied from this row. They keep their defaults.
      _syukketu = data.SYUKKETU;                  //出欠場ID
      _kyogisyano = data.KYOGISYANO;              //競技者登録No
      _number1 = data.NUMBER1;                    //ナンバー1
      _number2 = data.NUMBER2;                    //ナンバー2
      _kyogisyamei = data.KYOGISYAMEI;            //競技者名
      _kyogisyakana = data.KYOGISYAKANA;          //競技者名カナ
      _kyogisyaseisiki = data.KYOGISYAMEI;        //競技者名正式
      _teammei = data.KYOGISYAMEI;                //チーム名
      _teamkana = data.KYOGISYAKANA;              //チーム名カナ
      _teamseisiki = data.KYOGISYAMEI;            //チーム名正式
      _gakunen = data.GAKUNEN;                    //学年
      _seinen = data.SEINEN;                      //競技当日の年齢
      _kojinsyozokutimei = data.KOJINSYOZOKUTIMEI;//個人所属地名
      _syozokumei = data.SYOZOKUMEI;              //所属名
      _syozokutimei = data.SYOZOKUTIMEI;          //団体所属地名
      _openflg = data.OPENFLG;                    //選手積極的参加禁止ﾌﾗｸﾞ
      _kiroku = data.KIROKU;                      //記録
      _jyuni = data.JYUNI;                        //順位
      _comment = data.RCOMMENT;                   //コメント
    }


    /// <summary>
    /// This is the widest mapping in the class. It fills every field except ID, CATEGORYMEI,
    /// KYOGINO and SUBNO.
    /// </summary>
    public ViewResultData(SQL_SEL1906Unit data)
    {
      _roundno = data.ROUNDNO;                    //ラウンド番号
      _kumino = data.KUMINO;                      //組番号
      _lane = data.LANE;                          //レーン番号
      _syukketu = data.SYUKKETU;                  //出欠場ID
      _kyogisyano = data.KYOGISYANO;              //競技者登録No
      _number1 = data.NUMBER1;                    //ナンバー1
      _number2 = data.NUMBER2;                    //ナンバー2
      _kyogisyamei = data.KYOGISYAMEI;            //競技者名
      _kyogisyakana = data.KYOGISYAKANA;          //競技者名カナ
      _kyogisyaseisiki = data.KYOGISYAMEI;        //競技者名正式
      _teammei = data.KYOGISYAMEI;                //チーム名
      _teamkana = data.KYOGISYAKANA;              //チーム名カナ
      _teamseisiki = data.KYOGISYAMEI;            //チーム名正式
      _seibetu = data.SEIBETU;                    //性別ID
      _gakunen = data.GAKUNEN;                    //学年
      _seinen = data.SEINEN;                      //競技当日の年齢
      _gappi = data.GAPPI;                        //月日
      _kojinsyozokutimei = data.KOJINSYOZOKUTIMEI;//個人所属地名
      _syozokumei = data.SYOZOKUMEI;              //所属名
      _syozokukana = data.SYOZOKUKANA;            //所属カナ
      _syozokuseisiki = data.SYOZOKUSEISIKI;      //所属正式名
      _syozokutimei = data.SYOZOKUTIMEI;          //団体所属地名
      // The place-name kana is kept in its own field, apart from the affiliation kana.
      _syozokutikana = data.SYOZOKUTIKANA;          //団体所属地名カナ
      _openflg = data.OPENFLG;                    //選手積極的参加禁止ﾌﾗｸﾞ
      _kiroku = data.KIROKU;                      //記録
      _jyuni = data.JYUNI;                        //順位
      _comment = data.RCOMMENT;                  //コメント
      PLUS = data.PLUS;                           //＋
      RANK = data.RANK;                           //＿
      _sankokiroku = data.SANKOKIROKU;            //参考記録
      _extend1 = data.EXTEND1;                    //拡張情報１
      _extend2 = data.EXTEND2;                    //拡張情報２
      _extend3 = data.EXTEND3;                    //拡張情報３
      _extend4 = data.EXTEND4;                    //拡張情報４
      _extend5 = data.EXTEND5;                    //拡張情報５
    }

    /// <summary>
    /// Builds a row from a section (leg) finish record whose fields use English names.
    /// </summary>
    public ViewResultData(FinishCertificateSectionDataUnit data)
    {
      // A finish section record has no heat, so every row is placed in heat 1.
      _kumino = 1;                          //組番号
      _lane = data.LaneNo;                  //レーン番号
      _syukketu = data.Attendance;          //出欠場ID
      _kyogisyano = data.AthleteNo;              //競技者登録No
      _number1 = data.PrefixNumber;              //ナンバー1
      _number2 = data.Number;                    //ナンバー2
      _kyogisyamei = data.AthleteName;            //競技者名
      _kyogisyakana = data.AthleteKana;          //競技者名カナ
      _kyogisyaseisiki = data.AthleteName;        //競技者名正式
      _teammei = data.TeamName;                //チーム名
      _teamkana = data.TeamKana;              //チーム名カナ
      _teamseisiki = data.TeamName;            //チーム名正式
      _seibetu = data.SexID;                  //性別ID
      _gakunen = data.ShoolYear;                  //学年
      // The age slot is filled from YearOfBirth. A report that prints SEINEN will therefore show
      // that value for these rows.
      _seinen = data.YearOfBirth;                      //競技当日の年齢
      // Set to an empty string rather than left null, so report code reading GAPPI always gets a
      // non-null string here.
      _gappi = "";                        //月日
      _kojinsyozokutimei = data.IndividualBelongingGroundName;//個人所属地名
      // The affiliation kana is not filled from this record and stays null.
      _syozokumei = data.BelongName;              //所属名
      _syozokuseisiki = data.BelongingPersonalName;    //所属正式名
      _syozokutimei = data.BelongingGroundName;            //団体所属地名
      _openflg = data.OpenFlg;                    //選手積極的参加禁止ﾌﾗｸﾞ
      // The section's own mark and order become KIROKU and JYUNI, so leg results print in the same
      // columns as event results.
      _kiroku = data.SectionRecord;                      //記録
      _jyuni = data.SectionOrder;                        //順位
      _comment = data.Comment;                 //コメント
    }

    /// <summary>
    /// 11団体戦成績【SQL_SEL0b0c】
    /// </summary>
    /// <param name="data"></param>
    public ViewResultData(SQL_SEL0b0cUnit data)
    {
      _roundno = data.ROUNDNO;                    //ラウンド番号
      _kumino = data.KUMINO;                      //組番号
      _lane = data.LANE;                          //レーン番号
      _syukketu = data.SYUKKETU;                  //出欠場ID
      _kyogisyano = data.KYOGISYANO;              //競技者登録No
      _number1 = data.NUMBER1;                    //ナンバー1
      _number2 = data.NUMBER2;                    //ナンバー2
      _kyogisyamei = data.KYOGISYAMEI;            //競技者名
      _kyogisyakana = data.KYOGISYAKANA;          //競技者名カナ
      _kyogisyaseisiki = data.KYOGISYAMEI;        //競技者名正式
      _teammei = data.KYOGISYAMEI;                //チーム名
      _teamkana = data.KYOGISYAKANA;              //チーム名カナ
      _teamseisiki = data.KYOGISYAMEI;            //チーム名正式
      _seibetu = data.SEIBETU;                    //性別ID
      _gakunen = data.GAKUNEN;                    //学年
      _seinen = data.SEINEN;                      //競技当日の年齢
      _gappi = data.GAPPI;                        //月日
      _kojinsyozokutimei = data.KOJINSYOZOKUTIMEI;//段体戦隊員略所属地名
      _syozokumei = data.SYOZOKUMEI;              //所属名
      _syozokukana = data.SYOZOKUKANA;            //所属カナ
      _syozokuseisiki = data.SYOZOKUSEISIKI;      //所属正式名
      _syozokutimei = data.SYOZOKUTIMEI;          //団体所属地名
      // The place-name kana is kept in its own field, apart from the affiliation kana.
      _syozokutikana = data.SYOZOKUTIKANA;          //団体所属地名カナ
      _openflg = data.OPENFLG;                    //選手積極的参加禁止ﾌﾗｸﾞ
      _kiroku = data.KIROKU;                      //記録
      _jyuni = data.JYUNI;                        //順位
      _comment = data.RCOMMENT;                  //コメント
      _extend1 = data.EXTEND1;                    //拡張情報１
      _extend2 = data.EXTEND2;                    //拡張情報２
      _extend3 = data.EXTEND3;                    //拡張情報３
      _extend4 = data.EXTEND4;                    //拡張情報４
      _extend5 = data.EXTEND5;                    //拡張情報５
    }
    /// <summary>
    /// 団体戦隊員【SQL_SEL0d12】
    /// </summary>
    /// <param name="data"></param>
    public ViewResultData(SQL_SEL0d12Unit data)
    {
      _syukketu = data.SYUKKETU;                  //出欠場ID
      _number1 = data.NUMBER1;                    //ナンバー1
      _number2 = data.NUMBER2;                    //ナンバー2
      _kyogisyamei = data.KYOGISYAMEI;            //競技者名
      _kyogisyakana = data.KYOGISYAKANA;          //競技者名カナ
      _kyogisyaseisiki = data.KYOGISYAMEI;        //競技者名正式
      _teammei = data.KYOGISYAMEI;                //チーム名
      _teamkana = data.KYOGISYAKANA;              //チーム名カナ
      _teamseisiki = data.KYOGISYAMEI;            //チーム名正式
      _seibetu = data.SEIBETU;                    //性別ID
      _gakunen = data.GAKUNEN;                    //学年
      _seinen = data.SEINEN;                      //競技当日の年齢
      _gappi = data.GAPPI;                        //月日
      _kojinsyozokutimei = data.KOJINSYOZOKUTIMEI;//個人所属地名
      _syozokumei = data.SYOZOKUMEI;              //所属名
      _syozokukana = data.SYOZOKUKANA;            //所属カナ
      _syozokuseisiki = data.SYOZOKUSEISIKI;      //所属正式名
      _syozokutimei = data.SYOZOKUTIMEI;          //団体所属地名
      // The place-name kana is kept in its own field, apart from the affiliation kana.
      _syozokutikana = data.SYOZOKUTIKANA;          //団体所属地名カナ
      _openflg = data.OPENFLG;                    //選手積極的参加禁止ﾌﾗｸﾞ
      _jyuni = data.JYUNI;                        //順位
      _comment = data.RCOMMENT;                  //コメント
      _extend1 = data.EXTEND1;                    //拡張情報１
      _extend2 = data.EXTEND2;                    //拡張情報２
    }

    /// <summary>
    /// 第N予選競技結果【競技結果SQL_SEL0d11】
    /// </summary>
    /// <param name="data"></param>
    public ViewResultData(SQL_SEL0d11Unit data)
    {
      _kyogisyano = data.KYOGISYANO;              //競技者登録No
      _number1 = data.NUMBER1;                    //ナンバー1
      _number2 = data.NUMBER2;                    //ナンバー2
      _kyogisyamei = data.KYOGISYAMEI;            //競技者名
      _kyogisyakana = data.KYOGISYAKANA;          //競技者名カナ
      _kyogisyaseisiki = data.KYOGISYAMEI;        //競技者名正式
      _teammei = data.KYOGISYAMEI;                //チーム名
      _teamkana = data.KYOGISYAKANA;              //チーム名カナ
      _teamseisiki = data.KYOGISYAMEI;            //チーム名正式
      _seibetu = data.SEIBETU;                    //性別ID
      _gakunen = data.GAKUNEN;                    //学年
      _seinen = data.SEINEN;                      //競技当日の年齢
      _gappi = data.GAPPI;                        //月日
      _kojinsyozokutimei = data.KOJINSYOZOKUTIMEI;//個人所属地名
      _syozokumei = data.SYOZOKUMEI;              //所属名
      _syozokukana = data.SYOZOKUKANA;            //所属カナ
      _syozokuseisiki = data.SYOZOKUSEISIKI;      //所属正式名
      _syozokutimei = data.SYOZOKUTIMEI;          //団体所属地名
      // The place-name kana is kept in its own field, apart from the affiliation kana.
      _syozokutikana = data.SYOZOKUTIKANA;          //団体所属地名カナ
      // The cast to decimal means any numeric TOKUTEN type maps into the same KIROKU column. For
      // example, a score of 1234 prints as 1234 with no fraction.
      _kiroku =(decimal) data.TOKUTEN;                //記録
      _jyuni = data.JYUNI;                        //順位
      _comment = data.RCOMMENT;                  //コメント
    }




    /// <summary>
    /// 参考成績【参考成績（ランダム使用）SQL_SEL0d10】
    /// </summary>
    /// <param name="data"></param>
    public ViewResultData(SQL_SEL0d10Unit data)
    {
      KIROKU = data.KIROKU;                       //記録
      COMMENT = data.RCOMMENT;                   //コメント
      // The wind reading is carried in EXTEND1 and its state in EXTEND2. Reports reading these
      // rows must treat both extension fields as wind data.
      EXTEND1 = data.KAZE;                        //風
      EXTEND2 = data.EXTEND2;                     //風の状態（観覧用では変換あり）
    }
    
        /// <summary>
    /// 11【競技者登録情報SQL_SEL0d0a】
    /// </summary>
    /// <param name="data"></param>
    public ViewResultData(SQL_SEL0d0aUnit data)
    {

      _id = data.SOUJUN;                        //総順
      _number1 = data.NUMBER1;                  //ナンバー1
      _number2 = data.NUMBER2;                  //ナンバー2
      _kyogisyamei = data.KYOGISYAMEI;          //競技者名
      _kyogisyakana = data.KYOGISYAKANA;        //競技者名カナ
      _seibetu = data.SEIBETU;                  //性別ID
      _gakunen = data.GAKUNEN;                  //学年
      _seinen = data.SEINEN;                    //競技当日の年齢
      _gappi = data.GAPPI;                      //月日
      _kojinsyozokutimei = data.KOJINSYOZOKUTIMEI;//個人所属地名
      _syozokumei = data.SYOZOKUMEI;            //所属名
      _syozokukana = data.SYOZOKUKANA;          //所属カナ
      _syozokuseisiki = data.SYOZOKUSEISIKI;    //所属正式名
      _syozokutimei = data.SYOZOKUTIMEI;        //団体所属地名
      // The place-name kana is kept in its own field, apart from the affiliation kana.
      _syozokutikana = data.SYOZOKUTIKANA;        //団体所属地名カナ

    }

    /// <summary>
    /// Same mapping as the SQL_SEL0d0a constructor, for reusing an existing object. Fields this row
    /// does not carry, such as marks, placing and the team names, are left as they were, not
    /// cleared.
    /// </summary>
    public void SetValues(SQL_SEL0d0aUnit data)
    {
      _id = data.SOUJUN;                        //総順
      _number1 = data.NUMBER1;                  //ナンバー1
      _number2 = data.NUMBER2;                  //ナンバー2
      _kyogisyamei = data.KYOGISYAMEI;          //競技者名
      _kyogisyakana = data.KYOGISYAKANA;        //競技者名カナ
      _seibetu = data.SEIBETU;                  //性別ID
      _gakunen = data.GAKUNEN;                  //学年
      _seinen = data.SEINEN;                    //競技当日の年齢
      _gappi = data.GAPPI;                      //月日
      _kojinsyozokutimei = data.KOJINSYOZOKUTIMEI;//個人所属地名
      _syozokumei = data.SYOZOKUMEI;            //所属名
      _syozokukana = data.SYOZOKUKANA;          //所属カナ
      _syozokuseisiki = data.SYOZOKUSEISIKI;    //所属正式名
      _syozokutimei = data.SYOZOKUTIMEI;        //団体所属地名
      // The place-name kana is kept in its own field, apart from the affiliation kana.
      _syozokutikana = data.SYOZOKUTIKANA;        //団体所属地名カナ
    }

    
    #endregion

  }
}


#region 格納種別ごとのクラスへの割り当て用仮ルートクラス

namespace MiteVio.DRADEBEX.Services.DataUnit
{
  /// <summary>
  /// Adds section (leg) and pass (split) placings and marks on top of the entrant data. The base
  /// constructors never set these four values.
  /// </summary>
  public class ViewResultSectionData : ViewResultData
  {
    #region Declare Local Variable's...
    private int _kukanjyuni = 0;
    private decimal _kukankiroku = 0;
    private int _tukajyuni = 0;
    /// <summary>
    /// Declared decimal like KIROKU, so split marks can be compared with or subtracted from leg
    /// marks without conversion.
    /// </summary>
    private decimal _tukakiroku = 0;
    #endregion

    #region Properties

    public int KUKANJYUNI
    {
      get { return _kukanjyuni; }
      set { _kukanjyuni = value; }
    }
    public decimal KUKANKIROKU
    {
      get { return _kukankiroku; }
      set { _kukankiroku = value; }
    }
    public int TUKAJYUNI
    {
      get { return _tukajyuni; }
      set { _tukajyuni = value; }
    }
    public decimal TUKAKIROKU
    {
      get { return _tukakiroku; }
      set { _tukakiroku = value; }
    }
    #endregion

    #region Constructors...
    public ViewResultSectionData()
    {
    }
/// <summary>
/// 競技者登録情報SQL_SEL0d0a
/// </summary>
/// <param name="unit"></param>
    public ViewResultSectionData(SQL_SEL0d0aUnit unit):base(unit) 
    {
    }

    #endregion
  }





  /// <summary>
  /// Holds one entrant of a road relay qualifying list: identity, pass mark and pass order. It does
  /// not derive from ViewResultData and shares no fields with it.
  /// </summary>
  public class RSyukeiRoadGatewayDataUnit
  {
    //記録
    private decimal mKiroku;                  //記録
    private decimal mTukakiroku;              //通過記録
    /// <summary>
    /// Has no source in the constructor. Like mTukakiroku, mTukaJyuni, mKiroku and mCommentRyaku,
    /// it stays 0 or null until a caller sets it.
    /// </summary>
    private int mTukakirokukubun;             //通過記録区分
    private string mComment;                  //備考
    private string mCommentRyaku;             //備考略

    //順位
    private int mTukaJyuni;                   //通過順位

    //競技者情報
    private int mKyogino;               //競技基本番号
    private int mSubno;                 //枝番
    private int mRoundno;               //ラウンド番号
    private int mKumi;                  //組番号
    private int mLane;                  //レーン番号
    private int mKyogisyano;            //競技者登録No
    private string mKyogisyamei;        //競技者名
    private string mKyogisyakana;       //競技者名カナ
    private string mNumber1;           //ナンバー1
    private int mNumber2;               //ナンバー2
    private string mSeinen;             //競技当日の年齢
    private string mGakunen;            //学年
    private string mSyozokumei;         //所属名
    private string mSyozokutimei;       //団体所属地名
    private string mKojinsyozokutimei;  //個人所属地名
    private int mSyukketu;               // 出欠場
    private int mOpenflg;                 // 選手積極的参加禁止ﾌﾗｸﾞ
    #region Properties

    public decimal KIROKU
    {
      get { return mKiroku; }
      set { mKiroku = value; }
    }
    public decimal TUKAKIROKU
    {
      get { return mTukakiroku; }
      set { mTukakiroku = value; }
    }
    public int TUKAKIROKUKUBUN
    {
      get { return mTukakirokukubun; }
      set { mTukakirokukubun = value; }
    }
    public int TUKAJYUNI
    {
      get { return mTukaJyuni; }
      set { mTukaJyuni = value; }
    }

    public int KYOGINO
    {
      get { return mKyogino; }
      set { mKyogino = value; }
    }
    public int SUBNO
    {
      get { return mSubno; }
      set { mSubno = value; }
    }
    public int ROUNDNO
    {
      get { return mRoundno; }
      set { mRoundno = value; }
    }
    public int KUMI
    {
      get { return mKumi; }
      set { mKumi = value; }
    }
    public int LANE
    {
      get { return mLane; }
      set { mLane = value; }
    }


    public int KYOGISYANO
    {
      get { return mKyogisyano; }
      set { mKyogisyano = value; }
    }
    public string KYOGISYAMEI
    {
      get { return mKyogisyamei; }
      set { mKyogisyamei = value; }
    }
    public string KYOGISYAKANA
    {
      get { return mKyogisyakana; }
      set { mKyogisyakana = value; }
    }
    public string NUMBER1
    {
      get { return mNumber1; }
      set { mNumber1 = value; }
    }
    public int NUMBER2
    {
      get { return mNumber2; }
      set { mNumber2 = value; }
    }

    public string GAKUNEN
    {
      get { return mGakunen; }
      set { mGakunen = value; }
    }
    public string SEINEN
    {
      get { return mSeinen; }
      set { mSeinen = value; }
    }
    public string SYOZOKUMEI
    {
      get { return mSyozokumei; }
      set { mSyozokumei = value; }
    }
    public string SYOZOKUTIMEI
    {
      get { return mSyozokutimei; }
      set { mSyozokutimei = value; }
    }
    public string KOJINSYOZOKUTIMEI
    {
      get { return mKojinsyozokutimei; }
      set { mKojinsyozokutimei = value; }
    }
    public string COMMENT
    {
      get { return mComment; }
      set { mComment = value; }
    }
    public string COMMENTRYAKU
    {
      get { return mCommentRyaku; }
      set { mCommentRyaku = value; }
    }
    public int SYUKKETU
    {
      get { return mSyukketu; }
      set { mSyukketu = value; }
    }

    
    public int  OPENFLG
    {
      get { return mOpenflg; }
      set { mOpenflg = value; }

    }
    #endregion

    #region Constructors...

    /// <summary>
    /// 予選記録－ロードゲートレース の予選
    /// </summary>
    /// <param name="unit"></param>
    /// <remarks></remarks>
    public RSyukeiRoadGatewayDataUnit(SQL_SEL190aUnit unit)
    {
      mKyogino = unit.KYOGINO;
      mSubno = unit.SUBNO;
      mRoundno = unit.ROUNDNO;
      mKumi = unit.KUMINO;
      mLane = unit.LANE;
      mKyogisyano = unit.KYOGISYANO;
      // A null or empty NUMBER1 becomes an empty string, so NUMBER1 is never null for rows built
      // here.
      mNumber1 = string.IsNullOrEmpty(unit.NUMBER1) ? "" : unit.NUMBER1;
      mNumber2 = unit.NUMBER2;
      mSeinen = unit.SEINEN;
      mGakunen = unit.GAKUNEN;
      mKyogisyamei = unit.KYOGISYAMEI;
      mKyogisyakana = unit.KYOGISYAKANA;
      mSyozokumei = unit.SYOZOKUMEI;
      mKojinsyozokutimei = unit.KOJINSYOZOKUTIMEI;
      mSyozokutimei = unit.SYOZOKUTIMEI;
      mComment = unit.RCOMMENT;
      mSyukketu = unit.SYUKKETU;
      // int.MinValue in OPENFLG is mapped to 0, so this flag is always 0 or the row's own value.
      mOpenflg =( unit.OPENFLG ==int.MinValue)? 0:unit.OPENFLG;
    }
  
  
  
  
    #endregion
  
  }

}
#endregion  格納種別ごとのクラスへの割り当て用仮ルートクラス
