using System.Collections.Generic;
using App.Records;
using Xunit;

namespace nsoftware.InEBank.Tests
{
    /// <summary>
    /// The sessions behind Billpayment and Banktransfer (run without the components' licence
    /// check), and the reader's attribute records.
    /// </summary>
    public class BillpaymentTests
    {
        [Fact]
        public void PaymentRequestCarriesThePaymentsDueDate()
        {
            OfxEngine bills = new OfxEngine(null, new object());
            bills.SetServerUrl("http://127.0.0.1:9/");
            bills.Config("DateFormat=yyyyMMdd");
            bills.it(new BillPayment("021000021", "55501234", 0, "125.00", "20240215"));   // Payment
            bills.it().SetPayeeName("Feed Mill");                                              // Payee
            Assert.ThrowsAny<System.Exception>(() => bills.iM());   // PayBill: no server here
            Assert.Contains("<DTDUE>20240215", bills.GetRequestBody());
        }

        [Fact]
        public void ResetClearsThePaymentPayeeAndTransfer()
        {
            OfxEngine bills = new OfxEngine(null, new object());
            bills.it(new BillPayment("021000021", "55501234", 0, "125.00", "20240215"));
            bills.it().SetPayeeName("Feed Mill");
            bills.ij().Add(new BillPayee());   // what the last SynchronizePayees left
            bills.Disconnect();                // Billpayment.Reset
            Assert.Equal("", bills.iG().GetAcctId());
            Assert.Equal("", bills.it().GetPayeeName());
            Assert.Equal(0, bills.ij().r());

            TransferRequestHandler transfers = new TransferRequestHandler(null, new object());
            transfers.GetTransfer().SetOriginAccountId("55501234");
            transfers.Disconnect();            // Banktransfer.Reset
            Assert.Equal("", transfers.GetTransfer().GetOriginAccountId());
        }

        [Fact]
        public void CancelledTransferLeavesTheReaderAtItsResponse()
        {
            OfxReader reader = new OfxReader(null, new object());
            reader.wx("<INTRASYNCRS><TOKEN>1</TOKEN><INTRATRNRS><TRNUID>1</TRNUID><INTRACANRS><SRVRTID>X77</SRVRTID></INTRACANRS></INTRATRNRS></INTRASYNCRS>");
            reader.we("INTRATRNRS");
            AccountTransfer transfer = new AccountTransfer();
            transfer.ReadTransfer(reader, null);
            Assert.Equal("X77", transfer.GetServerTransactionId());
            Assert.Equal("INTRATRNRS", reader.wL());   // where the sync loop's ".." expects it
        }

        [Fact]
        public void TransferWithoutDueDateCarriesNoEarlierDueDate()
        {
            TransferRequestHandler transfers = new TransferRequestHandler(null, new object());
            transfers.SetServerUrl("http://127.0.0.1:9/");
            transfers.Config("DateFormat=yyyyMMdd");
            transfers.SetTransfer(new AccountTransfer("021000021", "55507788", 0, "55509911", 1, "40.00", "20240215"));
            Assert.ThrowsAny<System.Exception>(() => transfers.TransferFunds());   // no server here
            Assert.Contains("<DTDUE>20240215", transfers.GetRequestBody());
            transfers.SetTransfer(new AccountTransfer("021000021", "55507788", 0, "55509911", 1, "40.00"));
            Assert.ThrowsAny<System.Exception>(() => transfers.TransferFunds());
            Assert.Contains("<DTDUE>" + System.DateTime.Now.ToString("yyyyMMdd"), transfers.GetRequestBody());
        }

        [Fact]
        public void EqualAttributesAreOneKey()
        {
            HashSet<XmlAttribute> attributes = new HashSet<XmlAttribute>();
            attributes.Add(new XmlAttribute("lang", "", "xml", "en"));
            Assert.True(attributes.Contains(new XmlAttribute("lang", "", "", "de")));
        }
    }
}
