/*
 * Holds one row of TBL_TAIKAI in memory and treats a number of 0 or less as no competition. Load
 * fills every field by reading one row for a number, including the stadium name. Update replaces
 * the fields with values chosen in the competition list and clears the stadium name. StadiumName
 * then reloads lazily with the same single-row query. The constructor is internal, so outside code
 * gets instances only through CompetitionBundler.
 */
using System;
using System.Globalization;

using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant
{
    /// <summary>
    /// 競技会(TBL_TAIKAI の1行)です。競技会番号が 0 以下のものは無効な競技会です。
    /// </summary>
    public class Competition : CompetitionBundler
    {
        private int number;
        private string title = string.Empty;
        private int state;
        private DateTime startPeriod = DateTime.MinValue;
        private DateTime endPeriod = DateTime.MinValue;
        /// <summary>
        /// Null means not read yet; an empty string means it was read and there was no value or no
        /// row.
        /// </summary>
        private string stadiumName;

        internal Competition()
        {
        }

        /// <summary>有効な競技会か</summary>
        public override bool IsValid
        {
            get { return this.number > 0; }
        }

        /// <summary>競技会番号 (TAIKAINO)</summary>
        public override int Number
        {
            get { return this.number; }
        }

        /// <summary>競技会名 (TAIKAIMEI)</summary>
        public string Title
        {
            get { return this.title; }
        }

        /// <summary>開催状態 (TAIKAIFLG)</summary>
        public int State
        {
            get { return this.state; }
        }

        /// <summary>開始日 (KAISI)</summary>
        public DateTime StartPeriod
        {
            get { return this.startPeriod; }
        }

        /// <summary>終了日 (SYURYO)</summary>
        public DateTime EndPeriod
        {
            get { return this.endPeriod; }
        }

        /// <summary>競技場名 (KYOGIJOUMEI)。初めて使うときにデータベースから読みます。</summary>
        public string StadiumName
        {
            get
            {
                // Invalid competitions never query and read as empty. A missing row is cached as
                // empty, so the query is not repeated.
                if (this.stadiumName == null && this.IsValid)
                {
                    SQL_SELf007Unit unit = Read(this.number);

                    this.stadiumName = unit == null ? string.Empty : unit.KYOGIJOUMEI;
                }

                return this.stadiumName ?? string.Empty;
            }
        }

        /// <summary>
        /// 競技会の内容を置き換えます(競技会一覧で選ばれたとき)。開始日・終了日は yyyyMMdd です。
        /// </summary>
        public void Update(string title, int number, int state, string startPeriod, string endPeriod)
        {
            this.title = title ?? string.Empty;
            // This number alone decides IsValid, so Update can also turn a competition invalid.
            this.number = number;
            this.state = state;
            this.startPeriod = ParseDate(startPeriod);
            this.endPeriod = ParseDate(endPeriod);
            // Cleared so that the next StadiumName read queries for the new number instead of
            // returning the previous competition's stadium.
            this.stadiumName = null;
        }

        /// <summary>競技会番号の競技会をデータベースから読みます。無い場合は無効な競技会です。</summary>
        internal static Competition Load(int number)
        {
            Competition competition = new Competition();
            SQL_SELf007Unit unit = Read(number);

            if (unit != null)
            {
                // Update clears stadiumName, so the stadium value from the same row must be set
                // after this call to keep it.
                competition.Update(unit.TAIKAIMEI, unit.TAIKAINO, unit.TAIKAIFLG, unit.KAISI, unit.SYURYO);
                competition.stadiumName = unit.KYOGIJOUMEI ?? string.Empty;
            }

            return competition;
        }

        private static SQL_SELf007Unit Read(int number)
        {
            SQL_SELf007Parameters parameters = new SQL_SELf007Parameters();
            parameters.TAIKAINO = number;

            SQL_SELf007 select = MixedTotal.ExecuteSQL_SELf007(parameters);

            // Only the first row is used; an empty or null result gives null.
            return (select.Items == null || select.Items.Length == 0) ? null : select.Items[0];
        }

        private static DateTime ParseDate(string value)
        {
            DateTime date;

            // An eight-digit yyyyMMdd value parses; anything else, including null, empty or a
            // value with separators, gives DateTime.MinValue rather than an exception.
            return DateTime.TryParseExact(value, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? date : DateTime.MinValue;
        }
    }
}
