#pragma warning restore 1587
#region Using Directives

using System.Resources;
using System.Windows.Forms;
using System.Security.Permissions;

using nsoftware.InEBank;

#endregion

namespace App.Records {
    #region InvStmtRequest Class
    /// <summary>
    /// This is the InvStmtRequest class.
    /// </summary>
    internal sealed class OfxStatementRequest : OfxSession {
        private static string TrnUidToken;  // Transaction Unique ID.
        private static string BrokerIdToken;  // Broker ID.
        private static string AccountIdToken;
        private static string StartDateToken;
        private static string EndDateToken;
        private static string IncludeTransactionsToken;
        private static string IncludePositionsToken;
        private static string AsOfDateToken;
        private static string IncludeOpenOrdersToken;
        private static string IncludeBalancesToken;
        private static string TransactionImagesToken; // Include Transaction Images.

        private static string Version1Template; // InvStmt 1.02.
        private static string Version2Template; // InvStmt 2.0.

        private static string ClosingVersion1Template; // InvStmtEnd 1.02.
        private static string ClosingVersion2Template; // InvStmtEnd 2.0.

        static OfxStatementRequest() {
            TrnUidToken = "~0~";
            BrokerIdToken = "~1~";
            AccountIdToken = "~2~";
            StartDateToken = "~3~";
            EndDateToken = "~4~";
            IncludeTransactionsToken = "~5~";
            IncludePositionsToken = "~6~";
            AsOfDateToken = "~7~";
            IncludeOpenOrdersToken = "~8~";
            IncludeBalancesToken = "~9~";
            TransactionImagesToken = "~10~";

            Version1Template = "<INVSTMTTRNRQ>\r\n" + "<TRNUID>" + TrnUidToken + "\r\n" + "<INVSTMTRQ>\r\n" + "<INVACCTFROM>\r\n" +
                "<BROKERID>" + BrokerIdToken + "\r\n" + "<ACCTID>" + AccountIdToken + "\r\n" + "</INVACCTFROM>\r\n" +
                "<INCTRAN>\r\n" + StartDateToken + EndDateToken + "<INCLUDE>" + IncludeTransactionsToken + "\r\n" + "</INCTRAN>\r\n" +
                "<INCOO>" + IncludeOpenOrdersToken + "\r\n" + "<INCPOS>\r\n" + AsOfDateToken + "<INCLUDE>" + IncludePositionsToken + "\r\n" +
                "</INCPOS>\r\n" + "<INCBAL>" + IncludeBalancesToken + "\r\n" + 
                "</INVSTMTRQ>\r\n" + "</INVSTMTTRNRQ>\r\n";

            Version2Template = "<INVSTMTTRNRQ>\r\n" + "<TRNUID>" + TrnUidToken + "</TRNUID>\r\n" + "<INVSTMTRQ>\r\n" + "<INVACCTFROM>\r\n" +
                "<BROKERID>" + BrokerIdToken + "</BROKERID>\r\n" + "<ACCTID>" + AccountIdToken + "</ACCTID>\r\n" + "</INVACCTFROM>\r\n" +
                "<INCTRAN>\r\n" + StartDateToken + EndDateToken + "<INCLUDE>" + IncludeTransactionsToken + "</INCLUDE>\r\n" + "</INCTRAN>\r\n" +
                "<INCOO>" + IncludeOpenOrdersToken + "</INCOO>\r\n" + "<INCPOS>\r\n" + AsOfDateToken + "<INCLUDE>" + IncludePositionsToken + "</INCLUDE>\r\n" +
                "</INCPOS>\r\n" + "<INCBAL>" + IncludeBalancesToken + "</INCBAL>\r\n" + "" + TransactionImagesToken + "</INVSTMTRQ>\r\n" + 
                "</INVSTMTTRNRQ>\r\n";

            ClosingVersion1Template = "<INVSTMTENDTRNRQ>\r\n" + "<TRNUID>" + TrnUidToken + "\r\n" + "<INVSTMTENDRQ>\r\n" + "<INVACCTFROM>\r\n" +
                "<BROKERID>" + BrokerIdToken + "\r\n" +
                "<ACCTID>" + AccountIdToken + "\r\n" + "</INVACCTFROM>\r\n" + "" + StartDateToken + EndDateToken + "</INVSTMTENDRQ>\r\n" +
                "</INVSTMTENDTRNRQ>\r\n";

            ClosingVersion2Template = "<INVSTMTENDTRNRQ>\r\n" + "<TRNUID>" + TrnUidToken + "</TRNUID>\r\n" + "<INVSTMTENDRQ>\r\n" + "<INVACCTFROM>\r\n" +
                "<BROKERID>" + BrokerIdToken + "</BROKERID>\r\n" + "<ACCTID>" + AccountIdToken + "</ACCTID>\r\n" +
                "</INVACCTFROM>\r\n" + StartDateToken + EndDateToken + "" + TransactionImagesToken + "</INVSTMTENDRQ>\r\n" +
                "</INVSTMTENDTRNRQ>\r\n";
        }

        private bool includeOpenOrders;
        private bool includeBalances;
        private bool includeTransactions;
        private bool includePositions;

        private TildeEscaper template = new TildeEscaper();
        private TextBuffer accountId = new TextBuffer();
        private TextBuffer brokerId = new TextBuffer();
        private TextBuffer startDate = new TextBuffer();
        private TextBuffer startDateText = new TextBuffer();
        private TextBuffer endDate = new TextBuffer();
        private TextBuffer endDateText = new TextBuffer();
        private TextBuffer asOfDate = new TextBuffer();
        private TextBuffer asOfDateText = new TextBuffer();
        private TextBuffer statementDateText = new TextBuffer();
        private TextBuffer currency = new TextBuffer();
        private TextBuffer marketingInfo = new TextBuffer();
        private TextBuffer statementDate = new TextBuffer();
        private TextBuffer availableCash = new TextBuffer();
        private TextBuffer marginBalance = new TextBuffer();
        private TextBuffer shortBalance = new TextBuffer();
        private TextBuffer buyingPower = new TextBuffer();

        private IAuthEvents authEvents = null;

        private ObjectList closingList = new ObjectList();
        private ObjectList transactions = new ObjectList();
        private ObjectList positions = new ObjectList();
        private ObjectList openOrders = new ObjectList();
        private ObjectList balances = new ObjectList();
        private ObjectList securities = new ObjectList();

        /// <summary>
        /// Initializes an instance of the InvStmtRequest class.
        /// </summary>
        public OfxStatementRequest(object owner, object context) : base(owner, context) {
            if (owner is IAuthEvents) {
                authEvents = (IAuthEvents)owner;
            }
            try {
                this.InitializeDefaults();
            } catch (OfxException ex) {
                this.P(ex);
            }
        }
        /// <summary>
        /// Sets the Account Id of the account that the statement download request applies to.
        /// </summary>
        /// <returns>0 (zero) on success. On failure, an IBAppException is thrown.</returns>
        public int SetAccountId(string value) {
            accountId.H(value);
            return 0;
        }
        /// <summary>
        /// Sets the Broker Id associated with the account that the statement download request applies to.
        /// </summary>
        /// <returns>0 (zero) on success. On failure, an IBAppException is thrown.</returns>
        public int SetBrokerId(string value) {
            brokerId.H(value);
            return 0;
        }
        /// <summary>
        /// Sets the End Date for the transaction list.
        /// </summary>
        /// <returns>0 (zero) on success. On failure, an IBAppException is thrown.</returns>
        public int SetEndDate(string value) {
            this.ParseDateInto(endDate, value);
            return 0;
        }
        /// <summary>
        /// Sets the Start Date for the transaction list.
        /// </summary>
        /// <returns>0 (zero) on success. On failure, an IBAppException is thrown.</returns>
        public int SetStartDate(string value) {
            this.ParseDateInto(startDate, value);
            return 0;
        }
        /// <summary>
        /// Sets a flag that indicates whether transactions should be included in the response
        /// </summary>
        /// <returns>0 (zero) on success. On failure, an IBAppException is thrown.</returns>
        public int SetIncludeTransactions(bool value) {
            includeTransactions = value;
            return 0;
        }
        /// <summary>
        /// Sets a flag that indicates whether positions should be included in the response
        /// </summary>
        /// <returns>0 (zero) on success. On failure, an IBAppException is thrown.</returns>
        public int SetIncludePositions(bool value) {
            includePositions = value;
            return 0;
        }
        /// <summary>
        /// Sets the as-of date for the positions in the request.
        /// </summary>
        /// <returns>0 (zero) on success. On failure, an IBAppException is thrown.</returns>
        public int SetAsOfDate(string value) {
            this.ParseDateInto(asOfDate, value);
            return 0;
        }
        /// <summary>
        /// Sets a flag to indicate whether open orders should be included in the download or not
        /// </summary>
        /// <returns>0 (zero) on success. On failure, an IBAppException is thrown.</returns>
        public int SetIncludeOpenOrders(bool value) {
            includeOpenOrders = value;
            return 0;
        }
        /// <summary>
        /// Sets a flag to indicate whether balances should be included or not in the download
        /// </summary>
        /// <returns>0 (zero) on success. On failure, an IBAppException is thrown.</returns>
        public int SetIncludeBalances(bool value) {
            includeBalances = value;
            return 0;
        }

        /// <summary>
        /// Retrieves the Account Id associated with the account that the statement download request applies to.
        /// </summary>
        /// <returns>The Account Id of the account the statement download request applies to.</returns>
        public string GetAccountId() {
            return accountId.S();
        }
        /// <summary>
        /// Retrieves the Broker Id associated with the account that the statement download request applies to.
        /// </summary>
        /// <returns>The Broker Id of the account the statement download request applies to.</returns>
        public string BrokerId() {
            return brokerId.S();
        }
        /// <summary>
        /// Retrieves a flag that indicates whether transactions should be included in the response
        /// </summary>

        public bool GetIncludeTransactions() {
            return includeTransactions;
        }
        /// <summary>
        /// Retrieves a flag that indicates whether positions should be included in the response
        /// </summary>
        public bool GetIncludePositions() {
            return includePositions;
        }
        /// <summary>
        /// Retrieves a flag that indicates whether any open orders should be included in the download
        /// </summary>
        /// <returns></returns>
        public bool GetIncludeOpenOrders()
        {
            return includeOpenOrders;
        }
        /// <summary>
        /// Retrieves a flag that indicates whether balances should be included in the download
        /// </summary>
        public bool GetIncludeBalances() {
            return includeBalances;
        }
        /// <summary>
        /// Retrieves the marketing information of the statement.
        /// </summary>
        /// <returns>The marketing information of the statement.</returns>
        public string GetMarketingInfo() {
            return marketingInfo.S();
        }
        /// <summary>
        /// Retrieves the default currency of the statement.
        /// </summary>
        /// <returns>The default currency of the statement.</returns>
        public string GetCurrency() {
            return currency.S();
        }
        /// <summary>
        /// Retrieves the formatted Start Date for the transaction list.
        /// </summary>
        /// <returns>The formatted start date.</returns>
        public string GetStartDate() {
            return this.AppendFormattedDate(startDateText, startDate);
        }
        /// <summary>
        /// Retrieves the formatted End Date for the transaction list.
        /// </summary>
        /// <returns>The formatted end date.</returns>
        public string GetEndDate() {
            return this.AppendFormattedDate(endDateText, endDate);
        }
        /// <summary>
        /// Retrieves the formatted as-of date for the positions in the request.
        /// </summary>
        public string GetAsOfDate() {
            return this.AppendFormattedDate(asOfDateText, asOfDate);
        }
        /// <summary>
        /// Retrieves the formatted as-of date of the statement.
        /// </summary>
        public string GetStatementDate() {
            return this.AppendFormattedDate(statementDateText, statementDate);
        }

        /// <summary>
        /// Retrieves the Closing List
        /// </summary>
        /// <returns>The Closing List</returns>
        public ObjectList GetClosings() {
            return closingList;
        }
        /// <summary>
        /// Retrieves the Transaction List
        /// </summary>
        /// <returns>The Transaction List</returns>
        public ObjectList GetTransactions() {
            return transactions;
        }
        /// <summary>
        /// Retrieves the Position List
        /// </summary>
        /// <returns>The Position List</returns>
        public ObjectList GetPositions() {
            return positions;
        }
        /// <summary>
        /// Retrieves the Open Order List
        /// </summary>
        /// <returns>The Open Order List</returns>
        public ObjectList GetOpenOrders() {
            return openOrders;
        }
        /// <summary>
        /// Retrieves the available cash balance for the account.
        /// </summary>
        /// <returns>The balance amount.</returns>
        public string GetAvailableCash() {
            return this.FormatAmount(availableCash.S());
        }
        /// <summary>
        /// Retrieves the margin balance for the account.
        /// </summary>
        /// <returns>The balance amount.</returns>
        public string GetMarginBalance() {
            return this.FormatAmount(marginBalance.S());
        }
        /// <summary>
        /// Retrieves the short balance for the account.
        /// </summary>
        /// <returns>The balance amount.</returns>
        public string GetShortBalance() {
            return this.FormatAmount(shortBalance.S());
        }
        /// <summary>
        /// Retrieves the buying power for the account.
        /// </summary>
        /// <returns>The balance amount.</returns>
        public string GetBuyingPower() {
            return this.FormatAmount(this.buyingPower.S());
        }
        /// <summary>
        /// Retrieves the list of balance components.
        /// </summary>
        /// <returns>The balance list.</returns>
        public ObjectList GetBalances() {
            return balances;
        }

        /// <summary>
        /// Retrieves the list of securities.
        /// </summary>
        /// <returns>The security list.</returns>
        public ObjectList GetSecurities() {
            return securities;
        }

        /// <summary>
        /// A private function used to initialize class variables.
        /// </summary>
        private int InitializeDefaults() {
            this.ClearFields();
            includeOpenOrders = true;
            includeBalances = true;
            includeTransactions = true;
            includePositions = true;
            return 0;
        }
        /// <summary>
        /// A private function used to select the request template.
        /// </summary>
        private int SelectTemplate() {
            
                  if (Version2.Gt("1")) {
                    if (base.GetStatementType() == 0) {
                      template.SetPattern(Version1Template);
                    } else if (base.GetStatementType() == 1) {
                      template.SetPattern(ClosingVersion1Template);
                    }
                  } else if (Version2.Gt("2")) {
                    if (base.GetStatementType() == 0) {
                      template.SetPattern(Version2Template);
                    } else if (base.GetStatementType() == 1) {
                      template.SetPattern(ClosingVersion2Template);
                    }
                  }
            return 0;
        }

        /// <summary>
        /// A private function that is used to initialize class data members.
        /// </summary>
        private int ClearFields() {
            this.SetAccountId("");
            this.SetBrokerId("");
            this.SetStartDate("");
            this.SetEndDate("");
            this.SetIncludeTransactions(true);
            this.SetIncludePositions(true);
            this.SetAsOfDate("");
            this.SetIncludeOpenOrders(true);
            this.SetIncludeBalances(true);
            this.ResetBuffers();
            return 0;
        }
        /// <summary>
        /// A private function used to initialize / clear class data.
        /// </summary>
        public override int ResetBuffers() {
            marketingInfo.H("");
            statementDate.H("");
            currency.H("");
            availableCash.H("0");
            marginBalance.H("0");
            shortBalance.H("0");
            this.buyingPower.H("0");
            balances.Clear();
            openOrders.Clear();
            positions.Clear();
            securities.Clear();
            transactions.Clear();
            closingList.Clear();
            return base.ResetBuffers();
        }
        /// <summary>
        /// Resets the state of the class.
        /// </summary>
        public override void Disconnect() {
            this.ClearFields();
            base.Disconnect();
        }
        /// <summary>
        /// Returns the xml required to send to the server.
        /// </summary>
        /// <param name="output">The output buffer to send to the remote host.</param>
        /// <param name="wrap">A flag that when true causes the class to add the enclosing text to the output buffer.</param>
        public override void AppendMessageSets(TextBuffer output, bool wrap) {
            this.SelectTemplate();
            
            // requestString           
            string[] values = new string[11];
	        
            this.GenerateGuid(GuidBuffer);
            values[0] = GuidBuffer.S();
            
            
            values[1] = this.BrokerId();
            values[2] = this.GetAccountId();
            values[5] = this.GetIncludeTransactions()?"Y":"N";
            values[6] = this.GetIncludePositions()?"Y":"N";
            values[8] = this.GetIncludeOpenOrders()?"Y":"N";
            values[9] = this.GetIncludeBalances()?"Y":"N";
            TextBuffer startText = new TextBuffer();
            startText.H("");
            if (startDate.r() > 0) {
                 startText.H("<DTSTART>");
                 startText.U(startDate.S());
                if (Version2.Gt("2")) {
                     startText.U("</DTSTART>");
                }
                 startText.U("\r\n");
            }
            values[3] = startText.S();
            TextBuffer endText = new TextBuffer();
            
            endText.H("");
            if (endDate.r() > 0) {
                 endText.H("<DTEND>");
                 endText.U(endDate.S());
                if (Version2.Gt("2")) {
                     endText.U("</DTEND>");
                }
                 endText.U("\r\n");
            }
            values[4] = endText.S();
            TextBuffer asOfText = new TextBuffer();
            
            asOfText.H("");
            if (asOfDate.r() > 0) {
                 asOfText.H("<DTASOF>");
                 asOfText.U(asOfDate.S());
                if (Version2.Gt("2")) {
                     asOfText.U("</DTASOF>");
                }
                 asOfText.U("\r\n");
            }
            values[7] = asOfText.S();
            TextBuffer imagesText = new TextBuffer();
            
            imagesText.H("");
            if (base.GetIncludeImages()) {
                if (base.GetStatementType() == 0) {
                     imagesText.H("<INCTRANIMG>Y</INCTRANIMG>\r\n");
                } else if (base.GetStatementType() == 1) {
                     imagesText.H("");
                }
            }
            values[10] = imagesText.S();

            
            if (wrap) {
                output.U("");
            }
            template.ExpandTokens(output, values, 11, false);
            if (wrap) {
                output.U("");
            }
        }
        /// <summary>
        /// A private method used to validate required fields before sending a message.
        /// </summary>
        /// <exception cref="OfxException">This exception is thrown if a required field was missed.</exception>
        private void CheckRequiredFields() {
            if (((IConfigurable)this).wi(this.BrokerId()) != 0) throw new OfxException(2000, "Missing required field: Broker Id is missing in the request.");
            if (((IConfigurable)this).wi(this.GetAccountId()) != 0) throw new OfxException(2000, "Missing required field: Account Number is missing in the request.");
        }
        /// <summary>
        /// Retrieves the statement information for an account.
        /// </summary>
        /// <returns>0 (zero) on success, otherwise an error code.</returns>
        /// <exception cref="OfxException">This exception is thrown if a required field was missed.</exception>
        public int SendRequest2() {
            this.CheckRequiredFields();
            return this.SendRequest();
        }
        /// <summary>
        /// Retrieves the closing statement information for the specified account.
        /// </summary>
        /// <returns>0 (zero) on success, otherwise an error code.</returns>
        public int SendRequestWithReset() {
            this.SetStatementType(1);
            this.CheckRequiredFields();
            return this.SendRequest();
        }
        /// <summary>
        /// Parses the statement response after the server has responded.
        /// </summary>
        public override int ParseSecurityList() {
            int result = 0;
            TextBuffer path;
            SecurityTransaction newTransaction, transaction;
            InvestmentPositionReader newPosition, position;
            BalanceDefinition newBalance, balance;
            InvestmentTransaction newOrder, order;
            SecurityInfoReader newSecurity, security;
            AccountStatement newClosing, closing;
            
            if (Document.wf("")) {
                Document.we("");
            }
            
            if (Document.wf("")) {
                this.SetStatementType(0);
            } else  if (Document.wf("")) {
                this.SetStatementType(1);
            }                  

            path = new TextBuffer();
            
            if (base.GetStatementType() == 0) {
                if (this.e(Document.wL(), "INVSTMTTRNRS") == 0) {
                      this.ProcessStatusBlock("/INVSTMTTRNRS");
                    
               } else if (Document.wf("")) {
                      this.ProcessStatusBlock("INVSTMTTRNRS");
                }
               
                    // Status 
                    this.ReadElementInto(currency, Document, "INVSTMTRS/CURDEF", true);  
                    this.ReadElementInto(statementDate, Document, "../DTASOF", true);   
                    this.ReadElementInto(marketingInfo, Document, "../MKTGINFO", false);
                      
                    // Account From
                     this.ReadElementInto(accountId, Document, "../INVACCTFROM/ACCTID", true);
                     this.ReadElementInto(brokerId, Document, "../BROKERID", true);
                     
				    Document.we("../");                     
					 
                    if (Document.wf("../INVTRANLIST")) {
                         Document.we("../INVTRANLIST");
                        
                         
                          this.ReadElementInto(startDate, Document, "DTSTART", true);  
                          this.ReadElementInto(endDate, Document, "../DTEND", true); 
                        
                          Document.we("..");
                          
                      
                         for (;;) {
                             path.H("[");
                             path.K(transactions.r()+3);
                             path.U("]");
                             if (!Document.wf(path.S())) {
                                 break;
                             }
                             
                              newTransaction = new SecurityTransaction();
                             //InvTran 
                              transactions.Add(newTransaction);
                              transaction = (SecurityTransaction)transactions.e();
                             Document.we(path.S());
                             transaction.ReadFromNode(Document, this);
                             
                              Document.we("..");
                         }
                     }
                     
                    if (Document.wf("../INVPOSLIST")) {
                        Document.we("../INVPOSLIST");
                         for (;;) {
                             path.H("[");
                             path.K(positions.r()+1);
                             path.U("]");
                             if (!Document.wf(path.S())) {
                                 break;
                             }
                             
                              newPosition = new InvestmentPositionReader();
                             //INVPOS
                              
                              
                              positions.Add(newPosition);
                              position = (InvestmentPositionReader)positions.e();
                             Document.we(path.S());
                             position.ReadPosition(Document, this);
                             
                              Document.we("..");
                         }
                     }

                    if (Document.wf("../INVBAL")) { 
                        Document.we("../INVBAL");
                        
                        this.ReadElementInto(availableCash, Document, "AVAILCASH", true);   
                        this.ReadElementInto(marginBalance, Document, "../MARGINBALANCE", true);    
                        this.ReadElementInto(shortBalance, Document, "../SHORTBALANCE", true);    
                        this.ReadElementInto(this.buyingPower, Document, "../BUYPOWER", false);   
                        //Bal 
                        if (Document.wf("../BALLIST")) {
                            Document.we("../BALLIST");
                             for (;;) {
                                 path.H("[");
                                 path.K(balances.r()+1);
                                 path.U("]");
                                 if (!Document.wf(path.S())) {
                                     break;
                                 }
                                
                                  newBalance = new BalanceDefinition();
                                 //BalLine 
                                  balances.Add(newBalance);
                                  balance = (BalanceDefinition)balances.e();
                                 Document.we(path.S());
                                 balance.ReadFrom(Document, this);
                                 
                                  Document.we("..");
                             }
                        }
               
                        Document.we("..");
                    }
					
                    if (Document.wf("../INVOOLIST")) { 
                        Document.we("../INVOOLIST");
                         for (;;) {
                             path.H("[");
                             path.K(openOrders.r()+1);
                             path.U("]");
                             if (!Document.wf(path.S())) {
                                 break;
                             }
                              newOrder = new InvestmentTransaction();
                             //OpenOrder
                              openOrders.Add(newOrder);
                              order = (InvestmentTransaction)openOrders.e();
                             Document.we(path.S());
                             order.ReadTransaction(Document, this);
                            
                              Document.we("..");
                         }
                     }
                    
                    Document.we("/");

                     if (Document.wf("")) {
                         Document.we("");
                         
                         for (;;) {
                             path.H("[");
                             path.K(securities.r()+1);
                             path.U("]");
                             if (!Document.wf(path.S())) {
                                 break;
                             }
                              newSecurity = new SecurityInfoReader();
                              securities.Add(newSecurity);
                              security = (SecurityInfoReader)securities.e();
                             Document.we(path.S());
                             security.ReadSecurityInfo(Document);
                             
                              Document.we("..");
                         }
                     }

            } else if (base.GetStatementType() == 1) {
                    if (this.e(Document.wL(), "INVSTMTENDTRNRS") == 0) {
                        this.ProcessStatusBlock("/INVSTMTENDTRNRS");
                    } else {
                        this.ProcessStatusBlock("INVSTMTENDTRNRS");
                    }

                 
                    this.ReadElementInto(currency, Document, "INVSTMTENDRS/CURDEF", true);
                    
	                Document.we("..");
	                
                    for (;;) {
                        path.H("INVCLOSING[");
                        path.K(closingList.r()+1);
                        path.U("]");
                        if (!Document.wf(path.S())) {
                            break;
                        }
                        //INVCLOSING
                        
                         newClosing = new AccountStatement();
                        closingList.Add(newClosing);
                        closing = (AccountStatement)closingList.e();
                        Document.we(path.S());
                        closing.ReadStatement(Document, this);
                        
                        Document.we("..");
                    }
            }
            return result;
        }
        /// <summary>
        /// Retrieves the value of a transaction-specific option.
        /// </summary>
        /// <param name="option">The option to retrieve.</param>
        protected internal override string ApplyOption(FieldCursor option) {
            if (option.b("CorrectFITID")) {
                if (option.f()) {
                    return ((SecurityTransaction)transactions.Z(option.x())).CorrectFitId();
                }
            } else if (option.b("CorrectAction")) {
                if (option.f()) {
                    return ((SecurityTransaction)transactions.Z(option.x())).CorrectAction();
                }
            } else {
                return base.ApplyOption(option);
            }
            return App.Records.IConfigurable.mu;
        }

        /// <summary>
        /// Called by the InEBank Framework when a connection status event is fired. Do not modify.
        /// </summary>
        /// <param name="source">The source of the connection status event.</param>
        /// <param name="code">The status code.</param>
        /// <param name="description">The status message.</param>
        /// <param name="unused">Unused.</param>
        public override void OnConnectionStatus(string source, int code, string description, string unused) {
            if (authEvents != null) {
                authEvents.FireConnectionStatus(source, code, description);
            }
        }
        /// <summary>
        /// Called by the InEBank Framework when an error is fired. Do not modify.
        /// </summary>
        /// <param name="code">The error code.</param>
        /// <param name="description">The error message.</param>
        public override void OnError(int code, string description) {
            if (authEvents != null) {
                authEvents.FireError(code, description);
            }
        }    
    }
    #endregion
    #region InvTranList Class
    /// <summary>
    /// This is the InvTran type class.
    /// </summary>
    internal sealed class SecurityTransaction : OfxElementBase {
        private TextBuffer transactionId = new TextBuffer();
        private TextBuffer tradeDate = new TextBuffer();
        private TextBuffer tradeDateText = new TextBuffer();
        private TextBuffer settleDate = new TextBuffer();
        private TextBuffer settleDateText = new TextBuffer();
        private TextBuffer fitId = new TextBuffer();
        private TextBuffer correctFitId = new TextBuffer();
        private TextBuffer correctAction = new TextBuffer();
        private TextBuffer memo = new TextBuffer();
        private TextBuffer name = new TextBuffer();
        private TextBuffer uniqueId = new TextBuffer();
        private TextBuffer subAccountFund = new TextBuffer();
        private TextBuffer subAccountSec = new TextBuffer();
        private TextBuffer total = new TextBuffer();
        private TextBuffer unitPrice = new TextBuffer();
        private TextBuffer units = new TextBuffer();
        private static string[] TypeCodes = new string[21];
        private static string[] TypeDescriptions = new string[21];
        static SecurityTransaction() {
                int index=0;
                TypeCodes[index]="BUYDEBT"; TypeDescriptions[index++] = "Buy debt security";
                TypeCodes[index]="BUYMF"; TypeDescriptions[index++] = "Buy mutual fund";
                TypeCodes[index]="BUYOPT"; TypeDescriptions[index++] = "Buy option";
                TypeCodes[index]="BUYOTHER"; TypeDescriptions[index++] = "Buy other security type";
                TypeCodes[index]="BUYSTOCK"; TypeDescriptions[index++] = "Buy stock";
                TypeCodes[index]="CLOSUREOPT"; TypeDescriptions[index++] = "Close a position for an option";
                TypeCodes[index]="INCOME"; TypeDescriptions[index++] = "Investment income realized as cash into the investment account";
                TypeCodes[index]="INVEXPENSE"; TypeDescriptions[index++] = "Misc. investment expense that is associated with a specific security";
                TypeCodes[index]="JRNLFUND"; TypeDescriptions[index++] = "Journaling cash holdings between sub-accounts";
                TypeCodes[index]="JRNLSEC"; TypeDescriptions[index++] = "Journaling security holdings between sub-accounts";
                TypeCodes[index]="MARGININTEREST"; TypeDescriptions[index++] = "Margin interest expense";
                TypeCodes[index]="REINVEST"; TypeDescriptions[index++] = "Reinvestment of income";
                TypeCodes[index]="RETOFCAP"; TypeDescriptions[index++] = "Return of capital";
                TypeCodes[index]="SELLDEBT"; TypeDescriptions[index++] = "Sell debt security";
                TypeCodes[index]="SELLMF"; TypeDescriptions[index++] = "Sell mutual fund";
                TypeCodes[index]="SELLOPT"; TypeDescriptions[index++] = "Sell option";
                TypeCodes[index]="SELLOTHER"; TypeDescriptions[index++] = "Sell other type of security";
                TypeCodes[index]="SELLSTOCK"; TypeDescriptions[index++] = "Sell stock";
                TypeCodes[index]="SPLIT"; TypeDescriptions[index++] = "Stock or Mutual Fund Split";
                TypeCodes[index]="TRANSFER"; TypeDescriptions[index++] = "Transfer holdings";
                TypeCodes[index]="INVBANKTRAN"; TypeDescriptions[index++] = "Banking transaction";
        }

        private int typeIndex = 255;
        
        private OfxSession session = null;
        
        /// <summary>
        /// Initializes a new instance of the transaction class.
        /// </summary>
        public SecurityTransaction() {}
        
        /// <summary>
        /// Reads the transaction from the response.
        /// </summary>
        /// <param name="reader">The response node to read from.</param>
        /// <param name="owner">The session that owns the transaction.</param>
        public void ReadFromNode(OfxReader reader, OfxSession owner) {
             TextBuffer typeName = new TextBuffer();
            session = owner;
            transactionId.H(reader.wo());
            typeName.H(reader.wL());

            for(int index=0; index < 21; index++) {
                if(typeName.P("OTHER")) { 
                    typeIndex = 255;
                    break;
                } else if(typeName.P(TypeCodes[index])) {
                  typeIndex = index;
                  break;
            }}

            if (reader.wf("INVBUY") || reader.wf("INVSELL")) {
                if (reader.wf("INVBUY")) {
                    reader.we("INVBUY");
                } else {
                    reader.we("INVSELL");
                }

                this.ReadSecurityId(reader);

                ReadRequiredField(reader, "UNITS", this.units);
                ReadRequiredField(reader, "UNITPRICE", this.unitPrice);
                ReadRequiredField(reader, "TOTAL", this.total);
                ReadRequiredField(reader, "SUBACCTFUND", this.subAccountFund);
                ReadRequiredField(reader, "SUBACCTSEC", this.subAccountSec);
                reader.we("INVTRAN");
                ReadRequiredField(reader, "FITID", this.fitId);
                ReadRequiredField(reader, "DTTRADE", this.tradeDate);
                ReadField(reader, "DTSETTLE", this.settleDate, false);
                ReadField(reader, "MEMO", this.memo, false);
                reader.we("../..");
            } else if(reader.wf("INVTRAN")) {
                reader.we("INVTRAN");
                ReadRequiredField(reader, "FITID", this.fitId);
                ReadRequiredField(reader, "DTTRADE", this.tradeDate);
                ReadField(reader, "DTSETTLE", this.settleDate, false);
                ReadField(reader, "MEMO", this.memo, false);
                reader.we("..");
                ReadField(reader, "UNITS",this.units, false);
                ReadField(reader, "SUBACCTSEC",this.subAccountSec,  false);
                ReadField(reader, "TOTAL", this.total, false);
                ReadField(reader, "UNITPRICE", this.unitPrice, false);
                ReadField(reader, "SUBACCTFUND", this.subAccountFund, false);
                this.ReadSecurityId(reader);
            } else if(reader.wf("")) {
                reader.we("");
                ReadRequiredField(reader, "DTPOSTED", this.tradeDate);
                ReadRequiredField(reader, "FITID", this.fitId);
                ReadField(reader, "CORRECTFITID", this.correctFitId, false);
                ReadField(reader, "CORRECTACTION",this.correctAction,  false);
                ReadField(reader, "MEMO", this.memo, false);
                ReadField(reader, "NAME", this.name, false);
                ReadRequiredField(reader, "TRNAMT", this.total);
                reader.we("..");
                ReadRequiredField(reader, "SUBACCTFUND", this.subAccountFund);
            } else {
                this.ReadSecurityId(reader);
                ReadField(reader, "UNITS", this.units, false);
                ReadField(reader, "TOTAL", this.total, false);
                ReadField(reader, "UNITPRICE", this.unitPrice, false);
                ReadField(reader, "SUBACCTFUND", this.subAccountFund, false);
                ReadField(reader, "SUBACCTSEC", this.subAccountSec, false);
            }
        }
        private void ReadSecurityId(OfxReader reader) {
            if (reader.wf("SECID")) {
                ReadRequiredField(reader, "SECID/UNIQUEIDTYPE", this.uniqueId);
                this.uniqueId.U(":");
                ReadFieldValue(reader, "UNIQUEID", this.uniqueId, true,false);
                reader.we("..");
            }
        }
        
        /// <summary>
        /// Retrieves the index of the transaction type
        /// </summary>
        /// <returns>The index of the transaction type, or 255 for other types.</returns>
        public int TypeIndex() {
            return typeIndex;
        }
        /// <summary>
        /// Retrieves the identifier of the transaction
        /// </summary>
        /// <returns>The identifier of the transaction</returns>
        public string TransactionId() {
            return transactionId.S();
        }
        /// <summary>
        /// Retrieves the FITID of the transaction
        /// </summary>
        /// <returns>The FITID of the transaction</returns>
        public string FitId() {
            return this.fitId.S();
        }
        /// <summary>
        /// Retrieves the CorrectFITID of the transaction
        /// </summary>
        /// <returns>The CorrectFITID of the transaction</returns>
        public string CorrectFitId() {
            return this.correctFitId.S();
        }
        /// <summary>
        /// Retrieves the CorrectAction of the transaction
        /// </summary>
        /// <returns>The CorrectAction of the transaction</returns>
        public string CorrectAction() {
            return this.correctAction.S();
        }
        /// <summary>
        /// Retrieves the Memo of the transaction
        /// </summary>
        /// <returns>The Memo of the transaction</returns>
        public string Memo() {
            return this.memo.S();
        }
        /// <summary>
        /// Retrieves the Name of the transaction
        /// </summary>
        /// <returns>The Name of the transaction</returns>
        public string Name() {
            return this.name.S();
        }
        /// <summary>
        /// Retrieves the SecId of the transaction
        /// </summary>
        /// <returns>The SecId of the transaction</returns>
        public string UniqueId() {
            return this.uniqueId.S();
        }
        /// <summary>
        /// Retrieves the SubAcctFund of the transaction
        /// </summary>
        /// <returns>The SubAcctFund of the transaction</returns>
        public string SubAccountFund() {
            return this.subAccountFund.S();
        }
        /// <summary>
        /// Retrieves the SubAcctSec of the transaction
        /// </summary>
        /// <returns>The SubAcctSec of the transaction</returns>
        public string SubAccountSec() {
            return this.subAccountSec.S();
        }
        /// <summary>
        /// Retrieves the UnitPrice of the transaction
        /// </summary>
        /// <returns>The UnitPrice of the transaction</returns>
        public string UnitPriceText() {
            return this.unitPrice.S();
        }
        /// <summary>
        /// Retrieves the Units of the transaction
        /// </summary>
        /// <returns>The Units of the transaction</returns>
        public string UnitsText() {
            return this.units.S();
        }
        /// <summary>
        /// Retrieves the formatted total amount of the transaction
        /// </summary>
        /// <returns>The total amount of the transaction</returns>
        public string TotalText() {
            if(session == null) return ""; 
            return session.FormatAmount(this.total.S());
        }
        /// <summary>
        /// Retrieves the formatted trade date of the transaction
        /// </summary>
        /// <returns>The trade date of the transaction</returns>
        public string TradeDateText() {
            if(session == null) return ""; 
            return session.FormatDateInto(this.tradeDateText, this.tradeDate.S());
        }
        /// <summary>
        /// Retrieves the DTSettle of the transaction
        /// </summary>
        /// <returns>The DTSettle of the transaction</returns>
        public string SettleDateText() {
            if(session == null) return ""; 
            return session.FormatDateInto(this.settleDateText, this.settleDate.S());
        }
        /// <summary>
        /// Retrieves the description of the transaction type.
        /// </summary>
        /// <returns>The description of the transaction type.</returns>
        public string TypeDescription() {
            if (typeIndex == 255) {
                return "Other";
            } else {
                return TypeDescriptions[typeIndex];
            }
        }
    }
    #endregion
}
