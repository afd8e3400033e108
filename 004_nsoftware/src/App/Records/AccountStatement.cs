/*
 * Holds one CCCLOSING aggregate from an OFX credit card closing response. ReadStatement copies the
 * node's raw text and each child element into text buffers, and the getters return them later.
 * Amount and date getters pass the stored text through the OfxSession given to ReadStatement, so
 * they return an empty string until ReadStatement has run with a non-null owner. Several fields
 * have fallbacks: when one tag leaves its buffer empty, another tag is read into the same buffer.
 * When a LOANPMT block is present, its values replace the MINPMTDUE and DTPMTDUE read earlier.
 */
using System.Windows.Forms ;
namespace App.Records {
    /// <summary>
    /// The DI element of sub-aggregate type CCClosing.
    /// </summary>
    internal sealed class AccountStatement : OfxElementBase {
        /// <summary>
        /// Raw text of the whole node, stored before any child field is read.
        /// </summary>
        private TextBuffer rawData = new TextBuffer ( ) ;
        private TextBuffer fitId = new TextBuffer ( ) ;
        private TextBuffer dtOpen = new TextBuffer ( ) ;
        /// <summary>
        /// Each ...Formatted buffer is scratch space handed to the session's FormatDateInto
        /// together with its raw date, so the raw buffer keeps the text as read.
        /// </summary>
        private TextBuffer dtOpenFormatted = new TextBuffer ( ) ;
        private TextBuffer dtClose = new TextBuffer ( ) ;
        private TextBuffer dtCloseFormatted = new TextBuffer ( ) ;
        private TextBuffer dtNext = new TextBuffer ( ) ;
        private TextBuffer dtNextFormatted = new TextBuffer ( ) ;
        private TextBuffer balOpen = new TextBuffer ( ) ;
        private TextBuffer balClose = new TextBuffer ( ) ;
        private TextBuffer finCharge = new TextBuffer ( ) ;
        private TextBuffer paymentsAndCredits = new TextBuffer ( ) ;
        private TextBuffer purchasesAndAdvances = new TextBuffer ( ) ;
        private TextBuffer imageRef = new TextBuffer ( ) ;
        private TextBuffer imageRefType = new TextBuffer ( ) ;
        private TextBuffer dtPostStart = new TextBuffer ( ) ;
        private TextBuffer dtPostStartFormatted = new TextBuffer ( ) ;
        private TextBuffer dtPostEnd = new TextBuffer ( ) ;
        private TextBuffer dtPostEndFormatted = new TextBuffer ( ) ;
        private TextBuffer dtPmtDue = new TextBuffer ( ) ;
        private TextBuffer dtPmtDueFormatted = new TextBuffer ( ) ;
        private TextBuffer minPmtDue = new TextBuffer ( ) ;
        private TextBuffer debitAdjustment = new TextBuffer ( ) ;
        private TextBuffer creditLimit = new TextBuffer ( ) ;
        private TextBuffer loanInterest = new TextBuffer ( ) ;
        private TextBuffer loanRate = new TextBuffer ( ) ;
        private TextBuffer rateType = new TextBuffer ( ) ;
        /// <summary>
        /// Set by ReadStatement; while it is null, every amount and date getter returns an empty
        /// string.
        /// </summary>
        private OfxSession session = null ;

        /// <summary>
        /// Constructor.
        /// </summary>
        public AccountStatement ( ) {
        } 

        /// <summary>
        /// Reads fields in a fixed order, with FITID the only field passed to ReadRequiredField.
        /// The order matters: the fallback tests look at buffers filled by earlier reads, and the
        /// LOANPMT block runs last so its values win.
        /// </summary>
        public void ReadStatement ( OfxReader node , OfxSession owner ) {
            session = owner ;
            rawData.H ( node.wo ( ) ) ;
            OfxElementBase.ReadRequiredField ( node , "FITID" , fitId ) ;
            OfxElementBase.ReadField ( node , "DTOPEN" , dtOpen , false ) ;
            OfxElementBase.ReadField ( node , "DTCLOSE" , dtClose , false ) ;
            OfxElementBase.ReadField ( node , "DTNEXT" , dtNext , false ) ;
            OfxElementBase.ReadField ( node , "BALOPEN" , balOpen , false ) ;
            OfxElementBase.ReadField ( node , "BALCLOSE" , balClose , false ) ;
            OfxElementBase.ReadField ( node , "DTPOSTSTART" , dtPostStart , false ) ;
            OfxElementBase.ReadField ( node , "DTPOSTEND" , dtPostEnd , false ) ;
            // Without an IMAGEDATA element, both image buffers are set to empty so they hold no
            // text from an earlier read.
            bool missing = !node.wf ( "IMAGEDATA" ) ;
            if ( !missing ) {
                node.we ( "IMAGEDATA" ) ;
                OfxElementBase.ReadField ( node , "IMAGEREF" , imageRef , false ) ;
                OfxElementBase.ReadField ( node , "IMAGEREFTYPE" , imageRefType , false ) ;
                // This ".." pairs with the we("IMAGEDATA") above, so FINCHG and the names after it
                // are read from the same level as the fields before the block.
                node.we ( ".." ) ;
            }
            else {
                imageRef.H ( "" ) ;
                imageRefType.H ( "" ) ;
            }
            OfxElementBase.ReadField ( node , "FINCHG" , finCharge , false ) ;
            // missing is true when finCharge holds text, so TOTALFEES is read into the same buffer
            // only when GetLength reports zero for FINCHG's result. For example, a closing with no
            // FINCHG but with TOTALFEES 12.50 ends with finCharge holding 12.50.
            missing = !( GetLength ( finCharge.S ( ) ) == 0 ) ;
            if ( !missing ) {
                OfxElementBase.ReadField ( node , "TOTALFEES" , finCharge , false ) ;
            }
            OfxElementBase.ReadField ( node , "PAYANDCREDIT" , paymentsAndCredits , false ) ;
            // Same fallback pattern: DEPANDCREDIT fills paymentsAndCredits only when PAYANDCREDIT
            // left it empty.
            missing = !( GetLength ( paymentsAndCredits.S ( ) ) == 0 ) ;
            if ( !missing ) {
                OfxElementBase.ReadField ( node , "DEPANDCREDIT" , paymentsAndCredits , false ) ;
            }
            OfxElementBase.ReadField ( node , "PURANDADV" , purchasesAndAdvances , false ) ;
            // CHKANDDEB fills purchasesAndAdvances only when PURANDADV left it empty.
            missing = !( GetLength ( purchasesAndAdvances.S ( ) ) == 0 ) ;
            if ( !missing ) {
                OfxElementBase.ReadField ( node , "CHKANDDEB" , purchasesAndAdvances , false ) ;
            }
            OfxElementBase.ReadField ( node , "DTPMTDUE" , dtPmtDue , false ) ;
            OfxElementBase.ReadField ( node , "MINPMTDUE" , minPmtDue , false ) ;
            OfxElementBase.ReadField ( node , "DEBADJ" , debitAdjustment , false ) ;
            OfxElementBase.ReadField ( node , "CREDITLIMIT" , creditLimit , false ) ;
            // Interest comes from LOANINT/LOANINTYTD when LOANINT exists and from TOTALINT
            // otherwise, so loanInterest gets exactly one source per read.
            missing = !node.wf ( "LOANINT" ) ;
            if ( !missing ) {
                OfxElementBase.ReadField ( node , "LOANINT/LOANINTYTD" , loanInterest , false ) ;
                node.we ( ".." ) ;
            }
            else {
                OfxElementBase.ReadField ( node , "TOTALINT" , loanInterest , false ) ;
            }
            missing = !node.wf ( "LOANIRATE" ) ;
            if ( !missing ) {
                OfxElementBase.ReadField ( node , "LOANIRATE/LOANINTRATE" , loanRate , true ) ;
                // The "../RATETYPE" path is written relative to the LOANINTRATE read just before
                // it, so these two reads cannot be reordered.
                OfxElementBase.ReadField ( node , "../RATETYPE" , rateType , false ) ;
                node.we ( ".." ) ;
            }
            missing = !node.wf ( "LOANPMT" ) ;
            if ( !missing ) {
                // These reads overwrite the minPmtDue and dtPmtDue values taken from MINPMTDUE and
                // DTPMTDUE above, so a LOANPMT block takes precedence over them.
                OfxElementBase.ReadField ( node , "LOANPMT/PMTAMT" , minPmtDue , true ) ;
                OfxElementBase.ReadField ( node , "../DTPMTDUE" , dtPmtDue , true ) ;
                node.we ( ".." ) ;
            }
            return ;
        }

        public string GetRawData ( ) {
            return rawData.S ( ) ;
        }
        public string GetFitId ( ) {
            return fitId.S ( ) ;
        }
        public string GetImageRef ( ) {
            return imageRef.S ( ) ;
        }
        public string GetImageRefType ( ) {
            return imageRefType.S ( ) ;
        }
        /// <summary>
        /// GetLoanRate and GetLoanRateValue both return the same unformatted loanRate text.
        /// </summary>
        public string GetLoanRate ( ) {
            return loanRate.S ( ) ;
        }
        public string GetLoanRateValue ( ) {
            return loanRate.S ( ) ;
        }
        public string GetBalOpen ( ) {
            // Amount getters return an empty string when no session is attached, and otherwise the
            // session's FormatAmount result for the stored text.
            if ( session == null ) return "";
            return session.FormatAmount ( balOpen.S ( ) ) ;
        }
        public string GetBalClose ( ) {
            if ( session == null ) return "";
            return session.FormatAmount ( balClose.S ( ) ) ;
        }
        public string GetFinCharge ( ) {
            if ( session == null ) return "";
            return session.FormatAmount ( finCharge.S ( ) ) ;
        }
        public string GetLoanInterest ( ) {
            if ( session == null ) return "";
            return session.FormatAmount ( loanInterest.S ( ) ) ;
        }
        public string GetPaymentsAndCredits ( ) {
            if ( session == null ) return "";
            return session.FormatAmount ( paymentsAndCredits.S ( ) ) ;
        }
        public string GetPurchasesAndAdvances ( ) {
            if ( session == null ) return "";
            return session.FormatAmount ( purchasesAndAdvances.S ( ) ) ;
        }
        public string GetDtOpenFormatted ( ) {
            if ( session == null ) return "";
            // Date getters pass their scratch buffer and the raw date text to FormatDateInto and
            // return its result.
            return session.FormatDateInto ( dtOpenFormatted , dtOpen.S ( ) ) ;
        }
        public string GetDtCloseFormatted ( ) {
            if ( session == null ) return "";
            return session.FormatDateInto ( dtCloseFormatted , dtClose.S ( ) ) ;
        }
        public string GetDtPostStartFormatted ( ) {
            if ( session == null ) return "";
            return session.FormatDateInto ( dtPostStartFormatted , dtPostStart.S ( ) ) ;
        }
        public string GetDtPostEndFormatted ( ) {
            if ( session == null ) return "";
            return session.FormatDateInto ( dtPostEndFormatted , dtPostEnd.S ( ) ) ;
        }
        public string GetMinPmtDue ( ) {
            if ( session == null ) return "";
            return session.FormatAmount ( minPmtDue.S ( ) ) ;
        }
        public string GetCreditLimit ( ) {
            if ( session == null ) return "";
            return session.FormatAmount ( creditLimit.S ( ) ) ;
        }
        public string GetDtPmtDueFormatted ( ) {
            if ( session == null ) return "";
            return session.FormatDateInto ( dtPmtDueFormatted , dtPmtDue.S ( ) ) ;
        }
    }
}
