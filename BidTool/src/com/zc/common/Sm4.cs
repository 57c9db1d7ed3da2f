/*
 * Encrypts and decrypts byte arrays with one built-in 16-byte key. encFile and decFile both go
 * through crypt, which builds a fresh context, expands the key into 32 round keys in forward or
 * reversed order, and passes the data to cryptEcb. cryptEcb pads when the context asks for it,
 * transforms each 16-byte block on its own through oneRound, and strips valid padding after
 * decryption. The class has no instance fields, so instances keep no state between calls.
 */
using System;
using System.Text;

namespace com.zc.common
{
    /// <summary>
    /// SM4 分组密码 (GB/T 32907-2016)，ECB 模式，PKCS#7 填充；用程序固定密钥加解密系统文件 (data\N05.dat、N06.dat)
    /// </summary>
    public class Sm4
    {
        private const int SM4_ENCRYPT = 1;
        private const int SM4_DECRYPT = 0;

        //程序固定密钥 (16字节)
        private static readonly byte[] KEY = Encoding.ASCII.GetBytes("zc.bidtool.pages");

        /// <summary>
        /// Four fixed words XORed into the key words before the schedule runs. Changing them would
        /// stop earlier ciphertext from decrypting.
        /// </summary>
        private static readonly uint[] FK = { 0xa3b1bac6, 0x56aa3350, 0x677d9197, 0xb27022dc };

        /// <summary>
        /// A byte-indexed substitution table; tau applies it to each of the four bytes of a word.
        /// </summary>
        private static readonly byte[] SBOX = {
            0xd6, 0x90, 0xe9, 0xfe, 0xcc, 0xe1, 0x3d, 0xb7, 0x16, 0xb6, 0x14, 0xc2, 0x28, 0xfb, 0x2c, 0x05,
            0x2b, 0x67, 0x9a, 0x76, 0x2a, 0xbe, 0x04, 0xc3, 0xaa, 0x44, 0x13, 0x26, 0x49, 0x86, 0x06, 0x99,
            0x9c, 0x42, 0x50, 0xf4, 0x91, 0xef, 0x98, 0x7a, 0x33, 0x54, 0x0b, 0x43, 0xed, 0xcf, 0xac, 0x62,
            0xe4, 0xb3, 0x1c, 0xa9, 0xc9, 0x08, 0xe8, 0x95, 0x80, 0xdf, 0x94, 0xfa, 0x75, 0x8f, 0x3f, 0xa6,
            0x47, 0x07, 0xa7, 0xfc, 0xf3, 0x73, 0x17, 0xba, 0x83, 0x59, 0x3c, 0x19, 0xe6, 0x85, 0x4f, 0xa8,
            0x68, 0x6b, 0x81, 0xb2, 0x71, 0x64, 0xda, 0x8b, 0xf8, 0xeb, 0x0f, 0x4b, 0x70, 0x56, 0x9d, 0x35,
            0x1e, 0x24, 0x0e, 0x5e, 0x63, 0x58, 0xd1, 0xa2, 0x25, 0x22, 0x7c, 0x3b, 0x01, 0x21, 0x78, 0x87,
            0xd4, 0x00, 0x46, 0x57, 0x9f, 0xd3, 0x27, 0x52, 0x4c, 0x36, 0x02, 0xe7, 0xa0, 0xc4, 0xc8, 0x9e,
            0xea, 0xbf, 0x8a, 0xd2, 0x40, 0xc7, 0x38, 0xb5, 0xa3, 0xf7, 0xf2, 0xce, 0xf9, 0x61, 0x15, 0xa1,
            0xe0, 0xae, 0x5d, 0xa4, 0x9b, 0x34, 0x1a, 0x55, 0xad, 0x93, 0x32, 0x30, 0xf5, 0x8c, 0xb1, 0xe3,
            0x1d, 0xf6, 0xe2, 0x2e, 0x82, 0x66, 0xca, 0x60, 0xc0, 0x29, 0x23, 0xab, 0x0d, 0x53, 0x4e, 0x6f,
            0xd5, 0xdb, 0x37, 0x45, 0xde, 0xfd, 0x8e, 0x2f, 0x03, 0xff, 0x6a, 0x72, 0x6d, 0x6c, 0x5b, 0x51,
            0x8d, 0x1b, 0xaf, 0x92, 0xbb, 0xdd, 0xbc, 0x7f, 0x11, 0xd9, 0x5c, 0x41, 0x1f, 0x10, 0x5a, 0xd8,
            0x0a, 0xc1, 0x31, 0x88, 0xa5, 0xcd, 0x7b, 0xbd, 0x2d, 0x74, 0xd0, 0x12, 0xb8, 0xe5, 0xb4, 0xb0,
            0x89, 0x69, 0x97, 0x4a, 0x0c, 0x96, 0x77, 0x7e, 0x65, 0xb9, 0xf1, 0x09, 0xc5, 0x6e, 0xc6, 0x84,
            0x18, 0xf0, 0x7d, 0xec, 0x3a, 0xdc, 0x4d, 0x20, 0x79, 0xee, 0x5f, 0x3e, 0xd7, 0xcb, 0x39, 0x48
        };

        /// <summary>
        /// 加密文件内容
        /// </summary>
        public byte[] encFile(byte[] plain)
        {
            return crypt(KEY, SM4_ENCRYPT, plain);
        }

        /// <summary>
        /// 解密文件内容；填充不正确时不去填充，原样返回，再加密后与原文件不一致
        /// </summary>
        public byte[] decFile(byte[] cipher)
        {
            return crypt(KEY, SM4_DECRYPT, cipher);
        }

        /// <summary>
        /// Mode is set before setKey because it decides the order in which the round keys are
        /// stored.
        /// </summary>
        internal byte[] crypt(byte[] key, int mode, byte[] input)
        {
            Sm4Context ctx = new Sm4Context();
            ctx.mode = mode;
            setKey(ctx, key);
            return cryptEcb(ctx, input);
        }

        /// <summary>
        /// Reads the key as four big-endian words, so the key must hold at least 16 bytes; a
        /// shorter key makes getUInt index past the end of the array.
        /// </summary>
        private void setKey(Sm4Context ctx, byte[] key)
        {
            uint[] k = new uint[36];
            for (int i = 0; i < 4; i++)
            {
                k[i] = getUInt(key, i * 4) ^ FK[i];
            }
            for (int i = 0; i < 32; i++)
            {
                //CK: 第 j 字节为 (4i+j)*7 mod 256
                uint ck = 0;
                // For i = 0 the bytes are 0, 7, 14, 21, giving 0x00070E15. For i = 9 they are 252,
                // 3, 10, 17, giving 0xFC030A11.
                for (int j = 0; j < 4; j++)
                {
                    ck = (ck << 8) | (uint)(((4 * i + j) * 7) & 0xff);
                }
                uint b = tau(k[i + 1] ^ k[i + 2] ^ k[i + 3] ^ ck);
                // The key schedule mixes with rotations by 13 and 23, unlike the 2, 10, 18 and 24
                // used in the data rounds.
                k[i + 4] = k[i] ^ b ^ rotl(b, 13) ^ rotl(b, 23);
                // Decryption runs the same rounds with the keys reversed, so in decrypt mode round
                // key i is stored at index 31 - i.
                ctx.sk[ctx.mode == SM4_ENCRYPT ? i : 31 - i] = k[i + 4];
            }
        }

        private byte[] cryptEcb(Sm4Context ctx, byte[] input)
        {
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }
            // With padding on, encryption always adds 1–16 bytes. A 20-byte input gets 12 bytes of
            // value 12, for 32 bytes in total. A 32-byte input gets a whole extra block of 16s,
            // and an empty input becomes one block.
            if (ctx.isPadding && ctx.mode == SM4_ENCRYPT)
            {
                int p = 16 - input.Length % 16;
                byte[] padded = new byte[input.Length + p];
                Buffer.BlockCopy(input, 0, padded, 0, input.Length);
                for (int i = input.Length; i < padded.Length; i++)
                {
                    padded[i] = (byte)p;
                }
                input = padded;
            }

            //不足一个分组的尾部舍去
            byte[] output = new byte[input.Length / 16 * 16];
            for (int i = 0; i < output.Length; i += 16)
            {
                oneRound(ctx.sk, input, i, output);
            }

            // Padding is removed only when the last byte p is between 1 and 16 and the last p
            // bytes all equal p. For example, an ending of 03 03 03 drops three bytes.
            if (ctx.isPadding && ctx.mode == SM4_DECRYPT && output.Length > 0)
            {
                int p = output[output.Length - 1];
                bool valid = p >= 1 && p <= 16;
                for (int i = 1; valid && i <= p; i++)
                {
                    valid = output[output.Length - i] == p;
                }
                if (valid)
                {
                    byte[] unpadded = new byte[output.Length - p];
                    Buffer.BlockCopy(output, 0, unpadded, 0, unpadded.Length);
                    output = unpadded;
                }
            }
            return output;
        }

        /// <summary>
        /// Runs all 32 rounds on the 16-byte block at offset, reading four big-endian words and
        /// writing the result at the same offset in output.
        /// </summary>
        private void oneRound(long[] sk, byte[] input, int offset, byte[] output)
        {
            uint[] x = new uint[36];
            for (int i = 0; i < 4; i++)
            {
                x[i] = getUInt(input, offset + i * 4);
            }
            for (int i = 0; i < 32; i++)
            {
                uint b = tau(x[i + 1] ^ x[i + 2] ^ x[i + 3] ^ (uint)sk[i]);
                x[i + 4] = x[i] ^ b ^ rotl(b, 2) ^ rotl(b, 10) ^ rotl(b, 18) ^ rotl(b, 24);
            }
            //反序变换 R
            for (int i = 0; i < 4; i++)
            {
                putUInt(x[35 - i], output, offset + i * 4);
            }
        }

        private static uint tau(uint a)
        {
            return (uint)(SBOX[a >> 24] << 24 | SBOX[(a >> 16) & 0xff] << 16 | SBOX[(a >> 8) & 0xff] << 8 | SBOX[a & 0xff]);
        }

        private static uint rotl(uint x, int n)
        {
            // Callers pass only the constants 2, 10, 13, 18, 23 and 24, so the right shift by 32 -
            // n is always a real shift.
            return (x << n) | (x >> (32 - n));
        }

        private static uint getUInt(byte[] b, int i)
        {
            // Reads four bytes big-endian, so 01 02 03 04 becomes 0x01020304; putUInt writes the
            // bytes back in the same order.
            return (uint)(b[i] << 24 | b[i + 1] << 16 | b[i + 2] << 8 | b[i + 3]);
        }

        private static void putUInt(uint n, byte[] b, int i)
        {
            b[i] = (byte)(n >> 24);
            b[i + 1] = (byte)(n >> 16);
            b[i + 2] = (byte)(n >> 8);
            b[i + 3] = (byte)n;
        }
    }
}
