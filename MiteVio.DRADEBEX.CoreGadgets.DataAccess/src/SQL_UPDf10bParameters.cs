/*
 * Holds the field values of one competitor record, keyed by TAIKAINO and KYOGISYANO, as settable
 * properties with no logic or validation. Most fields can be empty: the text fields are reference
 * types, and the numeric ones other than the two keys are Nullable<int>. That lets a caller tell
 * "no value" apart from 0. Only the two keys are plain ints, so they always hold a number, 0 when
 * never assigned.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// 概要　：競技者情報更新
    /// 入力　：
    /// 出力　：
    /// 備考　：SQL_UPDf10bParameters.csによる
    /// </summary>
    public class SQL_UPDf10bParameters
    {
        /// <summary>入れ子の初期化子 (Parameters = { ... }) のために自身を返します。</summary>
        public SQL_UPDf10bParameters Parameters {
            // Returns this same instance. Assignments made inside a nested "Parameters = { ... }"
            // initializer land in the same fields as direct assignments, and the one made later
            // wins.
            get { return this; }
        }

        /// <summary>
        /// SYOZOKUNO1 and SYOZOKUNO2 are nullable, so an empty value is kept distinct from 0. No
        /// relation between the two is enforced.
        /// </summary>
        private Nullable<int> SYOZOKUNO1_;
        public Nullable<int> SYOZOKUNO1
        {
            get { return SYOZOKUNO1_; }
            set { SYOZOKUNO1_ = value; }
        }
        private Nullable<int> SYOZOKUNO2_;
        public Nullable<int> SYOZOKUNO2
        {
            get { return SYOZOKUNO2_; }
            set { SYOZOKUNO2_ = value; }
        }
        /// <summary>
        /// NUMBER1 is held as text while NUMBER2 is a nullable int. Neither is checked against the
        /// other here.
        /// </summary>
        private string NUMBER1_;
        public string NUMBER1
        {
            get { return NUMBER1_; }
            set { NUMBER1_ = value; }
        }
        private Nullable<int> NUMBER2_;
        public Nullable<int> NUMBER2
        {
            get { return NUMBER2_; }
            set { NUMBER2_ = value; }
        }
        private string KYOGISYAMEI_;
        public string KYOGISYAMEI
        {
            get { return KYOGISYAMEI_; }
            set { KYOGISYAMEI_ = value; }
        }
        private string KYOGISYAKANA_;
        public string KYOGISYAKANA
        {
            get { return KYOGISYAKANA_; }
            set { KYOGISYAKANA_ = value; }
        }
        private string KYOGISYARYAKU_;
        public string KYOGISYARYAKU
        {
            get { return KYOGISYARYAKU_; }
            set { KYOGISYARYAKU_ = value; }
        }
        private string KYOGISYASEISIKI_;
        public string KYOGISYASEISIKI
        {
            get { return KYOGISYASEISIKI_; }
            set { KYOGISYASEISIKI_ = value; }
        }
        private Nullable<int> SEIBETU_;
        public Nullable<int> SEIBETU
        {
            get { return SEIBETU_; }
            set { SEIBETU_ = value; }
        }
        private string GAKUNEN_;
        public string GAKUNEN
        {
            get { return GAKUNEN_; }
            set { GAKUNEN_ = value; }
        }
        private string SEINEN_;
        public string SEINEN
        {
            get { return SEINEN_; }
            set { SEINEN_ = value; }
        }
        /// <summary>
        /// Dates and grades (GAPPI, SEINEN, GAKUNEN) are kept as raw strings. No format, length or
        /// range check is applied in this class.
        /// </summary>
        private string GAPPI_;
        public string GAPPI
        {
            get { return GAPPI_; }
            set { GAPPI_ = value; }
        }
        private string KOJINSYOZOKUTIMEI_;
        public string KOJINSYOZOKUTIMEI
        {
            get { return KOJINSYOZOKUTIMEI_; }
            set { KOJINSYOZOKUTIMEI_ = value; }
        }
        private string RIKUREN_;
        public string RIKUREN
        {
            get { return RIKUREN_; }
            set { RIKUREN_ = value; }
        }
        private Nullable<int> KYOGISYAFLG_;
        public Nullable<int> KYOGISYAFLG
        {
            get { return KYOGISYAFLG_; }
            set { KYOGISYAFLG_ = value; }
        }
        /// <summary>
        /// TAIKAINO and KYOGISYANO are plain ints with no "no value" state. A key that is never set
        /// reads as 0 for any consumer.
        /// </summary>
        private int TAIKAINO_;
        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
        private int KYOGISYANO_;
        public int KYOGISYANO
        {
            get { return KYOGISYANO_; }
            set { KYOGISYANO_ = value; }
        }
    }
}
