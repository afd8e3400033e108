/*
 * Declares a sink that accepts a byte-array slice given by offset and count.
 */
namespace App.Records {
internal interface IByteSink {
	void t(byte[] buffer,int offset,int count);
}
}
