using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// A competition for MN00400 (競技管理), written through the program's own 075 insert evaluators:
    /// two clubs, an individual event (試験100m) with three entrants and one without any, a relay
    /// event (with its final) and a team of two members (a third club member is entered too), and
    /// one historical record. Keys: TAIKAINO 8500-8599, masters 8501-8599.
    /// </summary>
    public static class MN00400Data
    {
        private static bool mastersWritten;

        public static void Competition(int taikai)
        {
            if (!mastersWritten)
            {
                Master(new SQL_INS0101(new SQL_INS0101Parameters { SYUMOKUNO = 8501, SYUMOKUMEI = "試験100m", SYUMOKUKANA = "シケン100m", KONSEIFLG = 0, KONSEISYUMOKUSUU = 0, KIROKUKUBUN = 1, SYUMOKUKUBUN = 1, PRINTNO = 8501 }));
                Master(new SQL_INS0101(new SQL_INS0101Parameters { SYUMOKUNO = 8502, SYUMOKUMEI = "試験リレー", SYUMOKUKANA = "シケンリレー", KONSEIFLG = 0, KONSEISYUMOKUSUU = 0, KIROKUKUBUN = 1, SYUMOKUKUBUN = 4, PRINTNO = 8502 }));
                Master(new SQL_INS0105(new SQL_INS0105Parameters { SYOZOKUTINO = 8501, SYOZOKUTIMEI = "試験県", SYOZOKUTIKANA = "シケンケン", PRINTNO = 8501 }));
                Master(new SQL_INS0107(new SQL_INS0107Parameters { COMMENTNO = 8501, COMMENTRYAKU = "大会", BUNRUI = "1", COMMENTMEI = "大会記録", PRINTNO = 8501 }));
                Master(new SQL_INS0104(new SQL_INS0104Parameters { SYUBETUNO = 8501, SYUBETUMEI = "試験一般", SYUBETUKANA = "シケンイッパン", PRINTNO = 8501 }));
                mastersWritten = true;
            }
            DataAccessClient.Evaluate(new SQL_INS0701(new SQL_INS0701Parameters { TAIKAINO = taikai, TAIKAIMEI = "試験競技会" + taikai, KAISI = "20270601", SYURYO = "20270602", TAIKAIFLG = 0 }));
            DataAccessClient.Evaluate(new SQL_INS0202(new SQL_INS0202Parameters { TAIKAINO = taikai, SYOZOKUNO = 1, SYOZOKUTINO = 8501, SYOZOKUMEI = "試験クラブ", SYOZOKUKANA = "シケンクラブ", SYOZOKURYAKU = "試験ク", SYOZOKUSEISIKI = "試験クラブ" }));
            DataAccessClient.Evaluate(new SQL_INS0202(new SQL_INS0202Parameters { TAIKAINO = taikai, SYOZOKUNO = 2, SYOZOKUTINO = 8501, SYOZOKUMEI = "空きクラブ", SYOZOKUKANA = "アキクラブ", SYOZOKURYAKU = "空き", SYOZOKUSEISIKI = "空きクラブ" }));
            Event(taikai, 1, 8501, "男子試験100m");
            Event(taikai, 2, 8502, "男子試験リレー");
            Event(taikai, 3, 8501, "男子試験200m");
            string[] names = { "試験一郎", "試験二郎", "試験三郎" };
            for (int i = 1; i <= 3; i++)
            {
                DataAccessClient.Evaluate(new SQL_INS0203(new SQL_INS0203Parameters { TAIKAINO = taikai, KYOGISYANO = i, SYOZOKUNO1 = 1, NUMBER1 = string.Empty, NUMBER2 = 100 + i, KYOGISYAMEI = names[i - 1], KYOGISYAKANA = "シケン", KYOGISYARYAKU = names[i - 1], SEIBETU = 1, KYOGISYAFLG = 0 }));
                DataAccessClient.Evaluate(new SQL_INS0205(new SQL_INS0205Parameters { TAIKAINO = taikai, KYOGINO = 1, KYOGISYANO = i, KIROKU = 10.5m + i, OPENFLG = 0, KIROKUFLG = 0 }));
            }
            // 試験三郎 is entered in the relay too (not yet a member of the team)
            DataAccessClient.Evaluate(new SQL_INS0205(new SQL_INS0205Parameters { TAIKAINO = taikai, KYOGINO = 2, KYOGISYANO = 3, KIROKU = 0, OPENFLG = 0, KIROKUFLG = 0 }));
            // the team (a competitor with KYOGISYAFLG 1, as MN00400 InsertTeam stores it), entered in the relay
            DataAccessClient.Evaluate(new SQL_INS0203(new SQL_INS0203Parameters { TAIKAINO = taikai, KYOGISYANO = 10, SYOZOKUNO1 = 1, NUMBER1 = string.Empty, NUMBER2 = 0, KYOGISYAMEI = "試験クラブA", KYOGISYAKANA = "シケンクラブA", KYOGISYARYAKU = "試験A", SEIBETU = 1, KYOGISYAFLG = 1 }));
            DataAccessClient.Evaluate(new SQL_INS0205(new SQL_INS0205Parameters { TAIKAINO = taikai, KYOGINO = 2, KYOGISYANO = 10, KIROKU = 0, OPENFLG = 0, KIROKUFLG = 0 }));
            DataAccessClient.Evaluate(new SQL_INS0208(new SQL_INS0208Parameters { TAIKAINO = taikai, TEAMNO = 10, ID = 1, KYOGISYANO = 1 }));
            DataAccessClient.Evaluate(new SQL_INS0208(new SQL_INS0208Parameters { TAIKAINO = taikai, TEAMNO = 10, ID = 2, KYOGISYANO = 2 }));
            // the relay's final with its one heat (a programme, as MN00500 stores it)
            DataAccessClient.Evaluate(new SQL_INS0302(new SQL_INS0302Parameters { TAIKAINO = taikai, KYOGINO = 2, SUBNO = 0, ROUNDNO = 6, ROUNDMEI = "決勝", KUMISUU = 1, KUMINONINZUU = 8, HIDUKE = "20270601", KAISI = "1500", SYOSYU = "1430", TYAKUDORI = 0, PLUS = 0, BASYO = "1", KUMIWAKEFLG = 0, ROLLCALLFLG = 0, KYOGIFLG = 6 }));
            DataAccessClient.Evaluate(new SQL_INSf112(new SQL_INSf112Parameters { TAIKAINO = taikai, KYOGINO = 2, SUBNO = 0, ROUNDNO = 6, KUMINO = 1, KAISI = "1500", SYOSYU = "1430", ROLLCALLFLG = 0, KYOGIFLG = 6, HOST = string.Empty, STARTTIME = 0, LAPFLG = 0, KINOUFLG = 0 }));
            DataAccessClient.Evaluate(new SQL_INS0209(new SQL_INS0209Parameters { TAIKAINO = taikai, REKIDAINO = 1, KYOGINO = 1, SABUNO = 0, COMMENTNO = 8501, KIROKU = 10.01m, SENSYUMEI = "試験太郎", SYOZOKUMEI = "試験クラブ", HIDUKE = "20200601", SOKUTEI = 0, KOJINSYOZOKUTIMEI = string.Empty }));
        }

        private static void Master(QueryEvaluator insert)
        {
            try { DataAccessClient.Evaluate(insert); } catch (System.Exception) { }   // already there (one database per run)
        }

        private static void Event(int taikai, int kyogino, int syumokuno, string name)
        {
            DataAccessClient.Evaluate(new SQL_INS0201(new SQL_INS0201Parameters { TAIKAINO = taikai, KYOGINO = kyogino, SYUMOKUNO = syumokuno, SYUBETUNO = 8501, SEIBETUNO = 1, KYOGIMEI = name, KYOGIKANA = "シケン", KYOGISEISIKI = name }));
            // INS0201 leaves GATTAIFLG NULL; the program's own UPDf107 sets it
            DataAccessClient.Evaluate(new SQL_UPDf107(new SQL_UPDf107Parameters { TAIKAINO = taikai, KYOGINO = kyogino, SYUMOKUNO = syumokuno, SYUBETUNO = 8501, SEIBETUNO = 1, KYOGIMEI = name, KYOGIKANA = "シケン", KYOGISEISIKI = name, GATTAIFLG = 0 }));
        }
    }
}
