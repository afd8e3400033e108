/*
 * Holds one MFA challenge phrase. ReadPhrase fills the raw text, the required MFAPHRASEID and the
 * optional MFAPHRASELABEL from a reader node. The answer is set only through SetAnswer or the
 * constructors that take one. ResetPhrase applies the same call to all four buffers that the
 * parameterless constructor does, then returns 0.
 */
using System.Windows.Forms ;
namespace App.Records {
    /// <summary>
    /// The DI element of sub-aggregate type MfaPhrase.
    /// </summary>
    internal sealed class ChallengePhrase : OfxElementBase {
        static string [ ] CharTypes = new string [ 4 ] ;
        private TextBuffer rawValue = new TextBuffer ( ) ;
        private TextBuffer phraseId = new TextBuffer ( ) ;
        private TextBuffer phraseLabel = new TextBuffer ( ) ;
        private TextBuffer answer = new TextBuffer ( ) ;
        /// <summary>
        /// Constructor.
        /// </summary>
        public ChallengePhrase ( ) {
            int index = 0 ;
            CharTypes [ index ++ ] = "ALPHAONLY" ;
            CharTypes [ index ++ ] = "NUMERICONLY" ;
            CharTypes [ index ++ ] = "ALPHAORNUMERIC" ;
            CharTypes [ index ++ ] = "ALPHAANDNUMERIC" ;
            rawValue.f ( ) ;
            phraseId.f ( ) ;
            phraseLabel.f ( ) ;
            answer.f ( ) ;
            return ;
        } 
        public void ReadPhrase ( OfxReader node )
        {
            // ReadPhrase does not touch answer, so an answer set before the read is still there
            // after it.
            rawValue.H ( node.wo ( ) ) ;
            OfxElementBase.ReadRequiredField ( node , "MFAPHRASEID" , phraseId ) ;
            OfxElementBase.ReadField ( node , "MFAPHRASELABEL" , phraseLabel , false ) ;
            return ;
        } 
        public int ResetPhrase ( )
        {
            rawValue.f ( ) ;
            phraseId.f ( ) ;
            phraseLabel.f ( ) ;
            answer.f ( ) ;
            return 0 ;
        } 
        public string GetPhraseValue ( ) {
            return rawValue.S ( ) ;
        }
        public string GetPhraseId ( ) {
            return phraseId.S ( ) ;
        }
        public string GetPhraseLabel ( ) {
            return phraseLabel.S ( ) ;
        }
        public string GetAnswer ( ) {
            return answer.S ( ) ;
        }
        /// <summary>
        /// Constructor.
        /// </summary>
        public ChallengePhrase ( string answer ) {
            SetAnswer ( answer ) ;
            return ;
        } 
        /// <summary>
        /// Constructor.
        /// </summary>
        public ChallengePhrase ( string id , string answer ) {
            SetPhraseId ( id ) ;
            SetAnswer ( answer ) ;
            return ;
        } 
        public int SetPhraseId ( string id ) {
            // Both setters return the buffer's result unchanged.
            return phraseId.H ( id ) ;
        }
        public int SetAnswer ( string value ) {
            return answer.H ( value ) ;
        }
    }
}
