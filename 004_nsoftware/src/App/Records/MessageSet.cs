/*
 * Holds one message set entry from an OFX profile response. ReadMessageSet stores the raw node
 * text and its root name, reads the core settings from the root name plus V1/MSGSETCORE, then
 * reads the closing and image availability flags. The getters return the stored text, and the
 * Is... methods return the buffer's P result against "Y".
 */
using System.Windows.Forms ;
namespace App.Records {
    /// <summary>
    /// The DI element of sub-aggregate type MessageSet.
    /// </summary>
    internal sealed class MessageSet : OfxElementBase {
        private TextBuffer rawValue = new TextBuffer ( ) ;
        private TextBuffer language = new TextBuffer ( ) ;
        private TextBuffer rootTag = new TextBuffer ( ) ;
        private TextBuffer respFileError = new TextBuffer ( ) ;
        private TextBuffer refreshSupported = new TextBuffer ( ) ;
        private TextBuffer ofxSecurity = new TextBuffer ( ) ;
        private TextBuffer spName = new TextBuffer ( ) ;
        private TextBuffer signonRealm = new TextBuffer ( ) ;
        private TextBuffer syncMode = new TextBuffer ( ) ;
        private TextBuffer transportSecurity = new TextBuffer ( ) ;
        private TextBuffer url = new TextBuffer ( ) ;
        private TextBuffer version = new TextBuffer ( ) ;
        private TextBuffer closingAvailable = new TextBuffer ( ) ;
        private TextBuffer closingImageAvailable = new TextBuffer ( ) ;
        private TextBuffer tranImageAvailable = new TextBuffer ( ) ;

        public void ReadMessageSet ( OfxReader node ) {
            TextBuffer path = new TextBuffer ( ) ;
            rawValue.H ( node.wo ( ) ) ;
            rootTag.H ( node.wL ( ) ) ;
            // The core path appends V1/MSGSETCORE to the root name; for a root named BANKMSGSET
            // this gives BANKMSGSETV1/MSGSETCORE.
            path.H ( rootTag.S ( ) ) ;
            path.U ( "V1/MSGSETCORE" ) ;
            node.we ( path.S ( ) ) ;
            // Eight core fields go through ReadRequiredField, while SPNAME and REFRESHSUPT are
            // read as optional.
            OfxElementBase.ReadRequiredField ( node , "VER" , version ) ;
            OfxElementBase.ReadRequiredField ( node , "URL" , url ) ;
            OfxElementBase.ReadRequiredField ( node , "TRANSPSEC" , transportSecurity ) ;
            OfxElementBase.ReadRequiredField ( node , "SIGNONREALM" , signonRealm ) ;
            OfxElementBase.ReadRequiredField ( node , "LANGUAGE" , language ) ;
            OfxElementBase.ReadRequiredField ( node , "SYNCMODE" , syncMode ) ;
            OfxElementBase.ReadRequiredField ( node , "RESPFILEER" , respFileError ) ;
            OfxElementBase.ReadField ( node , "SPNAME" , spName , false ) ;
            OfxElementBase.ReadField ( node , "REFRESHSUPT" , refreshSupported , false ) ;
            OfxElementBase.ReadRequiredField ( node , "OFXSEC" , ofxSecurity ) ;
            // This ".." pairs with the two-level move into the core path, so CLOSINGAVAIL is read
            // as a sibling of MSGSETCORE rather than inside it.
            node.we ( ".." ) ;
            OfxElementBase.ReadField ( node , "CLOSINGAVAIL" , closingAvailable , false ) ;
            // Image flags are read only when IMAGEPROF is found; otherwise both buffers keep their
            // state from construction, since ProfileRequest creates a new MessageSet for each
            // entry.
            if ( node.wf ( "IMAGEPROF" ) ) {
                OfxElementBase.ReadField ( node , "IMAGEPROF/CLOSINGIMGAVAIL" , closingImageAvailable , false ) ;
                // TRANIMGAVAIL is written relative to the CLOSINGIMGAVAIL read inside IMAGEPROF.
                OfxElementBase.ReadField ( node , "TRANIMGAVAIL" , tranImageAvailable , false ) ;
                node.we ( ".." ) ;
            }
            // Together with the ".." after the core block, this balances both levels of the core
            // path, which ProfileRequest's loop relies on before its own "..".
            node.we ( ".." ) ;
            return ;
        } 
        public string GetRawValue ( ) {
            return rawValue.S ( ) ;
        }
        public string GetLanguage ( ) {
            return language.S ( ) ;
        }
        public string GetRootTag ( ) {
            return rootTag.S ( ) ;
        }
        public string GetOfxSecurity ( ) {
            return ofxSecurity.S ( ) ;
        }
        public string GetSpName ( ) {
            return spName.S ( ) ;
        }
        public string GetSignonRealm ( ) {
            return signonRealm.S ( ) ;
        }
        public string GetSyncMode ( ) {
            return syncMode.S ( ) ;
        }
        public string GetUrl ( ) {
            return url.S ( ) ;
        }
        public string GetVersion ( ) {
            return version.S ( ) ;
        }
        public bool IsRespFileErrorEnabled ( ) {
            return respFileError.P ( "Y" ) ;
        }
        public bool IsRefreshSupported ( ) {
            return refreshSupported.P ( "Y" ) ;
        }
        public bool IsTransportSecurityEnabled ( ) {
            return transportSecurity.P ( "Y" ) ;
        }
        public bool IsClosingAvailable ( ) {
            return closingAvailable.P ( "Y" ) ;
        }
        public bool IsImageProfileClosingAvailable ( ) {
            return closingImageAvailable.P ( "Y" ) ;
        }
        public bool IsTranImageAvailable ( ) {
            return tranImageAvailable.P ( "Y" ) ;
        }
    }
}
