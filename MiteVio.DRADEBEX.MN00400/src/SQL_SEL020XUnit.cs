/*
 * Defines a passive record type that carries one row of values. Each of its seventeen private
 * fields is paired with a public property whose getter returns the field and whose setter stores
 * the value unchanged. No member checks, converts or links values, so related fields such as
 * SYOZOKUNO and SYOZOKUMEI stay consistent only if whoever fills the object keeps them so. Because
 * the type is internal, it is visible only within its own assembly.
 */
namespace MiteVio.DRADEBEX.MN00400
{
    internal class SQL_SEL020XUnit
    {
        /// <summary>
        /// Fields left unassigned keep their type defaults: the seven int fields and the decimal
        /// read 0, and the nine string fields read null, so a 0 read here cannot be told apart from
        /// a 0 that was stored on purpose.
        /// </summary>
        private int wKyogisyano;
        private string wNumber1;
        private int wNumber2;
        private string wKyogisyamei;
        private string wKyogisyakana;
        private int wSeibetu;
        private string wGakunen;
        private string wSeinen;
        private int wSyozokuno;
        private string wSyozokumei;
        private string wSyozokukana;
        private string wKojinSyozokutimei;
        private int wKyogino;
        private string wKyogimei;
        private decimal wKiroku;
        private int wKirokukubun;
        private int wKirokuflg;

        public int KYOGISYANO
        {
            get
            {
                return this.wKyogisyano;
            }

            set
            {
                this.wKyogisyano = value;
            }
        }

        /// <summary>
        /// NUMBER1 is text while NUMBER2 is an int, so they sort differently: string comparison
        /// puts "10" before "9", whereas NUMBER2 values 9 and 10 sort numerically.
        /// </summary>
        public string NUMBER1
        {
            get
            {
                return this.wNumber1;
            }

            set
            {
                this.wNumber1 = value;
            }
        }

        public int NUMBER2
        {
            get
            {
                return this.wNumber2;
            }

            set
            {
                this.wNumber2 = value;
            }
        }

        public string KYOGISYAMEI
        {
            get
            {
                return this.wKyogisyamei;
            }

            set
            {
                this.wKyogisyamei = value;
            }
        }

        public string KYOGISYAKANA
        {
            get
            {
                return this.wKyogisyakana;
            }

            set
            {
                this.wKyogisyakana = value;
            }
        }

        public int SEIBETU
        {
            get
            {
                return this.wSeibetu;
            }

            set
            {
                this.wSeibetu = value;
            }
        }

        public string GAKUNEN
        {
            get
            {
                return this.wGakunen;
            }

            set
            {
                this.wGakunen = value;
            }
        }

        public string SEINEN
        {
            get
            {
                return this.wSeinen;
            }

            set
            {
                this.wSeinen = value;
            }
        }

        public int SYOZOKUNO
        {
            get
            {
                return this.wSyozokuno;
            }

            set
            {
                this.wSyozokuno = value;
            }
        }

        /// <summary>
        /// SYOZOKUMEI and KYOGISYAMEI share their names and string type with properties of
        /// MN00400's SaveSearchCondition, but nothing in either type copies values between them.
        /// </summary>
        public string SYOZOKUMEI
        {
            get
            {
                return this.wSyozokumei;
            }

            set
            {
                this.wSyozokumei = value;
            }
        }

        public string SYOZOKUKANA
        {
            get
            {
                return this.wSyozokukana;
            }

            set
            {
                this.wSyozokukana = value;
            }
        }

        public string KOJINSYOZOKUTIMEI
        {
            get
            {
                return this.wKojinSyozokutimei;
            }

            set
            {
                this.wKojinSyozokutimei = value;
            }
        }

        public int KYOGINO
        {
            get
            {
                return this.wKyogino;
            }

            set
            {
                this.wKyogino = value;
            }
        }

        public string KYOGIMEI
        {
            get
            {
                return this.wKyogimei;
            }

            set
            {
                this.wKyogimei = value;
            }
        }

        /// <summary>
        /// KIROKU is a decimal, which stores base-10 fractions exactly, so a value such as 10.05 is
        /// kept without the rounding a double would introduce.
        /// </summary>
        public decimal KIROKU
        {
            get
            {
                return this.wKiroku;
            }

            set
            {
                this.wKiroku = value;
            }
        }

        public int KIROKUKUBUN
        {
            get
            {
                return this.wKirokukubun;
            }

            set
            {
                this.wKirokukubun = value;
            }
        }

        /// <summary>
        /// KIROKUFLG is an int rather than a bool, so the setter accepts any integer, not just 0 or
        /// 1.
        /// </summary>
        public int KIROKUFLG
        {
            get
            {
                return this.wKirokuflg;
            }

            set
            {
                this.wKirokuflg = value;
            }
        }
    }
}
