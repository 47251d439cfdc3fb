/*
 * Plain data holder made only of public int and string fields, with no constructor, methods or
 * validation, so every int starts at zero and every string at null until a caller assigns it.
 */
namespace MiteVio.DRADEBEX.MN01900 {
  public class Denko {
    public int DenkoNo;
    public int DenkoDebug;
    public string DenkoComPort;
    public string DenkoSockServer;
    public int ShowDNSMember;
    public int DNSToHyphen;
    public string DenkoName;
    public int DenkoCol;
    public int DenkoRow;
    public string DenkoCharset;
    public int DenkoFGColor;
    public int DenkoBGColor;
    public int DenkoRowSelect;
    public int DenkoCanBG;
    public int DenkoCanUL;
    public int DenkoColorSet;
    public int DenkoSockPort;
    public int DenkoZenCol;
    public int DenkoZenRow;
    public string DenkoZenCharset;
    public int DenkoHanCol;
    public int DenkoHanRow;
    public string DenkoHanCharset;
    public int DenkoIntervalTime;
    public int DenkoFont;
    public int DenkoTimer;

  }
}
