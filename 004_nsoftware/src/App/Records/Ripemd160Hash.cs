/*
 * Computes a 160-bit RIPEMD-160 digest through the HashAlgorithm hooks. HashCore counts the
 * incoming bytes and fills a 64-byte buffer. It hands each full block to ProcessBuffer, which
 * turns the block into sixteen little-endian words for Compress. Compress runs two separate
 * 80-step lines over the words, using the LeftRoundN and RightRoundN helpers, then folds both
 * lines into the five-word chaining state. HashFinal pads the leftover tail with a marker byte and
 * the 64-bit bit length, compresses once or twice, and writes the state out. All methods share the
 * buffer, its fill offset, the byte count and the state, so Initialize must run before the first
 * HashCore.
 */
using System;
using System.Security.Cryptography;

namespace App.Records
{
    /// <summary>
    /// This class implements a RIPEMD-160 transform.
    /// </summary>
    internal sealed class Ripemd160Hash : HashAlgorithm, ICloneable
    {
        /// <summary>
        /// Counts how many times the byte count in lengthLow has wrapped past 4294967295. HashFinal
        /// shifts it left by 3 into the top word of the bit length.
        /// </summary>
        private int lengthHigh = 0;
        /// <summary>
        /// Message length in bytes modulo 2^32, kept in 0..4294967295 by HashCore. Its low six bits
        /// always equal bufferOffset, which lets HashFinal know how many bytes still wait in
        /// buffer.
        /// </summary>
        private long lengthLow = 0;
        /// <summary>
        /// Number of buffered bytes not yet compressed. It stays in 0..63 between calls because a
        /// full buffer is processed at once.
        /// </summary>
        private int bufferOffset = 0;
        private byte[] buffer = new byte[64];
        /// <summary>
        /// The five 32-bit chaining words that every Compress reads and updates; after HashFinal
        /// they are the digest.
        /// </summary>
        private uint[] state = new uint[5];

        public Ripemd160Hash() : base()
        {
            // Set before anything else so that HashFinal allocates a 20-byte result (160 / 8).
            base.HashSizeValue = 160;
            try
            {
                Initialize();
            }
            catch (Exception)
            {
                // Intentionally do nothing
            }
        }

        public object Clone()
        {
            // The new instance has already run Initialize; every field is then overwritten with
            // this object's values.
            Ripemd160Hash copy = new Ripemd160Hash();
            copy.lengthHigh = lengthHigh;
            copy.lengthLow = lengthLow;
            copy.bufferOffset = bufferOffset;
            // The arrays are copied element by element, so the copy owns its own buffer and state
            // and either object can keep hashing without changing the other.
            int index = 0;
            while (index < buffer.Length)
            {
                copy.buffer[index] = buffer[index];
                index++;
            }
            index = 0;
            while (index < state.Length)
            {
                copy.state[index] = state[index];
                index++;
            }
            return copy;
        }

        /// <summary>
        /// Resets to an empty message: nothing buffered, zero length, and the fixed starting
        /// chaining words in state.
        /// </summary>
        public override void Initialize()
        {
            bufferOffset = 0;
            lengthHigh = 0;
            lengthLow = 0;
            // The first Compress mixes the block into these five starting words, so changing any
            // of them changes every digest.
            state[0] = 1732584193;
            state[1] = 4023233417;
            state[2] = 2562383102;
            state[3] = 271733878;
            state[4] = 3285377520;
        }
        /// <summary>
        /// Builds the final one or two blocks directly as words from the buffered tail, rather than
        /// through ProcessBuffer, then emits the state.
        /// </summary>
        protected override byte[] HashFinal()
        {
            uint[] block = new uint[16];
            int i = 0;
            i = 0;
            // Packs the unprocessed tail little-endian: byte i lands in word i >> 2 at bit 8 * (i
            // & 3). With 5 bytes left, bytes 0–3 fill block[0] and byte 4 becomes the low byte of
            // block[1]; later words stay zero from the new array.
            while (i < ((int)lengthLow & 63))
            {
                block[i >> 2] |= (uint)((buffer[i] & 255) << (8 * (i & 3)));
                ++i;
            }
            // Puts the 0x80 marker byte right after the tail. With a byte count ending in 5, the
            // word is (5 >> 2) & 15 = 1 and the bit is 8 * 1 + 7 = 15, which is byte 5 of the
            // block. The int cast can make lengthLow negative, but the masks still yield the right
            // low bits.
            block[((int)lengthLow >> 2) & 0x0f] |= (uint)(1 << (8 * ((int)lengthLow & 3) + 7));

            // Bytes 56–63 must hold the bit length, so a tail of 56 or more bytes leaves no room
            // beside the marker. That block is compressed as it is, and a fresh zero block carries
            // only the length. A tail of 55 bytes puts the marker in byte 55 and still fits.
            if (((int)lengthLow & 63) > 55)
            {
                Compress(block);
                block = new uint[16];
            }

            // The bit count is the byte count times 8, split over two words. The low word loses
            // the top three bits of lengthLow, and the high word takes them back (>> 29) along
            // with lengthHigh shifted by 3. For lengthLow = 536870912 and lengthHigh = 0,
            // block[14] = 0 and block[15] = 1, which is 2^32 bits.
            block[14] = (uint)(((int)lengthLow) << 3);
            block[15] = (uint)(((uint)lengthLow >> 29) | (lengthHigh << 3));

            Compress(block);

            // A new 20-byte array is made on every call and filled from state[0] to state[4], low
            // byte first.
            HashValue = new byte[base.HashSizeValue / 8];

            WriteUInt32LE(state[0], HashValue, 0);
            WriteUInt32LE(state[1], HashValue, 4);
            WriteUInt32LE(state[2], HashValue, 8);
            WriteUInt32LE(state[3], HashValue, 12);
            WriteUInt32LE(state[4], HashValue, 16);

            return HashValue;
        }

        /// <summary>
        /// Appends input to the 64-byte buffer and compresses each block as soon as it is full. Any
        /// remainder is kept for the next call or for HashFinal.
        /// </summary>
        protected override void HashCore(byte[] data, int offset, int count)
        {
            if (data == null)
                throw new ArgumentNullException("data");

            // Compute message length in bytes
            if ((this.lengthLow + count) > 4294967295)
            {
                // Carries into lengthHigh when the 32-bit byte count overflows. With lengthLow =
                // 4294967290 and count = 10 the sum is 4294967300, so lengthHigh rises by one and
                // lengthLow becomes 4. Because count is an int, one carry per call is always
                // enough.
                this.lengthHigh++;
                this.lengthLow = this.lengthLow + count - 4294967295 - 1;
            }
            else
            {
                this.lengthLow += count;
            }

            // Each pass fills the free space in buffer and compresses it. With bufferOffset = 60
            // and count = 70, 4 bytes finish one block, 64 bytes make a second, and the last 2 are
            // left for the tail copy, so bufferOffset ends at 2. Equality also enters the loop, so
            // the buffer is never left exactly full.
            while (count >= (this.buffer.Length - this.bufferOffset))
            {
                // Copy the remaining number of bytes to the message buffer.
                Array.Copy(data, offset, this.buffer, this.bufferOffset, (this.buffer.Length - this.bufferOffset));
                // Process the message buffer
                ProcessBuffer();

                // These lines rely on the old bufferOffset, since ProcessBuffer does not change
                // it. Resetting bufferOffset first would subtract 64 and skip data.
                count -= (this.buffer.Length - this.bufferOffset);
                offset += (this.buffer.Length - this.bufferOffset);
                this.bufferOffset = 0;
            }

            // When nothing remains the copy is skipped; otherwise the tail goes after any bytes
            // already buffered.
            if (count > 0)
            {
                Array.Copy(data, offset, this.buffer, this.bufferOffset, count);
                this.bufferOffset += count;
            }
        }

        /// <summary>
        /// Called only after HashCore has filled all 64 bytes. Each call allocates a new word array
        /// and passes it to Compress.
        /// </summary>
        private void ProcessBuffer()
        {
            uint[] block = new uint[16];
            //  break chunk into sixteen 32-bit words
            for (int byteIndex = 0, wordIndex = 0; wordIndex < (this.buffer.Length / 4); wordIndex++, byteIndex += 4)
            {
                // byteIndex steps 0, 4, …, 60 alongside wordIndex 0..15; the byte at byteIndex
                // becomes the least significant byte of the word.
                block[wordIndex] = ReadUInt32LE(this.buffer, byteIndex);
            }

            // transform the message buffer
            Compress(block);
        }

        /// <summary>
        /// Both lines start from the same five chaining words and read the same 16 words, but in
        /// different orders, with different shifts and round helpers. Each step changes only two
        /// registers, which come back as pair[0] (the new a) and pair[1] (c rotated by 10). The
        /// roles of a–e shift by one register each step, so the first argument of every call is the
        /// variable written from pair[0]. words needs at least 16 entries.
        /// </summary>
        private void Compress(uint[] words)
        {
            uint al = this.state[0];
            uint bl = this.state[1];
            uint cl = this.state[2];
            uint dl = this.state[3];
            uint el = this.state[4];
            uint ar = this.state[0];
            uint br = this.state[1];
            uint cr = this.state[2];
            uint dr = this.state[3];
            uint er = this.state[4];

            uint[] pair = null;
            // Left steps 1–16 use LeftRound1 and take the words in plain order 0..15.
            pair = LeftRound1(al, bl, cl, dl, el, words[0], 11);
            al = pair[0];
            cl = pair[1];

            pair = LeftRound1(el, al, bl, cl, dl, words[1], 14);
            el = pair[0];
            bl = pair[1];

            pair = LeftRound1(dl, el, al, bl, cl, words[2], 15);
            dl = pair[0];
            al = pair[1];

            pair = LeftRound1(cl, dl, el, al, bl, words[3], 12);
            cl = pair[0];
            el = pair[1];

            pair = LeftRound1(bl, cl, dl, el, al, words[4], 5);
            bl = pair[0];
            dl = pair[1];

            pair = LeftRound1(al, bl, cl, dl, el, words[5], 8);
            al = pair[0];
            cl = pair[1];

            pair = LeftRound1(el, al, bl, cl, dl, words[6], 7);
            el = pair[0];
            bl = pair[1];

            pair = LeftRound1(dl, el, al, bl, cl, words[7], 9);
            dl = pair[0];
            al = pair[1];

            pair = LeftRound1(cl, dl, el, al, bl, words[8], 11);
            cl = pair[0];
            el = pair[1];

            pair = LeftRound1(bl, cl, dl, el, al, words[9], 13);
            bl = pair[0];
            dl = pair[1];

            pair = LeftRound1(al, bl, cl, dl, el, words[10], 14);
            al = pair[0];
            cl = pair[1];

            pair = LeftRound1(el, al, bl, cl, dl, words[11], 15);
            el = pair[0];
            bl = pair[1];

            pair = LeftRound1(dl, el, al, bl, cl, words[12], 6);
            dl = pair[0];
            al = pair[1];

            pair = LeftRound1(cl, dl, el, al, bl, words[13], 7);
            cl = pair[0];
            el = pair[1];

            pair = LeftRound1(bl, cl, dl, el, al, words[14], 9);
            bl = pair[0];
            dl = pair[1];

            pair = LeftRound1(al, bl, cl, dl, el, words[15], 8);
            al = pair[0];
            cl = pair[1];

            // Left steps 17–32 use LeftRound2 with a permuted word order; the register rotation
            // carries on unbroken from the last LeftRound1 step.
            pair = LeftRound2(el, al, bl, cl, dl, words[7], 7);
            el = pair[0];
            bl = pair[1];

            pair = LeftRound2(dl, el, al, bl, cl, words[4], 6);
            dl = pair[0];
            al = pair[1];

            pair = LeftRound2(cl, dl, el, al, bl, words[13], 8);
            cl = pair[0];
            el = pair[1];

            pair = LeftRound2(bl, cl, dl, el, al, words[1], 13);
            bl = pair[0];
            dl = pair[1];

            pair = LeftRound2(al, bl, cl, dl, el, words[10], 11);
            al = pair[0];
            cl = pair[1];

            pair = LeftRound2(el, al, bl, cl, dl, words[6], 9);
            el = pair[0];
            bl = pair[1];

            pair = LeftRound2(dl, el, al, bl, cl, words[15], 7);
            dl = pair[0];
            al = pair[1];

            pair = LeftRound2(cl, dl, el, al, bl, words[3], 15);
            cl = pair[0];
            el = pair[1];

            pair = LeftRound2(bl, cl, dl, el, al, words[12], 7);
            bl = pair[0];
            dl = pair[1];

            pair = LeftRound2(al, bl, cl, dl, el, words[0], 12);
            al = pair[0];
            cl = pair[1];

            pair = LeftRound2(el, al, bl, cl, dl, words[9], 15);
            el = pair[0];
            bl = pair[1];

            pair = LeftRound2(dl, el, al, bl, cl, words[5], 9);
            dl = pair[0];
            al = pair[1];

            pair = LeftRound2(cl, dl, el, al, bl, words[2], 11);
            cl = pair[0];
            el = pair[1];

            pair = LeftRound2(bl, cl, dl, el, al, words[14], 7);
            bl = pair[0];
            dl = pair[1];

            pair = LeftRound2(al, bl, cl, dl, el, words[11], 13);
            al = pair[0];
            cl = pair[1];

            pair = LeftRound2(el, al, bl, cl, dl, words[8], 12);
            el = pair[0];
            bl = pair[1];

            // Left steps 33–48 use LeftRound3.
            pair = LeftRound3(dl, el, al, bl, cl, words[3], 11);
            dl = pair[0];
            al = pair[1];

            pair = LeftRound3(cl, dl, el, al, bl, words[10], 13);
            cl = pair[0];
            el = pair[1];

            pair = LeftRound3(bl, cl, dl, el, al, words[14], 6);
            bl = pair[0];
            dl = pair[1];

            pair = LeftRound3(al, bl, cl, dl, el, words[4], 7);
            al = pair[0];
            cl = pair[1];

            pair = LeftRound3(el, al, bl, cl, dl, words[9], 14);
            el = pair[0];
            bl = pair[1];

            pair = LeftRound3(dl, el, al, bl, cl, words[15], 9);
            dl = pair[0];
            al = pair[1];

            pair = LeftRound3(cl, dl, el, al, bl, words[8], 13);
            cl = pair[0];
            el = pair[1];

            pair = LeftRound3(bl, cl, dl, el, al, words[1], 15);
            bl = pair[0];
            dl = pair[1];

            pair = LeftRound3(al, bl, cl, dl, el, words[2], 14);
            al = pair[0];
            cl = pair[1];

            pair = LeftRound3(el, al, bl, cl, dl, words[7], 8);
            el = pair[0];
            bl = pair[1];

            pair = LeftRound3(dl, el, al, bl, cl, words[0], 13);
            dl = pair[0];
            al = pair[1];

            pair = LeftRound3(cl, dl, el, al, bl, words[6], 6);
            cl = pair[0];
            el = pair[1];

            pair = LeftRound3(bl, cl, dl, el, al, words[13], 5);
            bl = pair[0];
            dl = pair[1];

            pair = LeftRound3(al, bl, cl, dl, el, words[11], 12);
            al = pair[0];
            cl = pair[1];

            pair = LeftRound3(el, al, bl, cl, dl, words[5], 7);
            el = pair[0];
            bl = pair[1];

            pair = LeftRound3(dl, el, al, bl, cl, words[12], 5);
            dl = pair[0];
            al = pair[1];

            // Left steps 49–64 use LeftRound4.
            pair = LeftRound4(cl, dl, el, al, bl, words[1], 11);
            cl = pair[0];
            el = pair[1];

            pair = LeftRound4(bl, cl, dl, el, al, words[9], 12);
            bl = pair[0];
            dl = pair[1];

            pair = LeftRound4(al, bl, cl, dl, el, words[11], 14);
            al = pair[0];
            cl = pair[1];

            pair = LeftRound4(el, al, bl, cl, dl, words[10], 15);
            el = pair[0];
            bl = pair[1];

            pair = LeftRound4(dl, el, al, bl, cl, words[0], 14);
            dl = pair[0];
            al = pair[1];

            pair = LeftRound4(cl, dl, el, al, bl, words[8], 15);
            cl = pair[0];
            el = pair[1];

            pair = LeftRound4(bl, cl, dl, el, al, words[12], 9);
            bl = pair[0];
            dl = pair[1];

            pair = LeftRound4(al, bl, cl, dl, el, words[4], 8);
            al = pair[0];
            cl = pair[1];

            pair = LeftRound4(el, al, bl, cl, dl, words[13], 9);
            el = pair[0];
            bl = pair[1];

            pair = LeftRound4(dl, el, al, bl, cl, words[3], 14);
            dl = pair[0];
            al = pair[1];

            pair = LeftRound4(cl, dl, el, al, bl, words[7], 5);
            cl = pair[0];
            el = pair[1];

            pair = LeftRound4(bl, cl, dl, el, al, words[15], 6);
            bl = pair[0];
            dl = pair[1];

            pair = LeftRound4(al, bl, cl, dl, el, words[14], 8);
            al = pair[0];
            cl = pair[1];

            pair = LeftRound4(el, al, bl, cl, dl, words[5], 6);
            el = pair[0];
            bl = pair[1];

            pair = LeftRound4(dl, el, al, bl, cl, words[6], 5);
            dl = pair[0];
            al = pair[1];

            pair = LeftRound4(cl, dl, el, al, bl, words[2], 12);
            cl = pair[0];
            el = pair[1];

            // Left steps 65–80 use LeftRound5; after this block al..el are final.
            pair = LeftRound5(bl, cl, dl, el, al, words[4], 9);
            bl = pair[0];
            dl = pair[1];

            pair = LeftRound5(al, bl, cl, dl, el, words[0], 15);
            al = pair[0];
            cl = pair[1];

            pair = LeftRound5(el, al, bl, cl, dl, words[5], 5);
            el = pair[0];
            bl = pair[1];

            pair = LeftRound5(dl, el, al, bl, cl, words[9], 11);
            dl = pair[0];
            al = pair[1];

            pair = LeftRound5(cl, dl, el, al, bl, words[7], 6);
            cl = pair[0];
            el = pair[1];

            pair = LeftRound5(bl, cl, dl, el, al, words[12], 8);
            bl = pair[0];
            dl = pair[1];

            pair = LeftRound5(al, bl, cl, dl, el, words[2], 13);
            al = pair[0];
            cl = pair[1];

            pair = LeftRound5(el, al, bl, cl, dl, words[10], 12);
            el = pair[0];
            bl = pair[1];

            pair = LeftRound5(dl, el, al, bl, cl, words[14], 5);
            dl = pair[0];
            al = pair[1];

            pair = LeftRound5(cl, dl, el, al, bl, words[1], 12);
            cl = pair[0];
            el = pair[1];

            pair = LeftRound5(bl, cl, dl, el, al, words[3], 13);
            bl = pair[0];
            dl = pair[1];

            pair = LeftRound5(al, bl, cl, dl, el, words[8], 14);
            al = pair[0];
            cl = pair[1];

            pair = LeftRound5(el, al, bl, cl, dl, words[11], 11);
            el = pair[0];
            bl = pair[1];

            pair = LeftRound5(dl, el, al, bl, cl, words[6], 8);
            dl = pair[0];
            al = pair[1];

            pair = LeftRound5(cl, dl, el, al, bl, words[15], 5);
            cl = pair[0];
            el = pair[1];

            pair = LeftRound5(bl, cl, dl, el, al, words[13], 6);
            bl = pair[0];
            dl = pair[1];

            // The right line starts from its own copies ar..er and never reads a left register, so
            // the two lines meet only in the final combination.
            pair = RightRound1(ar, br, cr, dr, er, words[5], 8);
            ar = pair[0];
            cr = pair[1];

            pair = RightRound1(er, ar, br, cr, dr, words[14], 9);
            er = pair[0];
            br = pair[1];

            pair = RightRound1(dr, er, ar, br, cr, words[7], 9);
            dr = pair[0];
            ar = pair[1];

            pair = RightRound1(cr, dr, er, ar, br, words[0], 11);
            cr = pair[0];
            er = pair[1];

            pair = RightRound1(br, cr, dr, er, ar, words[9], 13);
            br = pair[0];
            dr = pair[1];

            pair = RightRound1(ar, br, cr, dr, er, words[2], 15);
            ar = pair[0];
            cr = pair[1];

            pair = RightRound1(er, ar, br, cr, dr, words[11], 15);
            er = pair[0];
            br = pair[1];

            pair = RightRound1(dr, er, ar, br, cr, words[4], 5);
            dr = pair[0];
            ar = pair[1];

            pair = RightRound1(cr, dr, er, ar, br, words[13], 7);
            cr = pair[0];
            er = pair[1];

            pair = RightRound1(br, cr, dr, er, ar, words[6], 7);
            br = pair[0];
            dr = pair[1];

            pair = RightRound1(ar, br, cr, dr, er, words[15], 8);
            ar = pair[0];
            cr = pair[1];

            pair = RightRound1(er, ar, br, cr, dr, words[8], 11);
            er = pair[0];
            br = pair[1];

            pair = RightRound1(dr, er, ar, br, cr, words[1], 14);
            dr = pair[0];
            ar = pair[1];

            pair = RightRound1(cr, dr, er, ar, br, words[10], 14);
            cr = pair[0];
            er = pair[1];

            pair = RightRound1(br, cr, dr, er, ar, words[3], 12);
            br = pair[0];
            dr = pair[1];

            pair = RightRound1(ar, br, cr, dr, er, words[12], 6);
            ar = pair[0];
            cr = pair[1];

            // Right steps 17–32 use RightRound2 and continue the same register rotation.
            pair = RightRound2(er, ar, br, cr, dr, words[6], 9);
            er = pair[0];
            br = pair[1];

            pair = RightRound2(dr, er, ar, br, cr, words[11], 13);
            dr = pair[0];
            ar = pair[1];

            pair = RightRound2(cr, dr, er, ar, br, words[3], 15);
            cr = pair[0];
            er = pair[1];

            pair = RightRound2(br, cr, dr, er, ar, words[7], 7);
            br = pair[0];
            dr = pair[1];

            pair = RightRound2(ar, br, cr, dr, er, words[0], 12);
            ar = pair[0];
            cr = pair[1];

            pair = RightRound2(er, ar, br, cr, dr, words[13], 8);
            er = pair[0];
            br = pair[1];

            pair = RightRound2(dr, er, ar, br, cr, words[5], 9);
            dr = pair[0];
            ar = pair[1];

            pair = RightRound2(cr, dr, er, ar, br, words[10], 11);
            cr = pair[0];
            er = pair[1];

            pair = RightRound2(br, cr, dr, er, ar, words[14], 7);
            br = pair[0];
            dr = pair[1];

            pair = RightRound2(ar, br, cr, dr, er, words[15], 7);
            ar = pair[0];
            cr = pair[1];

            pair = RightRound2(er, ar, br, cr, dr, words[8], 12);
            er = pair[0];
            br = pair[1];

            pair = RightRound2(dr, er, ar, br, cr, words[12], 7);
            dr = pair[0];
            ar = pair[1];

            pair = RightRound2(cr, dr, er, ar, br, words[4], 6);
            cr = pair[0];
            er = pair[1];

            pair = RightRound2(br, cr, dr, er, ar, words[9], 15);
            br = pair[0];
            dr = pair[1];

            pair = RightRound2(ar, br, cr, dr, er, words[1], 13);
            ar = pair[0];
            cr = pair[1];

            pair = RightRound2(er, ar, br, cr, dr, words[2], 11);
            er = pair[0];
            br = pair[1];

            // Right steps 33–48 use RightRound3.
            pair = RightRound3(dr, er, ar, br, cr, words[15], 9);
            dr = pair[0];
            ar = pair[1];

            pair = RightRound3(cr, dr, er, ar, br, words[5], 7);
            cr = pair[0];
            er = pair[1];

            pair = RightRound3(br, cr, dr, er, ar, words[1], 15);
            br = pair[0];
            dr = pair[1];

            pair = RightRound3(ar, br, cr, dr, er, words[3], 11);
            ar = pair[0];
            cr = pair[1];

            pair = RightRound3(er, ar, br, cr, dr, words[7], 8);
            er = pair[0];
            br = pair[1];

            pair = RightRound3(dr, er, ar, br, cr, words[14], 6);
            dr = pair[0];
            ar = pair[1];

            pair = RightRound3(cr, dr, er, ar, br, words[6], 6);
            cr = pair[0];
            er = pair[1];

            pair = RightRound3(br, cr, dr, er, ar, words[9], 14);
            br = pair[0];
            dr = pair[1];

            pair = RightRound3(ar, br, cr, dr, er, words[11], 12);
            ar = pair[0];
            cr = pair[1];

            pair = RightRound3(er, ar, br, cr, dr, words[8], 13);
            er = pair[0];
            br = pair[1];

            pair = RightRound3(dr, er, ar, br, cr, words[12], 5);
            dr = pair[0];
            ar = pair[1];

            pair = RightRound3(cr, dr, er, ar, br, words[2], 14);
            cr = pair[0];
            er = pair[1];

            pair = RightRound3(br, cr, dr, er, ar, words[10], 13);
            br = pair[0];
            dr = pair[1];

            pair = RightRound3(ar, br, cr, dr, er, words[0], 13);
            ar = pair[0];
            cr = pair[1];

            pair = RightRound3(er, ar, br, cr, dr, words[4], 7);
            er = pair[0];
            br = pair[1];

            pair = RightRound3(dr, er, ar, br, cr, words[13], 5);
            dr = pair[0];
            ar = pair[1];

            // Right steps 49–64 use RightRound4.
            pair = RightRound4(cr, dr, er, ar, br, words[8], 15);
            cr = pair[0];
            er = pair[1];

            pair = RightRound4(br, cr, dr, er, ar, words[6], 5);
            br = pair[0];
            dr = pair[1];

            pair = RightRound4(ar, br, cr, dr, er, words[4], 8);
            ar = pair[0];
            cr = pair[1];

            pair = RightRound4(er, ar, br, cr, dr, words[1], 11);
            er = pair[0];
            br = pair[1];

            pair = RightRound4(dr, er, ar, br, cr, words[3], 14);
            dr = pair[0];
            ar = pair[1];

            pair = RightRound4(cr, dr, er, ar, br, words[11], 14);
            cr = pair[0];
            er = pair[1];

            pair = RightRound4(br, cr, dr, er, ar, words[15], 6);
            br = pair[0];
            dr = pair[1];

            pair = RightRound4(ar, br, cr, dr, er, words[0], 14);
            ar = pair[0];
            cr = pair[1];

            pair = RightRound4(er, ar, br, cr, dr, words[5], 6);
            er = pair[0];
            br = pair[1];

            pair = RightRound4(dr, er, ar, br, cr, words[12], 9);
            dr = pair[0];
            ar = pair[1];

            pair = RightRound4(cr, dr, er, ar, br, words[2], 12);
            cr = pair[0];
            er = pair[1];

            pair = RightRound4(br, cr, dr, er, ar, words[13], 9);
            br = pair[0];
            dr = pair[1];

            pair = RightRound4(ar, br, cr, dr, er, words[9], 12);
            ar = pair[0];
            cr = pair[1];

            pair = RightRound4(er, ar, br, cr, dr, words[7], 5);
            er = pair[0];
            br = pair[1];

            pair = RightRound4(dr, er, ar, br, cr, words[10], 15);
            dr = pair[0];
            ar = pair[1];

            pair = RightRound4(cr, dr, er, ar, br, words[14], 8);
            cr = pair[0];
            er = pair[1];

            // Right steps 65–80 use RightRound5; after this block ar..er are final.
            pair = RightRound5(br, cr, dr, er, ar, words[12], 8);
            br = pair[0];
            dr = pair[1];

            pair = RightRound5(ar, br, cr, dr, er, words[15], 5);
            ar = pair[0];
            cr = pair[1];

            pair = RightRound5(er, ar, br, cr, dr, words[10], 12);
            er = pair[0];
            br = pair[1];

            pair = RightRound5(dr, er, ar, br, cr, words[4], 9);
            dr = pair[0];
            ar = pair[1];

            pair = RightRound5(cr, dr, er, ar, br, words[1], 12);
            cr = pair[0];
            er = pair[1];

            pair = RightRound5(br, cr, dr, er, ar, words[5], 5);
            br = pair[0];
            dr = pair[1];

            pair = RightRound5(ar, br, cr, dr, er, words[8], 14);
            ar = pair[0];
            cr = pair[1];

            pair = RightRound5(er, ar, br, cr, dr, words[7], 6);
            er = pair[0];
            br = pair[1];

            pair = RightRound5(dr, er, ar, br, cr, words[6], 8);
            dr = pair[0];
            ar = pair[1];

            pair = RightRound5(cr, dr, er, ar, br, words[2], 13);
            cr = pair[0];
            er = pair[1];

            pair = RightRound5(br, cr, dr, er, ar, words[13], 6);
            br = pair[0];
            dr = pair[1];

            pair = RightRound5(ar, br, cr, dr, er, words[14], 5);
            ar = pair[0];
            cr = pair[1];

            pair = RightRound5(er, ar, br, cr, dr, words[0], 15);
            er = pair[0];
            br = pair[1];

            pair = RightRound5(dr, er, ar, br, cr, words[3], 13);
            dr = pair[0];
            ar = pair[1];

            pair = RightRound5(cr, dr, er, ar, br, words[9], 11);
            cr = pair[0];
            er = pair[1];

            pair = RightRound5(br, cr, dr, er, ar, words[11], 11);
            br = pair[0];
            dr = pair[1];

            // Folds both lines back in crosswise. The new state[0] is old state[1] + cl + dr, and
            // each other word takes the next old word plus one left and one right register. dr
            // serves as a temporary so state[1] is read before it is overwritten. state[0] is
            // written last because the line for state[4] still needs its old value.
            dr += cl + state[1];
            state[1] = state[2] + dl + er;
            state[2] = state[3] + el + ar;
            state[3] = state[4] + al + br;
            state[4] = state[0] + bl + cr;
            state[0] = dr;
        }

        /// <summary>
        /// The byte at offset is the least significant, so bytes 01 02 03 04 read as 0x04030201.
        /// offset + 3 must lie inside data.
        /// </summary>
        private static uint ReadUInt32LE(byte[] data, int offset)
        {
            return (uint)(((data[offset + 3] << 24) & 0xFF000000) |
                          ((data[offset + 2] << 16) & 0xFF0000) |
                          ((data[offset + 1] << 8) & 0xFF00) |
                          (data[offset + 0] & 0xFF));
        }

        /// <summary>
        /// Inverse of ReadUInt32LE: 0x04030201 is stored as 01 02 03 04 at offset..offset+3.
        /// </summary>
        private static void WriteUInt32LE(uint value, byte[] data, int offset)
        {
            data[offset + 3] = (byte)((value >> 24) & 0xFF);
            data[offset + 2] = (byte)((value >> 16) & 0xFF);
            data[offset + 1] = (byte)((value >> 8) & 0xFF);
            data[offset + 0] = (byte)(value & 0xFF);
        }

        /// <summary>
        /// Circular 32-bit rotation. Callers here pass shifts from 5 to 15, so both shift counts
        /// stay between 1 and 31.
        /// </summary>
        private static uint RotateLeft(uint value, uint shift)
        {
            return (value << (int)shift) | (value >> (32 - (int)shift));
        }

        /// <summary>
        /// Bitwise parity of the three inputs; used by LeftRound1 and RightRound5.
        /// </summary>
        private static uint F1(uint x, uint y, uint z)
        {
            return x ^ y ^ z;
        }

        /// <summary>
        /// Bitwise select: takes y where x has a 1 bit and z where it has a 0 bit.
        /// </summary>
        private static uint F2(uint x, uint y, uint z)
        {
            return (x & y) | (~x & z);
        }

        /// <summary>
        /// Used by both LeftRound3 and RightRound3.
        /// </summary>
        private static uint F3(uint x, uint y, uint z)
        {
            return (x | ~y) ^ z;
        }

        /// <summary>
        /// Bitwise select driven by z: takes x where z has a 1 bit and y where it has a 0 bit.
        /// </summary>
        private static uint F4(uint x, uint y, uint z)
        {
            return (x & z) | (y & ~z);
        }

        /// <summary>
        /// Used by LeftRound5 and RightRound1.
        /// </summary>
        private static uint F5(uint x, uint y, uint z)
        {
            return x ^ (y | ~z);
        }

        /// <summary>
        /// One step: a becomes F1(b, c, d) plus word, rotated left by shift, plus e, and c is
        /// rotated by 10. Additions wrap modulo 2^32 in the default unchecked context. The result
        /// is returned as a new two-element array because only a and c change.
        /// </summary>
        private static uint[] LeftRound1(uint a, uint b, uint c, uint d, uint e, uint word, uint shift)
        {
            a += Ripemd160Hash.F1(b, c, d) + word;
            a = Ripemd160Hash.RotateLeft(a, shift) + e;
            c = Ripemd160Hash.RotateLeft(c, 10);

            uint[] pair = new uint[2];
            pair[0] = a;
            pair[1] = c;
            return pair;
        }

        /// <summary>
        /// Same step shape as LeftRound1, but with F2 and an added round constant.
        /// </summary>
        private static uint[] LeftRound2(uint a, uint b, uint c, uint d, uint e, uint word, uint shift)
        {
            a += Ripemd160Hash.F2(b, c, d) + word + (uint)0x5a827999;
            a = Ripemd160Hash.RotateLeft(a, shift) + e;
            c = Ripemd160Hash.RotateLeft(c, 10);

            uint[] pair = new uint[2];
            pair[0] = a;
            pair[1] = c;
            return pair;
        }

        /// <summary>
        /// Same step shape, with F3 and its own round constant.
        /// </summary>
        private static uint[] LeftRound3(uint a, uint b, uint c, uint d, uint e, uint word, uint shift)
        {
            a += Ripemd160Hash.F3(b, c, d) + word + (uint)0x6ed9eba1;
            a = Ripemd160Hash.RotateLeft(a, shift) + e;
            c = Ripemd160Hash.RotateLeft(c, 10);

            uint[] pair = new uint[2];
            pair[0] = a;
            pair[1] = c;
            return pair;
        }

        /// <summary>
        /// Same step shape, with F4 and its own round constant.
        /// </summary>
        private static uint[] LeftRound4(uint a, uint b, uint c, uint d, uint e, uint word, uint shift)
        {
            a += Ripemd160Hash.F4(b, c, d) + word + (uint)0x8f1bbcdc;
            a = Ripemd160Hash.RotateLeft(a, shift) + e;
            c = Ripemd160Hash.RotateLeft(c, 10);

            uint[] pair = new uint[2];
            pair[0] = a;
            pair[1] = c;
            return pair;
        }

        /// <summary>
        /// Same step shape, with F5 and its own round constant.
        /// </summary>
        private static uint[] LeftRound5(uint a, uint b, uint c, uint d, uint e, uint word, uint shift)
        {
            a += Ripemd160Hash.F5(b, c, d) + word + (uint)0xa953fd4e;
            a = Ripemd160Hash.RotateLeft(a, shift) + e;
            c = Ripemd160Hash.RotateLeft(c, 10);

            uint[] pair = new uint[2];
            pair[0] = a;
            pair[1] = c;
            return pair;
        }

        /// <summary>
        /// The right line uses the boolean helpers in reverse order: RightRound5 uses F1 with no
        /// added constant, just as LeftRound1 does.
        /// </summary>
        private static uint[] RightRound5(uint a, uint b, uint c, uint d, uint e, uint word, uint shift)
        {
            a += Ripemd160Hash.F1(b, c, d) + word;
            a = Ripemd160Hash.RotateLeft(a, shift) + e;
            c = Ripemd160Hash.RotateLeft(c, 10);

            uint[] pair = new uint[2];
            pair[0] = a;
            pair[1] = c;
            return pair;
        }

        /// <summary>
        /// Uses F2, as LeftRound2 does, but with a different constant.
        /// </summary>
        private static uint[] RightRound4(uint a, uint b, uint c, uint d, uint e, uint word, uint shift)
        {
            a += Ripemd160Hash.F2(b, c, d) + word + (uint)0x7a6d76e9;
            a = Ripemd160Hash.RotateLeft(a, shift) + e;
            c = Ripemd160Hash.RotateLeft(c, 10);

            uint[] pair = new uint[2];
            pair[0] = a;
            pair[1] = c;
            return pair;
        }

        /// <summary>
        /// Uses F3, as LeftRound3 does, but with a different constant.
        /// </summary>
        private static uint[] RightRound3(uint a, uint b, uint c, uint d, uint e, uint word, uint shift)
        {
            a += Ripemd160Hash.F3(b, c, d) + word + (uint)0x6d703ef3;
            a = Ripemd160Hash.RotateLeft(a, shift) + e;
            c = Ripemd160Hash.RotateLeft(c, 10);

            uint[] pair = new uint[2];
            pair[0] = a;
            pair[1] = c;
            return pair;
        }

        /// <summary>
        /// Uses F4, as LeftRound4 does, but with a different constant.
        /// </summary>
        private static uint[] RightRound2(uint a, uint b, uint c, uint d, uint e, uint word, uint shift)
        {
            a += Ripemd160Hash.F4(b, c, d) + word + (uint)0x5c4dd124;
            a = Ripemd160Hash.RotateLeft(a, shift) + e;
            c = Ripemd160Hash.RotateLeft(c, 10);

            uint[] pair = new uint[2];
            pair[0] = a;
            pair[1] = c;
            return pair;
        }

        /// <summary>
        /// Uses F5, as LeftRound5 does, but with a different constant.
        /// </summary>
        private static uint[] RightRound1(uint a, uint b, uint c, uint d, uint e, uint word, uint shift)
        {
            a += Ripemd160Hash.F5(b, c, d) + word + (uint)0x50a28be6;
            a = Ripemd160Hash.RotateLeft(a, shift) + e;
            c = Ripemd160Hash.RotateLeft(c, 10);

            uint[] pair = new uint[2];
            pair[0] = a;
            pair[1] = c;
            return pair;
        }
    }
}
