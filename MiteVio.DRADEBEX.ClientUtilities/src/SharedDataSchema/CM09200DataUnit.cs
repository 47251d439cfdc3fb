/*
 * Bundles the data for a start-time exchange: the display kind, the meet number and import date, a
 * list of connection-name and start-time readings, and one pending start-time update with the
 * event numbers it applies to. Every property is a direct field accessor.
 */
using System;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    public class CM09200DataUnit
    {
        public enum DISPKIND
        {
            /// <summary>
            /// KIND_CENTER is the first member, with value 0, so a new unit's DISP_KIND starts as
            /// KIND_CENTER until set.
            /// </summary>
            KIND_CENTER,        // 0:センター（呼出担当者用）（初期値）
            KIND_KANMON,        // 1:観門（接続名と競技Noの対を表示、処理）
        }

	    private CM09200DataUnit.DISPKIND		meKind;	
	    private int								miTaikaiNo;						
	    /// <summary>
	    /// HIDUKE holds DateTime.MinValue until it is assigned.
	    /// </summary>
	    private DateTime						mdtHiduke;
	    /// <summary>
	    /// The list and NEW_START_TIME stay null until assigned, because the class declares no
	    /// constructor that creates them.
	    /// </summary>
	    private List<CM09200DataUnit_StartTimeSignal>  mStartTimeSignalList;
        private CM09200DataUnit_StartTime		mNewStartTimeInfo;

        /// <summary>
        /// センター、観門別コード
        /// </summary>
        public CM09200DataUnit.DISPKIND DISP_KIND
        {
            get { return meKind; }
            set { meKind = value; }
        }
        /// <summary>
        /// 大会No
        /// </summary>
        public int TAIKAI_NO
        {
            get { return miTaikaiNo; }
            set { miTaikaiNo = value; }
        }
        /// <summary>
        /// 取込日付
        /// </summary>
        public DateTime HIDUKE
        {
            get { return mdtHiduke; }
            set { mdtHiduke = value; }
        }
        /// <summary>
        /// 接続名＆具体発⒘信号時刻（"HH:mm:ss.fff"）
        /// </summary>
        public List<CM09200DataUnit_StartTimeSignal>
               START_TIME_SIGNAL
        {
            get { return mStartTimeSignalList; }
            set { mStartTimeSignalList = value; }
        }

        /// <summary>
        /// 更新する"発走時刻"と"訂正対象競技Noリスト"の集合
        /// </summary>
        public CM09200DataUnit_StartTime NEW_START_TIME
        {
            get{return mNewStartTimeInfo;}
            set { mNewStartTimeInfo = value; }
        }

    }
}
