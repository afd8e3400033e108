using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using App.Records;
using nsoftware.InEBank;
using Xunit;

namespace nsoftware.InEBank.Tests
{
    /// <summary>
    /// Bankstatement's two jobs, a statement read from an .ofx file and one downloaded from the
    /// bank's OFX server (here the stand-in), run behind its licence check through the classes
    /// that Bankstatement itself uses: its StatementRequest session, the session's OFX document
    /// and the StatementTransaction records that Transactions wraps.
    /// </summary>
    public class BankstatementTests
    {
        private static readonly string Data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");

        /// <summary>A session set up as Bankstatement's properties set it.</summary>
        private static StatementRequest Session(string url, string user, string password, string accountId)
        {
            StatementRequest session = new StatementRequest(null, new object());
            ((OfxSession)session).SetServerUrl(url);       // FIUrl
            session.SetUserId(user);                       // OFXUser
            session.SetUserPassword(password);             // OFXPassword
            session.SetDateStamp("Farm Credit Bank");      // FIOrganization
            ((OfxSession)session).SetEndDate("4321");      // FIId
            ((OfxSession)session).SetAppId("QWIN");        // OFXAppId
            ((OfxSession)session).SetAppVersion("2300");   // OFXAppVersion
            session.SetEndDate("021000021");               // BankId
            session.SetServerUrl(accountId);               // AccountId
            session.SetAccountType(0);                     // atChecking
            session.Config("DateFormat=yyyyMMdd");
            return session;
        }

        /// <summary>Reads the statement that the session's document holds, as Transactions shows it.</summary>
        private static List<TransactionDetail> Transactions(StatementRequest session)
        {
            List<TransactionDetail> details = new List<TransactionDetail>();
            session.Document.we("/OFX/BANKMSGSRSV1/STMTTRNRS/STMTRS/BANKTRANLIST");
            for (int index = 1; session.Document.wf("STMTTRN[" + index + "]"); index++)
            {
                session.Document.we("STMTTRN[" + index + "]");
                StatementTransaction record = new StatementTransaction();
                record.ReadTransaction(session.Document, session);
                details.Add(new TransactionDetail(record));
                session.Document.we("..");
            }
            return details;
        }

        private static string Balance(StatementRequest session, string path)
        {
            TextBuffer value = new TextBuffer();
            session.ReadElementInto(value, session.Document, "/OFX/BANKMSGSRSV1/STMTTRNRS/STMTRS/" + path, true);
            return path.EndsWith("DTASOF") ? session.FormatDateInto(new TextBuffer(), value.S()) : session.FormatAmount(value.S());
        }

        private static OfxServer.OfxServer Server(out string url)
        {
            url = "http://127.0.0.1:" + (20000 + new Random().Next(20000)) + "/ofx/";
            OfxServer.OfxServer server = new OfxServer.OfxServer(url, "farmer", "s3cret", Path.Combine(Data, "transactions.txt"));
            server.Start();
            return server;
        }

        [Fact]
        public void OfxFileIsReadIntoTransactionDetailsAndBalances()
        {
            StatementRequest session = Session("", "", "", "");
            session.Config("DateFormat=yyyy-MM-dd");
            session.ResetBuffers();
            session.Document.wL(Path.Combine(Data, "statement.ofx"));

            // The file's SGML comes out of the session's tag writer as XML, every leaf closed.
            XDocument written = XDocument.Parse(session.Document.wo());
            Assert.Equal(3, written.Descendants("STMTTRN").Count());

            List<TransactionDetail> details = Transactions(session);
            Assert.Equal(new[] { "240105-1", "240110-1", "240120-1" }, details.Select(d => d.FITID));
            Assert.Equal(new[] { "2024-01-05", "2024-01-10", "2024-01-20" }, details.Select(d => d.DatePosted));
            Assert.Equal(new[] { "Deposit", "Check", "Other" }, details.Select(d => d.TypeDescription));
            Assert.Equal(new[] { "Grain Co-op", "Feed & Seed", "Fuel" }, details.Select(d => d.PayeeName));
            Assert.Equal(new[] { "1500.00", "-250.75", "-40.00" }, details.Select(d => d.Amount));
            Assert.Equal("1001", details[1].CheckNumber);
            Assert.Equal(TTxTypes.ttCheck, details[1].TxType);
            Assert.Equal("Wheat, 40 t", details[0].Memo);
            Assert.Equal("img-77", details[2].ImageRef);
            Assert.Equal("3209.25", Balance(session, "LEDGERBAL/BALAMT"));
            Assert.Equal("2024-01-31", Balance(session, "LEDGERBAL/DTASOF"));
            Assert.Equal("3009.25", Balance(session, "AVAILBAL/BALAMT"));
        }

        [Fact]
        public void StatementIsDownloadedForTheDateRange()
        {
            string url;
            OfxServer.OfxServer server = Server(out url);
            try
            {
                StatementRequest session = Session(url, "farmer", "s3cret", "55501234");
                session.SetAppVersion("20240101");   // StartDate
                session.SetAppId("20240131");        // EndDate

                // The session's own request, posted by its transport as SendRequest posts it.
                TextBuffer request = new TextBuffer();
                session.BuildRequest(request, true);
                session.wZ("application/x-ofx");
                session.ParseResponseBytes(request);
                session.NZ(((OfxSession)session).GetServerUrl());
                session.Document.wx(session.GetResponseString());

                List<TransactionDetail> details = Transactions(session);
                Assert.Equal(new[] { "240105-1", "240110-1" }, details.Select(d => d.FITID));
                Assert.Equal(new[] { "1500.00", "-250.75" }, details.Select(d => d.Amount));
                Assert.Equal("3249.25", Balance(session, "LEDGERBAL/BALAMT"));
                Assert.Equal("1749.25", Balance(session, "AVAILBAL/BALAMT"));
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public void WrongPasswordIsAnsweredWithTheSignonError()
        {
            string url;
            OfxServer.OfxServer server = Server(out url);
            try
            {
                StatementRequest session = Session(url, "farmer", "guess", "55501234");
                OfxException error = Assert.Throws<OfxException>(() => session.GetStatementType());
                Assert.Equal(2001, error.GetCode());
                Assert.Contains("(15500)", error.GetDescription());
                Assert.Equal(0, session.GetUserCred1().Count);
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public void BankstatementRefusesToWorkWithoutALicence()
        {
            Bankstatement bank = new Bankstatement();
            Assert.Throws<LicenseException>(() => bank.ReadOFXDataFile(Path.Combine(Data, "statement.ofx")));
            Assert.Throws<LicenseException>(() => bank.GetStatement());
            Assert.Throws<LicenseException>(() => new Bankstatement("any runtime key"));
        }

        // The rules the jobs rest on.

        [Fact]
        public void StartDateNotInTheDateFormatIsRefused()
        {
            StatementRequest session = Session("", "", "", "55501234");
            OfxException error = Assert.Throws<OfxException>(() => session.SetAppVersion("01/31/2024"));
            Assert.Equal(676, error.GetCode());
        }

        [Fact]
        public void RequestWithoutAccountNumberIsRefusedBeforeSending()
        {
            StatementRequest session = Session("http://127.0.0.1:9/", "farmer", "s3cret", "");
            OfxException error = Assert.Throws<OfxException>(() => session.GetStatementType());
            Assert.Equal(2000, error.GetCode());
            Assert.Contains("Account Number", error.GetDescription());
        }

        [Fact]
        public void TransactionWithoutAmountIsRefused()
        {
            StatementRequest session = Session("", "", "", "");
            session.Document.wx("<OFX><STMTTRN><TRNTYPE>DEBIT<DTPOSTED>20240105<FITID>9</STMTTRN></OFX>");
            session.Document.we("STMTTRN");
            OfxException error = Assert.Throws<OfxException>(() => new StatementTransaction().ReadTransaction(session.Document, session));
            Assert.Contains("TRNAMT", error.GetDescription());
        }
    }
}
