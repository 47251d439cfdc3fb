/*
 * Carries four integer values through plain read-write properties over private backing fields, so
 * a value never assigned reads as 0.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlClient;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	// 
    // このソース コードは xsd によって自動生成されました。Version=2.0.50727.1432。
    // 

    public class SQL_SEL0320Parameters {
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		/// <summary>
		/// Each getter and setter passes straight through to its backing field, so any int value,
		/// negative or zero, is stored unchanged.
		/// </summary>
		public int TAIKAINO {
			get {
				return TAIKAINO_;
			}
			set {
				TAIKAINO_ = value;
			}
		}
		public int KYOGINO {
			get {
				return KYOGINO_;
			}
			set {
				KYOGINO_ = value;
			}
		}
		public int SUBNO {
			get {
				return SUBNO_;
			}
			set {
				SUBNO_ = value;
			}
		}
		public int ROUNDNO {
			get {
				return ROUNDNO_;
			}
			set {
				ROUNDNO_ = value;
			}
		}
	}
}
