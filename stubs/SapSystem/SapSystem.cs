// Stand-in for the SAP system, the host that can't be had here: a SOAP endpoint on a local URL
// that answers YSD_FM_CONTRACT_QTY_CHECK from an items file, one item a line:
// CONTRACT;MATERIAL;TARGET_QTY;REMAIN_QTY;UOM
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Xml.Linq;

public static class SapSystem {
    static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
    static readonly XNamespace Rfc = "urn:sap-com:document:sap:rfc:functions";

    public static void Main(string[] args) {
        Start(args[0], args[1]);
        Console.WriteLine("SAP system stand-in listening on " + args[0]);
        Thread.Sleep(Timeout.Infinite);
    }

    public static HttpListener Start(string prefix, string file) {
        string[][] items = File.ReadAllLines(file).Select(line => line.Split(';')).ToArray();
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add(prefix);
        listener.Start();
        new Thread(() => { while (true) Answer(listener.GetContext(), items); }) { IsBackground = true }.Start();
        return listener;
    }

    static void Answer(HttpListenerContext context, string[][] items) {
        string contract = (string)XDocument.Load(context.Request.InputStream).Descendants("IV_CONTRACT_DOCUMENT").FirstOrDefault();
        string[][] rows = items.Where(item => item[0] == contract).ToArray();
        // The function raises NO_DATA where the contract has no items; SOAP carries it as a fault.
        XElement body = rows.Length > 0
            ? new XElement(Rfc + "YSD_FM_CONTRACT_QTY_CHECK.Response", new XElement("IT_RESULT",
                rows.Select(row => new XElement("item", new XElement("MATERIAL", row[1]),
                    new XElement("TARGET_QTY", row[2]), new XElement("REMAIN_QTY", row[3]), new XElement("UOM", row[4])))))
            : new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"),
                new XElement("faultstring", "NO_DATA"), new XElement("detail", new XElement(Rfc + "NO_DATA")));
        context.Response.StatusCode = rows.Length > 0 ? 200 : 500;
        context.Response.ContentType = "text/xml; charset=utf-8";
        new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", body))
            .Save(context.Response.OutputStream);
        context.Response.Close();
    }
}
