/*
 * Extends CM01700DataUnit with ranking, wind, remarks, score and absence fields used for output.
 * The parameterless constructor leaves every added field at its default. The other constructor
 * copies one SQL_SEL0310Unit row into both the inherited members and the added fields. Several
 * added fields receive source columns with different names, and some are never filled by that
 * constructor. EqualsEX compares two units by athlete number and two affiliation numbers only,
 * ignoring every other field.
 */
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    //'*******************************************************************************
    ///	<summary>
    ///	申込データユニットInfo
    ///	</summary>
    ///	<remarks>
    ///	出力データを保持する
    ///	</remarks>
    ///*******************************************************************************
    public class CM01700DataUnitEX : CM01700DataUnit
    {

        /// <summary>
        /// Not filled from SQL_SEL0310Unit, so it stays null until RANKINGSTR is set.
        /// </summary>
        private string m_RankStr;        //順位(矢留)

        /// <summary>
        /// Holds an int copied from the source PLUS column.
        /// </summary>
        private int m_Plus;              //記録差(矢留)

        private int m_Jyuni;            //現在順位
        private int m_Syukketu;         //欠場フラグ

        /// <summary>
        /// The row constructor never sets this, so it is 0 unless JUMPOFF is assigned.
        /// </summary>
        private int m_JumpOff;          //ジャンプオフ

        private string m_Kaze;          //追風
        private string m_Comment;       //備考
        /// <summary>
        /// Neither m_Commentryaku nor m_RComment is set by the row constructor, so both stay null
        /// unless their properties are assigned.
        /// </summary>
        private string m_Commentryaku;   //備考略
        private string m_RComment;       //RESULT備考
        private string m_Tokuten;        //成績上、出力用
        /// <summary>
        /// 矢(順位)
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string RANKINGSTR
        {
            get
            {
                return (m_RankStr);
            }
            set
            {
                m_RankStr = value;
            }
        }
        /// <summary>
        /// 記録差
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public int PLUS
        {
            get
            {
                return (m_Plus);
            }
            set
            {
                m_Plus = value;
            }
        }

        /// <summary>
        /// 順位
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public int JYUNI
        {
            get
            {
                return (m_Jyuni);
            }
            set
            {
                m_Jyuni = value;
            }
        }

        /// <summary>
        /// 欠場フラグ
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public int SYUKKETU
        {
            get
            {
                return (m_Syukketu);
            }
            set
            {
                m_Syukketu = value;
            }
        }

        /// <summary>
        /// ジャンプオフ
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public int JUMPOFF
        {
            get
            {
                return (m_JumpOff);
            }
            set
            {
                m_JumpOff = value;
            }
        }

        /// <summary>
        /// 追風
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string KAZE
        {
            get
            {
                return (m_Kaze);
            }
            set
            {
                m_Kaze = value;
            }
        }

        /// <summary>
        /// 備考
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string COMMENT
        {
            get
            {
                return (m_Comment);
            }
            set
            {
                m_Comment = value;
            }
        }

        /// <summary>
        /// 備考略
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string COMMENTRYAKU
        {
            get
            {
                return (m_Commentryaku);
            }
            set
            {
                m_Commentryaku = value;
            }
        }

        /// <summary>
        /// RESULT備考
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string RCOMMENT
        {
            get
            {
                return (m_RComment);
            }
            set
            {
                m_RComment = value;
            }
        }

        /// <summary>
        /// 成績上
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string TOKUTEN
        {
            get
            {
                return (m_Tokuten);
            }
            set
            {
                m_Tokuten = value;
            }
        }

        //-----------------------------------------------------------------
        //   Function Procedure Of New
        //   Purpose :This is this module's constructor.
        //   Inputs  :None
        //   Returns :None
        //   Notes   :None
        //-----------------------------------------------------------------
        public CM01700DataUnitEX()
        {
        }

        /// <summary>
        /// Copies one query row into a new unit. Fields are assigned one by one, so any column
        /// added to SQL_SEL0310Unit has to be mapped here explicitly.
        /// </summary>
        public CM01700DataUnitEX(SQL_SEL0310Unit SEL0310ParamData)
        {
            // KUMI and LANE come from the inherited members, filled from the row's KUMINO and
            // LANE.
            this.KUMI = SEL0310ParamData.KUMINO;
            this.LANE = SEL0310ParamData.LANE;

            this.KYOGISYANO = SEL0310ParamData.KYOGISYANO;
            this.KYOGISYAMEI = SEL0310ParamData.KYOGISYAMEI;
            this.KYOGISYAKANA = SEL0310ParamData.KYOGISYAKANA;

            this.NUMBER1 = SEL0310ParamData.NUMBER1;
            this.NUMBER2 = SEL0310ParamData.NUMBER2;

            this.GAKUNEN = SEL0310ParamData.GAKUNEN;
            this.SEINEN = SEL0310ParamData.SEINEN;

            this.SYOZOKUNO = SEL0310ParamData.SYOZOKUNO;
            this.SYOZOKUMEI = SEL0310ParamData.SYOZOKUMEI;
            this.SYOZOKUTINO = SEL0310ParamData.SYOZOKUTINO;
            this.SYOZOKUTIMEI = SEL0310ParamData.SYOZOKUTIMEI;
            this.KOJINSYOZOKUTIMEI = SEL0310ParamData.KOJINSYOZOKUTIMEI;

            this.KIROKU = SEL0310ParamData.KIROKU;
            this.OPENFLG = SEL0310ParamData.OPENFLG;

            // The private fields are written directly instead of through the properties. Since the
            // setters only assign, the effect is the same.
            this.m_Jyuni = SEL0310ParamData.JYUNI;

            // KAZE is filled from EXTEND1 and TOKUTEN from EXTEND3. EXTEND2 is passed through
            // unchanged to the inherited member.
            this.m_Kaze = SEL0310ParamData.EXTEND1;
            this.m_Plus = SEL0310ParamData.PLUS;
            this.m_Syukketu = SEL0310ParamData.SYUKKETU;            //欠場フラグはコード区分マスタのセットの為に暫定対応
            this.EXTEND2 = SEL0310ParamData.EXTEND2;

            // The row's RCOMMENT column goes into COMMENT; this class's own RCOMMENT property
            // stays null.
            this.m_Comment = SEL0310ParamData.RCOMMENT;
            this.SYOZOKUKANA = SEL0310ParamData.SYOZOKUKANA;
            this.m_Tokuten = SEL0310ParamData.EXTEND3;
        }

        /// <summary>
        ///	選手比較 (処理用プロパティのみ)
        ///	<param name="n">比較したい選手</param>
        ///	<returns>true:比較対象と等しい/false:比較対象と異なる</returns>
        /// </summary>
        public bool EqualsEX(CM01700DataUnitEX n)
        {
            // n must not be null, or a NullReferenceException is thrown. Two units for the same
            // athlete and affiliation compare equal even when KUMI, LANE or KIROKU differ.
            return (KYOGISYANO == n.KYOGISYANO &&
                    SYOZOKUNO == n.SYOZOKUNO &&
                    SYOZOKUTINO == n.SYOZOKUTINO);
        }

    }
}
