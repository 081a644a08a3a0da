// example.exe URL CONTRACT: asks the SAP system at URL for a contract's items and prints them.
using System;
using System.Web.Services.Protocols;
using YSD_FM_CONTRACT_QTY_CHECK;

public static class Example {
    public static void Main(string[] args) {
        YSD_DS_0043Table table = new YSD_DS_0043Table();
        try {
            new SAPProxy1(args[0]).Ysd_Fm_Contract_Qty_Check(args[1], ref table);
        }
        catch (SoapException e) {
            Console.WriteLine(e.Message);
            return;
        }
        foreach (YSD_DS_0043 row in table) {
            Console.WriteLine("{0} {1} {2} {3}", row.Material, row.Target_Qty, row.Remain_Qty, row.Uom);
        }
    }
}
