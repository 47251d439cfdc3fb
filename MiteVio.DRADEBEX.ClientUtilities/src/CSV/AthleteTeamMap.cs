/*
 * Builds teams of athletes from parsed CSV rows, each row given as a dictionary from column name
 * to text. AthleteTeamMap.AddTeamDefinition is called once per row: it looks the team up by the
 * row's チームNO value, creates an AthleteTeam from that row only when the number is new, and then
 * appends the row's athlete to that team. Team-level fields therefore come from the first row seen
 * for each team number, and later rows with the same number only add a member. Both classes expose
 * their contents through indexers and IEnumerable, and neither offers removal or reordering.
 */
using System;
using System.Collections.Generic;


namespace MiteVio.DRADEBEX.ClientUtilities.CSV {
    /// <summary>
    /// Keyed by team number, so at most one AthleteTeam exists per number, and Count is the number
    /// of distinct team numbers added so far.
    /// </summary>
    internal sealed class AthleteTeamMap: IEnumerable<AthleteTeam> {
        private Dictionary<int, AthleteTeam> teamMap = new Dictionary<int, AthleteTeam>();

        public int Count {
            get { return teamMap.Count; }
        }

        /// <summary>
        /// Looks a team up by its team number, not by position. A number that was never added makes
        /// the Dictionary indexer throw KeyNotFoundException.
        /// </summary>
        public AthleteTeam this[int teamNo] {
            get { return teamMap[teamNo]; }
        }

        /// <summary>
        /// values must contain チームNO, 競技者名, 競技者NO and ID. When the team is new, it must also
        /// contain the columns the AthleteTeam constructor reads with the indexer, or a
        /// KeyNotFoundException is thrown. magicNo is passed unchanged to each Athlete.
        /// </summary>
        public void AddTeamDefinition(Dictionary<string, string> values, int magicNo) {
            int teamNo = Utility.ConvertToInt32(values["チームNO"]);
            AthleteTeam team;

            // Example: rows with チームNO 5, 5 and 7 produce two teams. Team 5 is built from the
            // first row and ends with two members; team 7 has one. A repeated athlete row is not
            // detected and is added again.
            if (teamMap.TryGetValue(teamNo, out team)) {
                // Teamのインスタンスはすでに生成されている。
            } else {
                // チーム情報はない。作る。
                team = new AthleteTeam(values);
                teamMap.Add(teamNo, team);
            }
            // Teamへ Memberを登録する
            team.AddMember(values["競技者名"], Utility.ConvertToNullableInt32( values["競技者NO"]), Utility.ConvertToNullableInt32( values["ID"]), magicNo);
        }
        #region IEnumerable<AthleteTeam> メンバ

        /// <summary>
        /// Yields teams in the dictionary's enumeration order, which is not sorted by team number.
        /// Calling AddTeamDefinition while this enumeration is in progress makes the underlying
        /// Dictionary enumerator throw InvalidOperationException.
        /// </summary>
        IEnumerator<AthleteTeam> IEnumerable<AthleteTeam>.GetEnumerator() {
            foreach (AthleteTeam t in teamMap.Values) {
                yield return t;
            }
        }

        #endregion

        #region IEnumerable メンバ

        /// <summary>
        /// Delegates to the generic enumerator, so both interfaces produce the same sequence.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<AthleteTeam>)this).GetEnumerator();
        }

        #endregion
    }
    /// <summary>
    /// Holds one team's definition, taken from a single CSV row, together with its members in the
    /// order they were added.
    /// </summary>
    internal sealed class AthleteTeam : IEnumerable<Athlete>{
        private int teamNo;
        private int belonging1st;
        private string name;
        private string nameRuby;
        private string shortName;
        private string officialName;
        private string individualBelongingGround;

        /// <summary>
        /// Fields describing the team's entered event. The three record values below are converted
        /// using eventNo as their event code.
        /// </summary>
        private int? eventNo;
        private decimal? record;	// 参加競技-自己記録 
        private int? openEntryCode;	// 参加競技-オープン参加FLG 
        private int? recordCode;	// 参加競技-記録FLG 

        private decimal? m_PersonalBest;			// 参加競技 - PB記録
        private int? m_KirokuFlag_PB;				// 参加競技 - 記録FLG_PB
        private decimal? m_SeesonBest;				// 参加競技 - SB記録
        private int? m_KirokuFlag_SB;				// 参加競技 - 記録FLG_SB
        private string m_TeamMei_English;				// チーム名英字
        private string m_Team_Country;				    // 国籍

        private List<Athlete> memberData = new List<Athlete>();

        public int TeamNo {
            get { return this.teamNo; }
        }
        public int Belonging1st {
            get { return this.belonging1st; }
        }
        public string Name {
            get { return this.name; }
        }
        public string NameRuby {
            get { return this.nameRuby; }
        }
        public string ShortName{
            get { return this.shortName; }
        }
        public string OfficialName {
            get { return this.officialName; }
        }
        public string IndividualBelongingGround {
            get { return this.individualBelongingGround; }
        }
        public int? EventNo {
            get { return this.eventNo; }
        }
        public decimal? Record {
            get { return this.record; }
        }
        public int? OpenEntryCode {
            get { return this.openEntryCode; }
        }
        public int? RecordCode {
            get{ return this.recordCode; }
        }
        public decimal? PersonalBest { get { return this.m_PersonalBest; } }
        public int? KirokuFlag_PB { get { return this.m_KirokuFlag_PB; } }
        public decimal? SeesonBest { get { return this.m_SeesonBest; } }
        public int? KirokuFlag_SB { get { return this.m_KirokuFlag_SB; } }
        public string TeamMei_English { get { return this.m_TeamMei_English; } }
        public string Team_Country { get { return this.m_Team_Country; } }

        /// <summary>
        /// Positional access into the members in AddMember order; an index out of range throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public Athlete this[int index]{
            get { return this.memberData[index]; }
        }

        /// <summary>
        /// Required columns are read with the dictionary indexer, so a missing one throws
        /// KeyNotFoundException. The PB, SB, チーム名英字 and 国籍 columns are optional and are checked
        /// with ContainsKey. Empty record and flag columns are overwritten with "0" in the caller's
        /// dictionary itself, so these defaults stay visible to any code that reads values
        /// afterwards.
        /// </summary>
        public AthleteTeam(Dictionary<string, string> values) {
            this.teamNo = Utility.ConvertToInt32( values["チームNO"]);
            this.belonging1st = Utility.ConvertToInt32( values["所属コード"]);
            this.name = values["チーム名"];
            this.nameRuby = values["チーム名カナ"];
            this.shortName = values["チーム名略称"];
            this.officialName = values["チーム正式名称"];
            this.individualBelongingGround = values["個人所属地"];

            this.eventNo = Utility.ConvertToNullableInt32( values["参加競技-競技コード"]);
            // A blank own record becomes "0" before conversion. Any conversion failure is caught,
            // reported through ReportNotice, and leaves record null so the team is still built.
            // This includes reading eventNo.Value when eventNo has no value.
            if (string.IsNullOrEmpty(values["参加競技-自己記録"])) values["参加競技-自己記録"] = "0";
            try{
                this.record = RecordAdapter.ConvertToDecimal( values["参加競技-自己記録"],  CodeCategory.EventCode, this.eventNo.Value);
            }catch( Exception ex) {
                CSVDataAccess.ReportNotice("チーム参加競技： {0}", ex.Message);
            }

            // Blank flags become "0" before conversion, so a present but empty flag column is
            // converted from "0" rather than from empty text.
            if (string.IsNullOrEmpty(values["参加競技-オープン参加FLG"])) values["参加競技-オープン参加FLG"] = "0";
            this.openEntryCode = Utility.ConvertToNullableInt32( values["参加競技-オープン参加FLG"]);

            if (string.IsNullOrEmpty(values["参加競技-記録FLG"])) values["参加競技-記録FLG"] = "0";
            this.recordCode = Utility.ConvertToNullableInt32( values["参加競技-記録FLG"]);

            // PB and SB follow the own-record pattern, but only when their column exists. When the
            // column is absent the field stays null; when it is present but blank, "0" is
            // converted.
            if (values.ContainsKey("参加競技-PB記録")) {
                if (string.IsNullOrEmpty(values["参加競技-PB記録"])) values["参加競技-PB記録"] = "0";
                try {
                    this.m_PersonalBest = RecordAdapter.ConvertToDecimal(values["参加競技-PB記録"], CodeCategory.EventCode, this.eventNo.Value);
                } catch (Exception ex) {
                    CSVDataAccess.ReportNotice("チーム参加競技： {0}", ex.Message);
                }
            }

            if (values.ContainsKey("参加競技-記録FLG_PB")) {
                if (string.IsNullOrEmpty(values["参加競技-記録FLG_PB"])) values["参加競技-記録FLG_PB"] = "0";
                this.m_KirokuFlag_PB = Utility.ConvertToNullableInt32(values["参加競技-記録FLG_PB"]);
            }

            if (values.ContainsKey("参加競技-SB記録")) {
                if (string.IsNullOrEmpty(values["参加競技-SB記録"])) values["参加競技-SB記録"] = "0";
                try {
                    this.m_SeesonBest = RecordAdapter.ConvertToDecimal(values["参加競技-SB記録"], CodeCategory.EventCode, this.eventNo.Value);
                } catch (Exception ex) {
                    CSVDataAccess.ReportNotice("チーム参加競技： {0}", ex.Message);
                }
            }

            if (values.ContainsKey("参加競技-記録FLG_SB")) {
                if (string.IsNullOrEmpty(values["参加競技-記録FLG_SB"])) values["参加競技-記録FLG_SB"] = "0";
                this.m_KirokuFlag_SB = Utility.ConvertToNullableInt32(values["参加競技-記録FLG_SB"]);
            }

            // Starts as empty so the property is empty, not null, when the column is absent.
            this.m_TeamMei_English = string.Empty;
            if (values.ContainsKey("チーム名英字")) {
                this.m_TeamMei_English = values["チーム名英字"];
            }

            // There are three outcomes: column absent gives an empty string, column present but
            // empty gives "JPN", and otherwise the text is used as given. For example, a row with
            // 国籍 "" yields "JPN", while a row without the 国籍 key yields "".
            this.m_Team_Country = string.Empty;
            if (values.ContainsKey("国籍")) {
                if (string.IsNullOrEmpty( values["国籍"])) {
                    this.m_Team_Country = "JPN";
                } else {
                    this.m_Team_Country = values["国籍"];
                }
            }
        }
        /// <summary>
        /// Appends without any duplicate check. athleteNo and id are nullable and are passed
        /// through as received.
        /// </summary>
        public void AddMember( string athleteName, int? athleteNo, int? id, int magicNo){
            this.memberData.Add( new Athlete( athleteName, athleteNo, id, magicNo));
        }
        #region IEnumerable<Athlete> メンバ

        /// <summary>
        /// Yields members in insertion order.
        /// </summary>
        IEnumerator<Athlete> IEnumerable<Athlete>.GetEnumerator() {
            foreach (Athlete a in this.memberData) {
                yield return a;
            }
        }

        #endregion

        #region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<Athlete>)this).GetEnumerator();
        }

        #endregion
    }
}
