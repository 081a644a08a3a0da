using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Web.Services.Protocols;
using Xunit;
using YSD_FM_CONTRACT_QTY_CHECK;

public class ProxyTests {
    [Fact]
    public void TableKeepsTypedRowsInOrder() {
        YSD_DS_0043Table table = new YSD_DS_0043Table();
        YSD_DS_0043 first = new YSD_DS_0043 { Material = "A" }, second = new YSD_DS_0043 { Material = "B" };
        // CreateNewRow does not add the row, which is why Add(first) still returns index 0.
        YSD_DS_0043 third = (YSD_DS_0043)table.CreateNewRow();
        Assert.Equal(0, table.Add(first));
        Assert.Equal(1, table.Add(third));
        // The order is now first, second, third; after removing first, CopyTo at offset 1 leaves
        // rows[0] null.
        table.Insert(1, second);
        Assert.Same(second, table[1]);
        Assert.Equal(2, table.IndexOf(third));
        table.Remove(first);
        Assert.False(table.Contains(first));
        YSD_DS_0043[] rows = new YSD_DS_0043[3];
        table.CopyTo(rows, 1);
        Assert.Equal(new[] { null, second, third }, rows);
    }

    static SAPProxy1 ProxyToSapSystem() {
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        string url = "http://localhost:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/sap/";
        probe.Stop();
        string file = Path.GetTempFileName();
        File.WriteAllLines(file, new[] { "4711;MAT-1;10.500;2.250;PC", "4712;MAT-9;1.000;1.000;KG", "4711;MAT-2;3.000;0.125;M" });
        SapSystem.Start(url, file);
        // Deleting is fine because Start has already read every line into memory.
        File.Delete(file);
        return new SAPProxy1(url);
    }

    [Fact]
    public void CallReturnsTheContractsRows() {
        // The proxy fills the table through ref even when null is passed in.
        YSD_DS_0043Table table = null;
        ProxyToSapSystem().Ysd_Fm_Contract_Qty_Check("4711", ref table);
        // Only the two 4711 items come back, in file order.
        Assert.Equal(2, table.Count);
        Assert.Equal(new object[] { "MAT-1", 10.5m, 2.25m, "PC" }, new object[] { table[0].Material, table[0].Target_Qty, table[0].Remain_Qty, table[0].Uom });
        Assert.Equal(new object[] { "MAT-2", 3m, 0.125m, "M" }, new object[] { table[1].Material, table[1].Target_Qty, table[1].Remain_Qty, table[1].Uom });
    }

    [Fact]
    public void UnknownContractRaisesNoData() {
        YSD_DS_0043Table table = new YSD_DS_0043Table();
        SoapException fault = Assert.Throws<SoapException>(() => ProxyToSapSystem().Ysd_Fm_Contract_Qty_Check("4713", ref table));
        Assert.Equal(SAPProxy1.No_Data, fault.Message);
    }
}
