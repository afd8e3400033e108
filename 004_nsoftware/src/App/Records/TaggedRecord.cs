/*
 * Sealed OfxException subclass that forwards a numeric code and message to its base constructor.
 */
namespace App.Records
{
    internal sealed class TaggedRecord : OfxException
	{
        public TaggedRecord(int code, string msg)
			: base(code, msg)
		{}
	}
}
