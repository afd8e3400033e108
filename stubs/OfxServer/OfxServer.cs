// Stand-in for a bank's OFX server (the FIUrl that 004_nsoftware's Bankstatement posts its
// statement request to): an HTTP listener on 127.0.0.1 that reads the OFX sign-on and bank
// statement request, checks the user id and password it was started with, and answers the
// statement of the account asked for from the transaction file it was started with: the
// transactions posted within the request's DTSTART..DTEND, the ledger balance (amounts posted
// up to the end date) and the available balance (amounts whose funds are available by then).
// A wrong user id or password gets the signon status 15500, an unknown account 2003.
//
// Transaction file: one transaction a line, fields separated by '|'; '#' starts a comment:
//   ACCTID|DTPOSTED|TRNTYPE|TRNAMT|FITID|NAME|CHECKNUM|MEMO|DTAVAIL
// dates are yyyyMMdd, amounts use '.', the fields after FITID may be empty, and DTAVAIL (the day
// the funds become available) defaults to DTPOSTED.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace OfxServer
{
    public class Transaction
    {
        public string AccountId, Type, FitId, Name, CheckNumber, Memo;
        public DateTime Posted, Available;
        public decimal Amount;
    }

    public class OfxServer
    {
        private HttpListener listener;
        private string user, password;
        private List<Transaction> transactions = new List<Transaction>();

        public OfxServer(string prefix, string user, string password, string transactionFile)
        {
            this.user = user;
            this.password = password;
            foreach (string raw in File.ReadAllLines(transactionFile))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                string[] f = (line + "||||").Split('|');
                Transaction t = new Transaction();
                t.AccountId = f[0].Trim();
                t.Posted = Day(f[1]);
                t.Type = f[2].Trim();
                t.Amount = decimal.Parse(f[3].Trim(), CultureInfo.InvariantCulture);
                t.FitId = f[4].Trim();
                t.Name = f[5].Trim();
                t.CheckNumber = f[6].Trim();
                t.Memo = f[7].Trim();
                t.Available = f[8].Trim().Length > 0 ? Day(f[8]) : t.Posted;
                transactions.Add(t);
            }
            listener = new HttpListener();
            listener.Prefixes.Add(prefix);
        }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private static DateTime Day(string text)
        {
            return DateTime.ParseExact(text.Trim().Substring(0, 8), "yyyyMMdd", CultureInfo.InvariantCulture);
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                string request;
                using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    request = reader.ReadToEnd();
                byte[] answer = Encoding.UTF8.GetBytes(Answer(request));
                context.Response.ContentType = "application/x-ofx";
                context.Response.ContentLength64 = answer.Length;
                context.Response.OutputStream.Write(answer, 0, answer.Length);
                context.Response.Close();
            }
        }

        /// <summary>The value of the first element called tag (SGML leaf or XML element) after from, or "".</summary>
        private static string Value(string text, string tag, int from = 0)
        {
            Match m = new Regex("<" + tag + ">([^<\r\n]*)").Match(text, from);
            return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value.Trim()) : "";
        }

        public string Answer(string request)
        {
            bool xml = request.TrimStart().StartsWith("<?");
            StringBuilder ofx = new StringBuilder();
            string now = DateTime.Now.ToString("yyyyMMddHHmmss");
            bool signedOn = Value(request, "USERID") == user && Value(request, "USERPASS") == password;
            ofx.Append("<OFX>\r\n<SIGNONMSGSRSV1>\r\n<SONRS>\r\n");
            Status(ofx, xml, signedOn ? 0 : 15500, signedOn ? "" : "Signon invalid: wrong user id or password.");
            Leaf(ofx, xml, "DTSERVER", now);
            Leaf(ofx, xml, "LANGUAGE", "ENG");
            if (Value(request, "ORG").Length > 0)
            {
                ofx.Append("<FI>\r\n");
                Leaf(ofx, xml, "ORG", Value(request, "ORG"));
                if (Value(request, "FID").Length > 0) Leaf(ofx, xml, "FID", Value(request, "FID"));
                ofx.Append("</FI>\r\n");
            }
            ofx.Append("</SONRS>\r\n</SIGNONMSGSRSV1>\r\n");
            int at = request.IndexOf("<STMTTRNRQ>", StringComparison.Ordinal);
            if (signedOn && at >= 0) Statement(ofx, xml, request, at);
            ofx.Append("</OFX>\r\n");
            string header = xml
                ? "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\r\n<?OFX OFXHEADER=\"200\" VERSION=\"" + Version(request) + "\" SECURITY=\"NONE\" OLDFILEUID=\"NONE\" NEWFILEUID=\"NONE\"?>\r\n"
                : "OFXHEADER:100\r\nDATA:OFXSGML\r\nVERSION:102\r\nSECURITY:NONE\r\nENCODING:USASCII\r\nCHARSET:1252\r\nCOMPRESSION:NONE\r\nOLDFILEUID:NONE\r\nNEWFILEUID:NONE\r\n\r\n";
            return header + ofx;
        }

        private static string Version(string request)
        {
            Match m = Regex.Match(request, "VERSION=\"(\\d+)\"");
            return m.Success ? m.Groups[1].Value : "200";
        }

        private void Statement(StringBuilder ofx, bool xml, string request, int at)
        {
            string accountId = Value(request, "ACCTID", at);
            DateTime start = Value(request, "DTSTART", at).Length >= 8 ? Day(Value(request, "DTSTART", at)) : DateTime.MinValue;
            DateTime end = Value(request, "DTEND", at).Length >= 8 ? Day(Value(request, "DTEND", at)) : DateTime.Today;
            List<Transaction> account = transactions.FindAll(t => t.AccountId == accountId);
            ofx.Append("<BANKMSGSRSV1>\r\n<STMTTRNRS>\r\n");
            Leaf(ofx, xml, "TRNUID", Value(request, "TRNUID", at));
            if (account.Count == 0)
            {
                Status(ofx, xml, 2003, "Account not found.");
                ofx.Append("</STMTTRNRS>\r\n</BANKMSGSRSV1>\r\n");
                return;
            }
            Status(ofx, xml, 0, "");
            ofx.Append("<STMTRS>\r\n");
            Leaf(ofx, xml, "CURDEF", "USD");
            ofx.Append("<BANKACCTFROM>\r\n");
            Leaf(ofx, xml, "BANKID", Value(request, "BANKID", at));
            Leaf(ofx, xml, "ACCTID", accountId);
            Leaf(ofx, xml, "ACCTTYPE", Value(request, "ACCTTYPE", at));
            ofx.Append("</BANKACCTFROM>\r\n<BANKTRANLIST>\r\n");
            string endDate = end.ToString("yyyyMMdd") + "000000";
            if (start != DateTime.MinValue) Leaf(ofx, xml, "DTSTART", start.ToString("yyyyMMdd") + "000000");
            Leaf(ofx, xml, "DTEND", endDate);
            decimal ledger = 0, available = 0;
            foreach (Transaction t in account)
            {
                if (t.Posted <= end) ledger += t.Amount;
                if (t.Available <= end) available += t.Amount;
                if (t.Posted < start || t.Posted > end) continue;
                ofx.Append("<STMTTRN>\r\n");
                Leaf(ofx, xml, "TRNTYPE", t.Type);
                Leaf(ofx, xml, "DTPOSTED", t.Posted.ToString("yyyyMMdd") + "000000");
                if (t.Available != t.Posted) Leaf(ofx, xml, "DTAVAIL", t.Available.ToString("yyyyMMdd") + "000000");
                Leaf(ofx, xml, "TRNAMT", t.Amount.ToString("0.00", CultureInfo.InvariantCulture));
                Leaf(ofx, xml, "FITID", t.FitId);
                if (t.CheckNumber.Length > 0) Leaf(ofx, xml, "CHECKNUM", t.CheckNumber);
                if (t.Name.Length > 0) Leaf(ofx, xml, "NAME", t.Name);
                if (t.Memo.Length > 0) Leaf(ofx, xml, "MEMO", t.Memo);
                ofx.Append("</STMTTRN>\r\n");
            }
            ofx.Append("</BANKTRANLIST>\r\n<LEDGERBAL>\r\n");
            Leaf(ofx, xml, "BALAMT", ledger.ToString("0.00", CultureInfo.InvariantCulture));
            Leaf(ofx, xml, "DTASOF", endDate);
            ofx.Append("</LEDGERBAL>\r\n<AVAILBAL>\r\n");
            Leaf(ofx, xml, "BALAMT", available.ToString("0.00", CultureInfo.InvariantCulture));
            Leaf(ofx, xml, "DTASOF", endDate);
            ofx.Append("</AVAILBAL>\r\n</STMTRS>\r\n</STMTTRNRS>\r\n</BANKMSGSRSV1>\r\n");
        }

        private static void Status(StringBuilder ofx, bool xml, int code, string message)
        {
            ofx.Append("<STATUS>\r\n");
            Leaf(ofx, xml, "CODE", code.ToString(CultureInfo.InvariantCulture));
            Leaf(ofx, xml, "SEVERITY", code == 0 ? "INFO" : "ERROR");
            if (message.Length > 0) Leaf(ofx, xml, "MESSAGE", message);
            ofx.Append("</STATUS>\r\n");
        }

        private static void Leaf(StringBuilder ofx, bool xml, string tag, string value)
        {
            ofx.Append("<" + tag + ">" + WebUtility.HtmlEncode(value) + (xml ? "</" + tag + ">" : "") + "\r\n");
        }

        public static void Main(string[] args)
        {
            if (args.Length < 4)
            {
                Console.Error.WriteLine("usage: OfxServer <prefix, e.g. http://127.0.0.1:8089/> <user id> <password> <transaction file>");
                Environment.Exit(2);
            }
            OfxServer server = new OfxServer(args[0], args[1], args[2], args[3]);
            server.Start();
            Console.WriteLine("OFX stand-in listening on " + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
