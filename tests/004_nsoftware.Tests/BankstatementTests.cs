using System;
using System.ComponentModel;
using System.IO;
using App.Records;
using nsoftware.InEBank;
using Xunit;

namespace nsoftware.InEBank.Tests
{
    /// <summary>
    /// Bankstatement's two jobs, a statement read from an .ofx file and one downloaded from the
    /// bank's OFX server (here the stand-in), run behind its licence check through the session
    /// that Bankstatement itself calls (StatementRequest), as far as the first commit's emptied
    /// element paths let them go.
    /// </summary>
    public class BankstatementTests
    {
        private static readonly string Data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");

        /// <summary>A session set up as Bankstatement's properties set it.</summary>
        private static StatementRequest Session(string url, string user, string password, string accountId)
        {
            StatementRequest session = new StatementRequest(null, new object());
            session.SetServerUrl(url);       // FIUrl
            session.SetUserId(user);                       // OFXUser
            session.SetUserPassword(password);             // OFXPassword
            session.SetFiOrganization("Farm Credit Bank"); // FIOrganization
            session.SetFid("4321");                        // FIId
            session.SetAppId("QWIN");        // OFXAppId
            session.SetAppVersion("2300");   // OFXAppVersion
            session.SetBankId("021000021");               // BankId
            session.SetAccountId(accountId);               // AccountId
            session.SetAccountType(0);                     // atChecking
            session.Config("DateFormat=yyyyMMdd");
            return session;
        }

        private static OfxServer.OfxServer Server(out string url)
        {
            url = "http://127.0.0.1:" + (20000 + new Random().Next(20000)) + "/ofx/";
            OfxServer.OfxServer server = new OfxServer.OfxServer(url, "farmer", "s3cret", Path.Combine(Data, "transactions.txt"));
            server.Start();
            return server;
        }

        /// <summary>
        /// Where both jobs stop: the response parse looks for its next elements by paths that the
        /// first commit holds as emptied strings, so after the sign-on status it stops there.
        /// </summary>
        private static void StopsAfterTheSignon(Action job)
        {
            OfxException stop = Assert.Throws<OfxException>(job);
            Assert.Equal(204, stop.GetCode());
            Assert.Equal("Element not found: \"MFACHALLENGETRNRS/\".", stop.GetDescription());
        }

        [Fact]
        public void OfxFileIsReadAsTheServersResponse()
        {
            StatementRequest session = Session("", "", "", "");
            StopsAfterTheSignon(() => session.ProcessOfxResponse(Path.Combine(Data, "statement.ofx")));
        }

        [Fact]
        public void StatementIsDownloadedForTheDateRange()
        {
            string url;
            OfxServer.OfxServer server = Server(out url);
            try
            {
                StatementRequest session = Session(url, "farmer", "s3cret", "55501234");
                session.SetStartDate("20240101");   // StartDate
                session.SetEndDate("20240131");        // EndDate
                StopsAfterTheSignon(() => session.GetStatement());

                // The bank answered the session's request with the statement of that range.
                string response = session.GetResponseString();
                Assert.Contains("<FITID>240105-1", response);
                Assert.Contains("<FITID>240110-1", response);
                Assert.DoesNotContain("<FITID>240120-1", response);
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
                OfxException error = Assert.Throws<OfxException>(() => session.GetStatement());
                Assert.Equal(2001, error.GetCode());
                Assert.Contains("(15500)", error.GetDescription());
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
            OfxException error = Assert.Throws<OfxException>(() => session.SetStartDate("01/31/2024"));
            Assert.Equal(676, error.GetCode());
        }

        [Fact]
        public void RequestWithoutAccountNumberIsRefusedBeforeSending()
        {
            StatementRequest session = Session("http://127.0.0.1:9/", "farmer", "s3cret", "");
            OfxException error = Assert.Throws<OfxException>(() => session.GetStatement());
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

        [Fact]
        public void RequestTemplateEndingInATokenGetsItsValue()
        {
            TildeEscaper template = new TildeEscaper();
            template.SetPattern("<MEMO>~0~");
            TextBuffer request = new TextBuffer();
            template.ExpandTokens(request, new string[] { "Seed corn for Pasture Nine" }, 1, true);
            Assert.Equal("<MEMO>Seed corn for Pasture Nine", request.S());
        }

        [Fact]
        public void LoanClosingsOfAnEarlierRequestAreNotKept()
        {
            LoanStatementHandler loan = new LoanStatementHandler(null, new object());
            loan.GetClosings().Add(new AccountStatement());   // what the earlier closing request left
            StopsAfterTheSignon(() => loan.ProcessOfxResponse(Path.Combine(Data, "statement.ofx")));
            Assert.Equal(0, loan.GetClosings().r());
        }

        [Fact]
        public void InvestmentClosingsOfAnEarlierRequestAreNotKept()
        {
            OfxStatementRequest investments = new OfxStatementRequest(null, new object());
            investments.GetClosings().Add(new AccountStatement());   // what the earlier closing request left
            StopsAfterTheSignon(() => investments.ProcessOfxResponse(Path.Combine(Data, "statement.ofx")));
            Assert.Equal(0, investments.GetClosings().r());
        }

        [Fact]
        public void SecondTransferSyncReportsOnlyItsOwnTransfers()
        {
            TransferRequestHandler transfers = new TransferRequestHandler(null, new object());
            transfers.SetRequestType(4);   // SynchronizeTransfers
            foreach (string id in new[] { "XFER-SYNC-7001", "XFER-SYNC-7002" })
            {
                transfers.ResetBuffers();   // as each request does before its response is parsed
                transfers.Document.wx("<INTRASYNCRS><TOKEN>" + id + "</TOKEN><LOSTSYNC>N</LOSTSYNC>"
                    + "<BANKACCTFROM><BANKID>021000021</BANKID><ACCTID>55501234</ACCTID><ACCTTYPE>CHECKING</ACCTTYPE></BANKACCTFROM>"
                    + "<INTRATRNRS><TRNUID>" + id + "</TRNUID><STATUS><CODE>0</CODE><SEVERITY>INFO</SEVERITY></STATUS>"
                    + "<INTRACANRS><SRVRTID>" + id + "</SRVRTID></INTRACANRS></INTRATRNRS></INTRASYNCRS>");
                transfers.ParseSecurityList();
            }
            Assert.Equal(1, transfers.GetSyncResults().r());
            Assert.Equal("XFER-SYNC-7002", ((AccountTransfer)transfers.GetSyncResults().Z(0)).GetServerTransactionId());
        }
    }
}
